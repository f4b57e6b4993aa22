namespace FENRERIO
{
    partial class FormSMSSettings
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
            this.components = null;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSMSSettings));
            this.PaBottom = new System.Windows.Forms.Panel();
            this.BuAdvancedSettings = new System.Windows.Forms.Button();
            this.BuTestSetup = new System.Windows.Forms.Button();
            this.BuSaveSetup = new System.Windows.Forms.Button();
            this.BuCancelSetup = new System.Windows.Forms.Button();
            this.PaTop = new System.Windows.Forms.Panel();
            this.laVersionInfo = new System.Windows.Forms.Label();
            this.laInfoDescription = new System.Windows.Forms.Label();
            this.laInfoHeader = new System.Windows.Forms.Label();
            this.PaDefaultSettings = new System.Windows.Forms.Panel();
            this.laPrepaidBalance = new System.Windows.Forms.Label();
            this.BuAddPrepaidBalance = new System.Windows.Forms.Button();
            this.laPrepaidInfo = new System.Windows.Forms.Label();
            this.laFixedSenderInfo = new System.Windows.Forms.Label();
            this.pBMSISDNError = new System.Windows.Forms.PictureBox();
            this.pBSourceIDError = new System.Windows.Forms.PictureBox();
            this.pBUserPassError = new System.Windows.Forms.PictureBox();
            this.pBUserIDError = new System.Windows.Forms.PictureBox();
            this.llaSignUpLink = new System.Windows.Forms.LinkLabel();
            this.laSignUpDescription = new System.Windows.Forms.Label();
            this.pBLogo = new System.Windows.Forms.PictureBox();
            this.laSignUpHeader = new System.Windows.Forms.Label();
            this.tbSource = new System.Windows.Forms.TextBox();
            this.laAccountSourceID = new System.Windows.Forms.Label();
            this.tbMSISDN = new System.Windows.Forms.TextBox();
            this.laUserDataMSISDN = new System.Windows.Forms.Label();
            this.laUserDataHeader = new System.Windows.Forms.Label();
            this.tbUserPass = new System.Windows.Forms.TextBox();
            this.tbUserID = new System.Windows.Forms.TextBox();
            this.laAccountHeader = new System.Windows.Forms.Label();
            this.laAccountUserPass = new System.Windows.Forms.Label();
            this.laAccountUserID = new System.Windows.Forms.Label();
            this.PaAdvancedSettings = new System.Windows.Forms.Panel();
            this.pBSettingPassError = new System.Windows.Forms.PictureBox();
            this.pBUserContcatMaxMessageCountError = new System.Windows.Forms.PictureBox();
            this.cbEnablePrepaidInfo = new System.Windows.Forms.CheckBox();
            this.tbUserContcatMaxMessageCount = new System.Windows.Forms.TextBox();
            this.laUserContcatMaxMessageCount = new System.Windows.Forms.Label();
            this.cbEnableMaxMessageCountEditor = new System.Windows.Forms.CheckBox();
            this.laVisbilityComposerSorceEditor = new System.Windows.Forms.Label();
            this.cbVisibilityComposerSourceEditor = new System.Windows.Forms.ComboBox();
            this.cbEnabledComposerSourceEditor = new System.Windows.Forms.CheckBox();
            this.laUserRestrictions = new System.Windows.Forms.Label();
            this.laCustomUI = new System.Windows.Forms.Label();
            this.cbUseSettingPass = new System.Windows.Forms.CheckBox();
            this.tbSettingPass = new System.Windows.Forms.TextBox();
            this.laSettingPasswort = new System.Windows.Forms.Label();
            this.laSetupProtection = new System.Windows.Forms.Label();
            this.PaBottom.SuspendLayout();
            this.PaTop.SuspendLayout();
            this.PaDefaultSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBMSISDNError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBSourceIDError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBUserPassError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBUserIDError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBLogo)).BeginInit();
            this.PaAdvancedSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBSettingPassError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBUserContcatMaxMessageCountError)).BeginInit();
            this.SuspendLayout();
            // 
            // PaBottom
            // 
            this.PaBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PaBottom.Controls.Add(this.BuAdvancedSettings);
            this.PaBottom.Controls.Add(this.BuTestSetup);
            this.PaBottom.Controls.Add(this.BuSaveSetup);
            this.PaBottom.Controls.Add(this.BuCancelSetup);
            this.PaBottom.Cursor = System.Windows.Forms.Cursors.Default;
            this.PaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PaBottom.Location = new System.Drawing.Point(0, 367);
            this.PaBottom.Name = "PaBottom";
            this.PaBottom.Size = new System.Drawing.Size(1009, 49);
            this.PaBottom.TabIndex = 15;
            // 
            // BuAdvancedSettings
            // 
            this.BuAdvancedSettings.Location = new System.Drawing.Point(180, 13);
            this.BuAdvancedSettings.Name = "BuAdvancedSettings";
            this.BuAdvancedSettings.Size = new System.Drawing.Size(123, 23);
            this.BuAdvancedSettings.TabIndex = 31;
            this.BuAdvancedSettings.Text = "Weitere Einstellungen";
            this.BuAdvancedSettings.UseVisualStyleBackColor = true;
            this.BuAdvancedSettings.Click += new System.EventHandler(this.BuAdvancedSettings_Click);
            // 
            // BuTestSetup
            // 
            this.BuTestSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BuTestSetup.Location = new System.Drawing.Point(11, 13);
            this.BuTestSetup.Name = "BuTestSetup";
            this.BuTestSetup.Size = new System.Drawing.Size(163, 23);
            this.BuTestSetup.TabIndex = 17;
            this.BuTestSetup.Text = "Kontoeinstellungen testen ...";
            this.BuTestSetup.UseVisualStyleBackColor = true;
            this.BuTestSetup.Click += new System.EventHandler(this.BuTestSetup_Click);
            // 
            // BuSaveSetup
            // 
            this.BuSaveSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BuSaveSetup.Location = new System.Drawing.Point(834, 13);
            this.BuSaveSetup.Name = "BuSaveSetup";
            this.BuSaveSetup.Size = new System.Drawing.Size(78, 23);
            this.BuSaveSetup.TabIndex = 16;
            this.BuSaveSetup.Text = "Ok";
            this.BuSaveSetup.UseVisualStyleBackColor = true;
            this.BuSaveSetup.Click += new System.EventHandler(this.BuSaveSetup_Click);
            // 
            // BuCancelSetup
            // 
            this.BuCancelSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BuCancelSetup.Location = new System.Drawing.Point(918, 13);
            this.BuCancelSetup.Name = "BuCancelSetup";
            this.BuCancelSetup.Size = new System.Drawing.Size(78, 23);
            this.BuCancelSetup.TabIndex = 15;
            this.BuCancelSetup.Text = "Abrechen";
            this.BuCancelSetup.UseVisualStyleBackColor = true;
            this.BuCancelSetup.Click += new System.EventHandler(this.BuCancelSetup_Click);
            // 
            // PaTop
            // 
            this.PaTop.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.PaTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PaTop.Controls.Add(this.laVersionInfo);
            this.PaTop.Controls.Add(this.laInfoDescription);
            this.PaTop.Controls.Add(this.laInfoHeader);
            this.PaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PaTop.Location = new System.Drawing.Point(0, 0);
            this.PaTop.Name = "PaTop";
            this.PaTop.Size = new System.Drawing.Size(1009, 63);
            this.PaTop.TabIndex = 16;
            // 
            // laVersionInfo
            // 
            this.laVersionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.laVersionInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laVersionInfo.ForeColor = System.Drawing.SystemColors.GrayText;
            this.laVersionInfo.Location = new System.Drawing.Point(863, 10);
            this.laVersionInfo.Name = "laVersionInfo";
            this.laVersionInfo.Size = new System.Drawing.Size(141, 13);
            this.laVersionInfo.TabIndex = 25;
            this.laVersionInfo.Text = "laVersionInfo";
            this.laVersionInfo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // laInfoDescription
            // 
            this.laInfoDescription.AutoSize = true;
            this.laInfoDescription.Location = new System.Drawing.Point(12, 37);
            this.laInfoDescription.Name = "laInfoDescription";
            this.laInfoDescription.Size = new System.Drawing.Size(347, 13);
            this.laInfoDescription.TabIndex = 24;
            this.laInfoDescription.Text = "Vervollständigen Sie die Kontodaten um den SMS-Versand zu aktivieren";
            // 
            // laInfoHeader
            // 
            this.laInfoHeader.AutoSize = true;
            this.laInfoHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laInfoHeader.Location = new System.Drawing.Point(12, 8);
            this.laInfoHeader.Name = "laInfoHeader";
            this.laInfoHeader.Size = new System.Drawing.Size(181, 15);
            this.laInfoHeader.TabIndex = 23;
            this.laInfoHeader.Text = "SMS-Versandeinstellungen";
            // 
            // PaDefaultSettings
            // 
            this.PaDefaultSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PaDefaultSettings.Controls.Add(this.laPrepaidBalance);
            this.PaDefaultSettings.Controls.Add(this.BuAddPrepaidBalance);
            this.PaDefaultSettings.Controls.Add(this.laPrepaidInfo);
            this.PaDefaultSettings.Controls.Add(this.laFixedSenderInfo);
            this.PaDefaultSettings.Controls.Add(this.pBMSISDNError);
            this.PaDefaultSettings.Controls.Add(this.pBSourceIDError);
            this.PaDefaultSettings.Controls.Add(this.pBUserPassError);
            this.PaDefaultSettings.Controls.Add(this.pBUserIDError);
            this.PaDefaultSettings.Controls.Add(this.llaSignUpLink);
            this.PaDefaultSettings.Controls.Add(this.laSignUpDescription);
            this.PaDefaultSettings.Controls.Add(this.pBLogo);
            this.PaDefaultSettings.Controls.Add(this.laSignUpHeader);
            this.PaDefaultSettings.Controls.Add(this.tbSource);
            this.PaDefaultSettings.Controls.Add(this.laAccountSourceID);
            this.PaDefaultSettings.Controls.Add(this.tbMSISDN);
            this.PaDefaultSettings.Controls.Add(this.laUserDataMSISDN);
            this.PaDefaultSettings.Controls.Add(this.laUserDataHeader);
            this.PaDefaultSettings.Controls.Add(this.tbUserPass);
            this.PaDefaultSettings.Controls.Add(this.tbUserID);
            this.PaDefaultSettings.Controls.Add(this.laAccountHeader);
            this.PaDefaultSettings.Controls.Add(this.laAccountUserPass);
            this.PaDefaultSettings.Controls.Add(this.laAccountUserID);
            this.PaDefaultSettings.Location = new System.Drawing.Point(0, 63);
            this.PaDefaultSettings.Name = "PaDefaultSettings";
            this.PaDefaultSettings.Size = new System.Drawing.Size(498, 304);
            this.PaDefaultSettings.TabIndex = 17;
            // 
            // laPrepaidBalance
            // 
            this.laPrepaidBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laPrepaidBalance.Location = new System.Drawing.Point(401, 165);
            this.laPrepaidBalance.Name = "laPrepaidBalance";
            this.laPrepaidBalance.Size = new System.Drawing.Size(84, 34);
            this.laPrepaidBalance.TabIndex = 33;
            this.laPrepaidBalance.Text = "Ihr Guthaben : 13245,00 €";
            this.laPrepaidBalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laPrepaidBalance.Visible = false;
            // 
            // BuAddPrepaidBalance
            // 
            this.BuAddPrepaidBalance.Image = global::FENRERIO.Properties.Resources.CreditCardIcon_32;
            this.BuAddPrepaidBalance.Location = new System.Drawing.Point(401, 130);
            this.BuAddPrepaidBalance.Name = "BuAddPrepaidBalance";
            this.BuAddPrepaidBalance.Size = new System.Drawing.Size(84, 32);
            this.BuAddPrepaidBalance.TabIndex = 32;
            this.BuAddPrepaidBalance.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BuAddPrepaidBalance.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BuAddPrepaidBalance.UseVisualStyleBackColor = true;
            this.BuAddPrepaidBalance.Visible = false;
            this.BuAddPrepaidBalance.Click += new System.EventHandler(this.BuAddPrepaidBalance_Click);
            // 
            // laPrepaidInfo
            // 
            this.laPrepaidInfo.AutoSize = true;
            this.laPrepaidInfo.Location = new System.Drawing.Point(120, 182);
            this.laPrepaidInfo.Name = "laPrepaidInfo";
            this.laPrepaidInfo.Size = new System.Drawing.Size(252, 13);
            this.laPrepaidInfo.TabIndex = 31;
            this.laPrepaidInfo.Text = "Für dieses Konto ist Prepaid-Abrechnung eingestellt.";
            this.laPrepaidInfo.Visible = false;
            // 
            // laFixedSenderInfo
            // 
            this.laFixedSenderInfo.AutoSize = true;
            this.laFixedSenderInfo.Location = new System.Drawing.Point(120, 226);
            this.laFixedSenderInfo.Name = "laFixedSenderInfo";
            this.laFixedSenderInfo.Size = new System.Drawing.Size(302, 13);
            this.laFixedSenderInfo.TabIndex = 30;
            this.laFixedSenderInfo.Text = "Für dieses Konto ist die Absenderkennung ist fest vorgegeben.";
            this.laFixedSenderInfo.Visible = false;
            // 
            // pBMSISDNError
            // 
            this.pBMSISDNError.Image = ((System.Drawing.Image)(resources.GetObject("pBMSISDNError.Image")));
            this.pBMSISDNError.Location = new System.Drawing.Point(359, 269);
            this.pBMSISDNError.Name = "pBMSISDNError";
            this.pBMSISDNError.Size = new System.Drawing.Size(20, 20);
            this.pBMSISDNError.TabIndex = 29;
            this.pBMSISDNError.TabStop = false;
            this.pBMSISDNError.Visible = false;
            // 
            // pBSourceIDError
            // 
            this.pBSourceIDError.Image = ((System.Drawing.Image)(resources.GetObject("pBSourceIDError.Image")));
            this.pBSourceIDError.Location = new System.Drawing.Point(359, 200);
            this.pBSourceIDError.Name = "pBSourceIDError";
            this.pBSourceIDError.Size = new System.Drawing.Size(20, 20);
            this.pBSourceIDError.TabIndex = 28;
            this.pBSourceIDError.TabStop = false;
            this.pBSourceIDError.Visible = false;
            // 
            // pBUserPassError
            // 
            this.pBUserPassError.Image = ((System.Drawing.Image)(resources.GetObject("pBUserPassError.Image")));
            this.pBUserPassError.Location = new System.Drawing.Point(359, 159);
            this.pBUserPassError.Name = "pBUserPassError";
            this.pBUserPassError.Size = new System.Drawing.Size(20, 20);
            this.pBUserPassError.TabIndex = 27;
            this.pBUserPassError.TabStop = false;
            this.pBUserPassError.Visible = false;
            // 
            // pBUserIDError
            // 
            this.pBUserIDError.Image = ((System.Drawing.Image)(resources.GetObject("pBUserIDError.Image")));
            this.pBUserIDError.Location = new System.Drawing.Point(359, 130);
            this.pBUserIDError.Name = "pBUserIDError";
            this.pBUserIDError.Size = new System.Drawing.Size(20, 20);
            this.pBUserIDError.TabIndex = 26;
            this.pBUserIDError.TabStop = false;
            this.pBUserIDError.Visible = false;
            // 
            // llaSignUpLink
            // 
            this.llaSignUpLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.llaSignUpLink.Location = new System.Drawing.Point(284, 81);
            this.llaSignUpLink.Name = "llaSignUpLink";
            this.llaSignUpLink.Size = new System.Drawing.Size(201, 13);
            this.llaSignUpLink.TabIndex = 25;
            this.llaSignUpLink.TabStop = true;
            this.llaSignUpLink.Text = "Example Messaging Service";
            this.llaSignUpLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llaSignUpLink.Click += new System.EventHandler(this.linkLabelMP_Click);
            // 
            // laSignUpDescription
            // 
            this.laSignUpDescription.AutoSize = true;
            this.laSignUpDescription.Location = new System.Drawing.Point(284, 40);
            this.laSignUpDescription.Name = "laSignUpDescription";
            this.laSignUpDescription.Size = new System.Drawing.Size(195, 13);
            this.laSignUpDescription.TabIndex = 24;
            this.laSignUpDescription.Text = "Melden Sie sich schnell und einfach an.";
            // 
            // pBLogo
            // 
            this.pBLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBLogo.Image = ((System.Drawing.Image)(resources.GetObject("pBLogo.Image")));
            this.pBLogo.Location = new System.Drawing.Point(15, 40);
            this.pBLogo.Name = "pBLogo";
            this.pBLogo.Size = new System.Drawing.Size(256, 54);
            this.pBLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBLogo.TabIndex = 23;
            this.pBLogo.TabStop = false;
            this.pBLogo.Click += new System.EventHandler(this.linkLabelMP_Click);
            // 
            // laSignUpHeader
            // 
            this.laSignUpHeader.AutoSize = true;
            this.laSignUpHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laSignUpHeader.Location = new System.Drawing.Point(12, 12);
            this.laSignUpHeader.Name = "laSignUpHeader";
            this.laSignUpHeader.Size = new System.Drawing.Size(79, 15);
            this.laSignUpHeader.TabIndex = 22;
            this.laSignUpHeader.Text = "Anmeldung";
            // 
            // tbSource
            // 
            this.tbSource.Location = new System.Drawing.Point(119, 200);
            this.tbSource.Name = "tbSource";
            this.tbSource.Size = new System.Drawing.Size(234, 20);
            this.tbSource.TabIndex = 21;
            this.tbSource.TextChanged += new System.EventHandler(this.tbSource_TextChanged);
            // 
            // laAccountSourceID
            // 
            this.laAccountSourceID.AutoSize = true;
            this.laAccountSourceID.Location = new System.Drawing.Point(12, 203);
            this.laAccountSourceID.Name = "laAccountSourceID";
            this.laAccountSourceID.Size = new System.Drawing.Size(94, 13);
            this.laAccountSourceID.TabIndex = 20;
            this.laAccountSourceID.Text = "Absenderkennung";
            // 
            // tbMSISDN
            // 
            this.tbMSISDN.Location = new System.Drawing.Point(119, 269);
            this.tbMSISDN.Name = "tbMSISDN";
            this.tbMSISDN.Size = new System.Drawing.Size(234, 20);
            this.tbMSISDN.TabIndex = 19;
            this.tbMSISDN.TextChanged += new System.EventHandler(this.tbMSISDN_TextChanged);
            // 
            // laUserDataMSISDN
            // 
            this.laUserDataMSISDN.AutoSize = true;
            this.laUserDataMSISDN.Location = new System.Drawing.Point(12, 272);
            this.laUserDataMSISDN.Name = "laUserDataMSISDN";
            this.laUserDataMSISDN.Size = new System.Drawing.Size(101, 13);
            this.laUserDataMSISDN.TabIndex = 18;
            this.laUserDataMSISDN.Text = "Ihre Telefonnummer";
            // 
            // laUserDataHeader
            // 
            this.laUserDataHeader.AutoSize = true;
            this.laUserDataHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laUserDataHeader.Location = new System.Drawing.Point(12, 241);
            this.laUserDataHeader.Name = "laUserDataHeader";
            this.laUserDataHeader.Size = new System.Drawing.Size(206, 15);
            this.laUserDataHeader.TabIndex = 17;
            this.laUserDataHeader.Text = "Weitere Benutzerinformationen";
            // 
            // tbUserPass
            // 
            this.tbUserPass.Location = new System.Drawing.Point(119, 159);
            this.tbUserPass.Name = "tbUserPass";
            this.tbUserPass.PasswordChar = '*';
            this.tbUserPass.Size = new System.Drawing.Size(234, 20);
            this.tbUserPass.TabIndex = 16;
            this.tbUserPass.TextChanged += new System.EventHandler(this.tbUserPass_TextChanged);
            // 
            // tbUserID
            // 
            this.tbUserID.Location = new System.Drawing.Point(119, 130);
            this.tbUserID.Name = "tbUserID";
            this.tbUserID.Size = new System.Drawing.Size(234, 20);
            this.tbUserID.TabIndex = 15;
            this.tbUserID.TextChanged += new System.EventHandler(this.tbUserID_TextChanged);
            // 
            // laAccountHeader
            // 
            this.laAccountHeader.AutoSize = true;
            this.laAccountHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laAccountHeader.Location = new System.Drawing.Point(12, 102);
            this.laAccountHeader.Name = "laAccountHeader";
            this.laAccountHeader.Size = new System.Drawing.Size(133, 15);
            this.laAccountHeader.TabIndex = 14;
            this.laAccountHeader.Text = "Kontoinformationen";
            // 
            // laAccountUserPass
            // 
            this.laAccountUserPass.AutoSize = true;
            this.laAccountUserPass.Location = new System.Drawing.Point(12, 162);
            this.laAccountUserPass.Name = "laAccountUserPass";
            this.laAccountUserPass.Size = new System.Drawing.Size(52, 13);
            this.laAccountUserPass.TabIndex = 13;
            this.laAccountUserPass.Text = "Kennwort";
            // 
            // laAccountUserID
            // 
            this.laAccountUserID.AutoSize = true;
            this.laAccountUserID.Location = new System.Drawing.Point(12, 133);
            this.laAccountUserID.Name = "laAccountUserID";
            this.laAccountUserID.Size = new System.Drawing.Size(63, 13);
            this.laAccountUserID.TabIndex = 12;
            this.laAccountUserID.Text = "Benutzer-ID";
            // 
            // PaAdvancedSettings
            // 
            this.PaAdvancedSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PaAdvancedSettings.Controls.Add(this.pBSettingPassError);
            this.PaAdvancedSettings.Controls.Add(this.pBUserContcatMaxMessageCountError);
            this.PaAdvancedSettings.Controls.Add(this.cbEnablePrepaidInfo);
            this.PaAdvancedSettings.Controls.Add(this.tbUserContcatMaxMessageCount);
            this.PaAdvancedSettings.Controls.Add(this.laUserContcatMaxMessageCount);
            this.PaAdvancedSettings.Controls.Add(this.cbEnableMaxMessageCountEditor);
            this.PaAdvancedSettings.Controls.Add(this.laVisbilityComposerSorceEditor);
            this.PaAdvancedSettings.Controls.Add(this.cbVisibilityComposerSourceEditor);
            this.PaAdvancedSettings.Controls.Add(this.cbEnabledComposerSourceEditor);
            this.PaAdvancedSettings.Controls.Add(this.laUserRestrictions);
            this.PaAdvancedSettings.Controls.Add(this.laCustomUI);
            this.PaAdvancedSettings.Controls.Add(this.cbUseSettingPass);
            this.PaAdvancedSettings.Controls.Add(this.tbSettingPass);
            this.PaAdvancedSettings.Controls.Add(this.laSettingPasswort);
            this.PaAdvancedSettings.Controls.Add(this.laSetupProtection);
            this.PaAdvancedSettings.Location = new System.Drawing.Point(504, 63);
            this.PaAdvancedSettings.Name = "PaAdvancedSettings";
            this.PaAdvancedSettings.Size = new System.Drawing.Size(498, 304);
            this.PaAdvancedSettings.TabIndex = 18;
            this.PaAdvancedSettings.Visible = false;
            // 
            // pBSettingPassError
            // 
            this.pBSettingPassError.Image = ((System.Drawing.Image)(resources.GetObject("pBSettingPassError.Image")));
            this.pBSettingPassError.Location = new System.Drawing.Point(411, 61);
            this.pBSettingPassError.Name = "pBSettingPassError";
            this.pBSettingPassError.Size = new System.Drawing.Size(20, 20);
            this.pBSettingPassError.TabIndex = 34;
            this.pBSettingPassError.TabStop = false;
            this.pBSettingPassError.Visible = false;
            // 
            // pBUserContcatMaxMessageCountError
            // 
            this.pBUserContcatMaxMessageCountError.Image = ((System.Drawing.Image)(resources.GetObject("pBUserContcatMaxMessageCountError.Image")));
            this.pBUserContcatMaxMessageCountError.Location = new System.Drawing.Point(411, 236);
            this.pBUserContcatMaxMessageCountError.Name = "pBUserContcatMaxMessageCountError";
            this.pBUserContcatMaxMessageCountError.Size = new System.Drawing.Size(20, 20);
            this.pBUserContcatMaxMessageCountError.TabIndex = 33;
            this.pBUserContcatMaxMessageCountError.TabStop = false;
            this.pBUserContcatMaxMessageCountError.Visible = false;
            // 
            // cbEnablePrepaidInfo
            // 
            this.cbEnablePrepaidInfo.AutoSize = true;
            this.cbEnablePrepaidInfo.Checked = true;
            this.cbEnablePrepaidInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnablePrepaidInfo.Location = new System.Drawing.Point(15, 268);
            this.cbEnablePrepaidInfo.Name = "cbEnablePrepaidInfo";
            this.cbEnablePrepaidInfo.Size = new System.Drawing.Size(242, 17);
            this.cbEnablePrepaidInfo.TabIndex = 32;
            this.cbEnablePrepaidInfo.Text = "Prepaid-Kontostand anzeigen (falls zutreffend)";
            this.cbEnablePrepaidInfo.UseVisualStyleBackColor = true;
            // 
            // tbUserContcatMaxMessageCount
            // 
            this.tbUserContcatMaxMessageCount.Location = new System.Drawing.Point(171, 237);
            this.tbUserContcatMaxMessageCount.Name = "tbUserContcatMaxMessageCount";
            this.tbUserContcatMaxMessageCount.Size = new System.Drawing.Size(234, 20);
            this.tbUserContcatMaxMessageCount.TabIndex = 31;
            this.tbUserContcatMaxMessageCount.Text = "7";
            this.tbUserContcatMaxMessageCount.TextChanged += new System.EventHandler(this.tbUserContcatMaxMessageCount_TextChanged);
            // 
            // laUserContcatMaxMessageCount
            // 
            this.laUserContcatMaxMessageCount.AutoSize = true;
            this.laUserContcatMaxMessageCount.Location = new System.Drawing.Point(12, 240);
            this.laUserContcatMaxMessageCount.Name = "laUserContcatMaxMessageCount";
            this.laUserContcatMaxMessageCount.Size = new System.Drawing.Size(146, 13);
            this.laUserContcatMaxMessageCount.TabIndex = 30;
            this.laUserContcatMaxMessageCount.Text = "Anzahl maximale Nachrichten";
            // 
            // cbEnableMaxMessageCountEditor
            // 
            this.cbEnableMaxMessageCountEditor.AutoSize = true;
            this.cbEnableMaxMessageCountEditor.Checked = true;
            this.cbEnableMaxMessageCountEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnableMaxMessageCountEditor.Location = new System.Drawing.Point(15, 152);
            this.cbEnableMaxMessageCountEditor.Name = "cbEnableMaxMessageCountEditor";
            this.cbEnableMaxMessageCountEditor.Size = new System.Drawing.Size(339, 17);
            this.cbEnableMaxMessageCountEditor.TabIndex = 27;
            this.cbEnableMaxMessageCountEditor.Text = "Änderung der maximalen SMS-Anzahl für verkettete SMS erlauben";
            this.cbEnableMaxMessageCountEditor.UseVisualStyleBackColor = true;
            // 
            // laVisbilityComposerSorceEditor
            // 
            this.laVisbilityComposerSorceEditor.AutoSize = true;
            this.laVisbilityComposerSorceEditor.Location = new System.Drawing.Point(12, 211);
            this.laVisbilityComposerSorceEditor.Name = "laVisbilityComposerSorceEditor";
            this.laVisbilityComposerSorceEditor.Size = new System.Drawing.Size(153, 13);
            this.laVisbilityComposerSorceEditor.TabIndex = 26;
            this.laVisbilityComposerSorceEditor.Text = "Eingabefeld Absenderkennung";
            // 
            // cbVisibilityComposerSourceEditor
            // 
            this.cbVisibilityComposerSourceEditor.FormattingEnabled = true;
            this.cbVisibilityComposerSourceEditor.Items.AddRange(new object[] {
            "Vorgabe : ausgeblendet",
            "Vorgabe : sichtbar",
            "Immer ausgeblendet",
            "Immer sichtbar"});
            this.cbVisibilityComposerSourceEditor.Location = new System.Drawing.Point(171, 208);
            this.cbVisibilityComposerSourceEditor.Name = "cbVisibilityComposerSourceEditor";
            this.cbVisibilityComposerSourceEditor.Size = new System.Drawing.Size(234, 21);
            this.cbVisibilityComposerSourceEditor.TabIndex = 25;
            // 
            // cbEnabledComposerSourceEditor
            // 
            this.cbEnabledComposerSourceEditor.AutoSize = true;
            this.cbEnabledComposerSourceEditor.Checked = true;
            this.cbEnabledComposerSourceEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnabledComposerSourceEditor.Location = new System.Drawing.Point(15, 129);
            this.cbEnabledComposerSourceEditor.Name = "cbEnabledComposerSourceEditor";
            this.cbEnabledComposerSourceEditor.Size = new System.Drawing.Size(309, 17);
            this.cbEnabledComposerSourceEditor.TabIndex = 24;
            this.cbEnabledComposerSourceEditor.Text = "Änderung der Absenderkennung durch den Nutzer erlauben";
            this.cbEnabledComposerSourceEditor.UseVisualStyleBackColor = true;
            // 
            // laUserRestrictions
            // 
            this.laUserRestrictions.AutoSize = true;
            this.laUserRestrictions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laUserRestrictions.Location = new System.Drawing.Point(12, 101);
            this.laUserRestrictions.Name = "laUserRestrictions";
            this.laUserRestrictions.Size = new System.Drawing.Size(225, 15);
            this.laUserRestrictions.TabIndex = 23;
            this.laUserRestrictions.Text = "Beschränkungen der Nutzerrechte";
            // 
            // laCustomUI
            // 
            this.laCustomUI.AutoSize = true;
            this.laCustomUI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laCustomUI.Location = new System.Drawing.Point(12, 184);
            this.laCustomUI.Name = "laCustomUI";
            this.laCustomUI.Size = new System.Drawing.Size(132, 15);
            this.laCustomUI.TabIndex = 20;
            this.laCustomUI.Text = "Benutzeroberfläche";
            // 
            // cbUseSettingPass
            // 
            this.cbUseSettingPass.AutoSize = true;
            this.cbUseSettingPass.Location = new System.Drawing.Point(15, 39);
            this.cbUseSettingPass.Name = "cbUseSettingPass";
            this.cbUseSettingPass.Size = new System.Drawing.Size(237, 17);
            this.cbUseSettingPass.TabIndex = 19;
            this.cbUseSettingPass.Text = "Kennwortabfrage für Einstellungen aktivieren";
            this.cbUseSettingPass.UseVisualStyleBackColor = true;
            this.cbUseSettingPass.CheckedChanged += new System.EventHandler(this.cbUseSettingPass_CheckedChanged);
            // 
            // tbSettingPass
            // 
            this.tbSettingPass.Enabled = false;
            this.tbSettingPass.Location = new System.Drawing.Point(171, 61);
            this.tbSettingPass.Name = "tbSettingPass";
            this.tbSettingPass.PasswordChar = '*';
            this.tbSettingPass.Size = new System.Drawing.Size(234, 20);
            this.tbSettingPass.TabIndex = 18;
            this.tbSettingPass.Text = "123456";
            this.tbSettingPass.TextChanged += new System.EventHandler(this.tbSettingPass_TextChanged);
            // 
            // laSettingPasswort
            // 
            this.laSettingPasswort.AutoSize = true;
            this.laSettingPasswort.Location = new System.Drawing.Point(12, 64);
            this.laSettingPasswort.Name = "laSettingPasswort";
            this.laSettingPasswort.Size = new System.Drawing.Size(52, 13);
            this.laSettingPasswort.TabIndex = 17;
            this.laSettingPasswort.Text = "Kennwort";
            // 
            // laSetupProtection
            // 
            this.laSetupProtection.AutoSize = true;
            this.laSetupProtection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laSetupProtection.Location = new System.Drawing.Point(12, 12);
            this.laSetupProtection.Name = "laSetupProtection";
            this.laSetupProtection.Size = new System.Drawing.Size(156, 15);
            this.laSetupProtection.TabIndex = 15;
            this.laSetupProtection.Text = "Einstellungen schützen";
            // 
            // FormSMSSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1009, 416);
            this.Controls.Add(this.PaAdvancedSettings);
            this.Controls.Add(this.PaDefaultSettings);
            this.Controls.Add(this.PaTop);
            this.Controls.Add(this.PaBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSMSSettings";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Outlook Mobile Service";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.FormSMSSettings_Shown);
            this.Load += new System.EventHandler(this.FormSMSSettings_Load);
            this.PaBottom.ResumeLayout(false);
            this.PaTop.ResumeLayout(false);
            this.PaTop.PerformLayout();
            this.PaDefaultSettings.ResumeLayout(false);
            this.PaDefaultSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBMSISDNError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBSourceIDError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBUserPassError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBUserIDError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBLogo)).EndInit();
            this.PaAdvancedSettings.ResumeLayout(false);
            this.PaAdvancedSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBSettingPassError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBUserContcatMaxMessageCountError)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel PaBottom;
        private System.Windows.Forms.Button BuTestSetup;
        private System.Windows.Forms.Button BuSaveSetup;
        private System.Windows.Forms.Button BuCancelSetup;
        private System.Windows.Forms.Panel PaTop;
        private System.Windows.Forms.Panel PaDefaultSettings;
        private System.Windows.Forms.PictureBox pBLogo;
        private System.Windows.Forms.Label laSignUpHeader;
        private System.Windows.Forms.TextBox tbSource;
        private System.Windows.Forms.Label laAccountSourceID;
        private System.Windows.Forms.TextBox tbMSISDN;
        private System.Windows.Forms.Label laUserDataMSISDN;
        private System.Windows.Forms.Label laUserDataHeader;
        private System.Windows.Forms.TextBox tbUserPass;
        private System.Windows.Forms.TextBox tbUserID;
        private System.Windows.Forms.Label laAccountHeader;
        private System.Windows.Forms.Label laAccountUserPass;
        private System.Windows.Forms.Label laAccountUserID;
        private System.Windows.Forms.Label laInfoDescription;
        private System.Windows.Forms.Label laInfoHeader;
        private System.Windows.Forms.LinkLabel llaSignUpLink;
        private System.Windows.Forms.Label laSignUpDescription;
        private System.Windows.Forms.PictureBox pBMSISDNError;
        private System.Windows.Forms.PictureBox pBSourceIDError;
        private System.Windows.Forms.PictureBox pBUserPassError;
        private System.Windows.Forms.PictureBox pBUserIDError;
        private System.Windows.Forms.Button BuAdvancedSettings;
        private System.Windows.Forms.Panel PaAdvancedSettings;
        private System.Windows.Forms.Label laSetupProtection;
        private System.Windows.Forms.TextBox tbSettingPass;
        private System.Windows.Forms.Label laSettingPasswort;
        private System.Windows.Forms.Label laCustomUI;
        private System.Windows.Forms.CheckBox cbUseSettingPass;
        private System.Windows.Forms.Label laUserRestrictions;
        private System.Windows.Forms.CheckBox cbEnabledComposerSourceEditor;
        private System.Windows.Forms.Label laVisbilityComposerSorceEditor;
        private System.Windows.Forms.ComboBox cbVisibilityComposerSourceEditor;
        private System.Windows.Forms.CheckBox cbEnableMaxMessageCountEditor;
        private System.Windows.Forms.TextBox tbUserContcatMaxMessageCount;
        private System.Windows.Forms.Label laUserContcatMaxMessageCount;
        private System.Windows.Forms.CheckBox cbEnablePrepaidInfo;
        private System.Windows.Forms.Label laFixedSenderInfo;
        private System.Windows.Forms.Label laPrepaidInfo;
        private System.Windows.Forms.Button BuAddPrepaidBalance;
        private System.Windows.Forms.Label laPrepaidBalance;
        private System.Windows.Forms.PictureBox pBUserContcatMaxMessageCountError;
        private System.Windows.Forms.PictureBox pBSettingPassError;
        private System.Windows.Forms.Label laVersionInfo;
    }
}
