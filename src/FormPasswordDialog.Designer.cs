namespace FENRERIO
{
    partial class FormPasswordDialog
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
            this.laPassword = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.BuOk = new System.Windows.Forms.Button();
            this.BuCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // laPassword
            // 
            this.laPassword.AutoSize = true;
            this.laPassword.Location = new System.Drawing.Point(12, 15);
            this.laPassword.Name = "laPassword";
            this.laPassword.Text = "Passwort :";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(90, 12);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(180, 20);
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // BuOk
            // 
            this.BuOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BuOk.Location = new System.Drawing.Point(114, 45);
            this.BuOk.Name = "BuOk";
            this.BuOk.Size = new System.Drawing.Size(75, 23);
            this.BuOk.Text = "Ok";
            // 
            // BuCancel
            // 
            this.BuCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BuCancel.Location = new System.Drawing.Point(195, 45);
            this.BuCancel.Name = "BuCancel";
            this.BuCancel.Size = new System.Drawing.Size(75, 23);
            this.BuCancel.Text = "Abbrechen";
            // 
            // FormPasswordDialog
            // 
            this.AcceptButton = this.BuOk;
            this.CancelButton = this.BuCancel;
            this.ClientSize = new System.Drawing.Size(284, 80);
            this.Controls.Add(this.laPassword);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.BuOk);
            this.Controls.Add(this.BuCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPasswordDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Einstellungen geschützt";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label laPassword;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Button BuOk;
        private System.Windows.Forms.Button BuCancel;
    }
}
