namespace FENRERIO
{
    partial class FormSMSComposer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.laRecipients = new System.Windows.Forms.Label();
            this.tbRecipients = new System.Windows.Forms.TextBox();
            this.laSourceID = new System.Windows.Forms.Label();
            this.tbSource = new System.Windows.Forms.TextBox();
            this.cbToggleSourceEdit = new System.Windows.Forms.CheckBox();
            this.laMaxMessageCount = new System.Windows.Forms.Label();
            this.tbMaxMessageCount = new System.Windows.Forms.TextBox();
            this.tbMessage = new System.Windows.Forms.TextBox();
            this.laInfoSMSParts = new System.Windows.Forms.Label();
            this.BuSend = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // laRecipients
            // 
            this.laRecipients.AutoSize = true;
            this.laRecipients.Location = new System.Drawing.Point(12, 15);
            this.laRecipients.Name = "laRecipients";
            this.laRecipients.Text = "An:";
            // 
            // tbRecipients
            // 
            this.tbRecipients.Location = new System.Drawing.Point(110, 12);
            this.tbRecipients.Name = "tbRecipients";
            this.tbRecipients.Size = new System.Drawing.Size(362, 20);
            // 
            // laSourceID
            // 
            this.laSourceID.AutoSize = true;
            this.laSourceID.Location = new System.Drawing.Point(12, 41);
            this.laSourceID.Name = "laSourceID";
            this.laSourceID.Text = "Absender :";
            // 
            // tbSource
            // 
            this.tbSource.Location = new System.Drawing.Point(110, 38);
            this.tbSource.Name = "tbSource";
            this.tbSource.Size = new System.Drawing.Size(160, 20);
            // 
            // cbToggleSourceEdit
            // 
            this.cbToggleSourceEdit.AutoSize = true;
            this.cbToggleSourceEdit.Location = new System.Drawing.Point(290, 40);
            this.cbToggleSourceEdit.Name = "cbToggleSourceEdit";
            this.cbToggleSourceEdit.CheckedChanged += new System.EventHandler(this.cbToggleSourceEdit_CheckedChanged);
            // 
            // laMaxMessageCount
            // 
            this.laMaxMessageCount.AutoSize = true;
            this.laMaxMessageCount.Location = new System.Drawing.Point(12, 67);
            this.laMaxMessageCount.Name = "laMaxMessageCount";
            // 
            // tbMaxMessageCount
            // 
            this.tbMaxMessageCount.Location = new System.Drawing.Point(110, 64);
            this.tbMaxMessageCount.Name = "tbMaxMessageCount";
            this.tbMaxMessageCount.Size = new System.Drawing.Size(40, 20);
            this.tbMaxMessageCount.TextChanged += new System.EventHandler(this.tbMaxMessageCount_TextChanged);
            // 
            // tbMessage
            // 
            this.tbMessage.Location = new System.Drawing.Point(12, 92);
            this.tbMessage.Multiline = true;
            this.tbMessage.Name = "tbMessage";
            this.tbMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbMessage.Size = new System.Drawing.Size(460, 150);
            this.tbMessage.TextChanged += new System.EventHandler(this.tbMessage_TextChanged);
            // 
            // laInfoSMSParts
            // 
            this.laInfoSMSParts.AutoSize = true;
            this.laInfoSMSParts.Location = new System.Drawing.Point(12, 253);
            this.laInfoSMSParts.Name = "laInfoSMSParts";
            // 
            // BuSend
            // 
            this.BuSend.Location = new System.Drawing.Point(397, 248);
            this.BuSend.Name = "BuSend";
            this.BuSend.Size = new System.Drawing.Size(75, 23);
            this.BuSend.Click += new System.EventHandler(this.BuSend_Click);
            // 
            // FormSMSComposer
            // 
            this.ClientSize = new System.Drawing.Size(484, 281);
            this.Controls.Add(this.laRecipients);
            this.Controls.Add(this.tbRecipients);
            this.Controls.Add(this.laSourceID);
            this.Controls.Add(this.tbSource);
            this.Controls.Add(this.cbToggleSourceEdit);
            this.Controls.Add(this.laMaxMessageCount);
            this.Controls.Add(this.tbMaxMessageCount);
            this.Controls.Add(this.tbMessage);
            this.Controls.Add(this.laInfoSMSParts);
            this.Controls.Add(this.BuSend);
            this.Name = "FormSMSComposer";
            this.Text = "SMS";
            this.Load += new System.EventHandler(this.FormSMSComposer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label laRecipients;
        private System.Windows.Forms.TextBox tbRecipients;
        private System.Windows.Forms.Label laSourceID;
        private System.Windows.Forms.TextBox tbSource;
        private System.Windows.Forms.CheckBox cbToggleSourceEdit;
        private System.Windows.Forms.Label laMaxMessageCount;
        private System.Windows.Forms.TextBox tbMaxMessageCount;
        private System.Windows.Forms.TextBox tbMessage;
        private System.Windows.Forms.Label laInfoSMSParts;
        private System.Windows.Forms.Button BuSend;
    }
}
