namespace FinAdmin
{
    partial class frmConfig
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
            this.components = new System.ComponentModel.Container();
            this.grpApi = new DevExpress.XtraEditors.GroupControl();
            this.lblAPIKey = new DevExpress.XtraEditors.LabelControl();
            this.txtAPIKey = new DevExpress.XtraEditors.TextEdit();
            this.lblApiBaseAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtApiBaseAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblLicenseApiBaseAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtLicenseApiBaseAddress = new DevExpress.XtraEditors.TextEdit();
            this.grpMail = new DevExpress.XtraEditors.GroupControl();
            this.lblSMTPServer = new DevExpress.XtraEditors.LabelControl();
            this.txtSMTPServer = new DevExpress.XtraEditors.TextEdit();
            this.lblSMTPServerPort = new DevExpress.XtraEditors.LabelControl();
            this.spnSMTPServerPort = new DevExpress.XtraEditors.SpinEdit();
            this.chkSMTPAuthReq = new DevExpress.XtraEditors.CheckEdit();
            this.lblSMTPUser = new DevExpress.XtraEditors.LabelControl();
            this.txtSMTPUser = new DevExpress.XtraEditors.TextEdit();
            this.lblSMTPPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtSMTPPassword = new DevExpress.XtraEditors.TextEdit();
            this.chkSMTPSSL = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpApi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAPIKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApiBaseAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseApiBaseAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSMTPServerPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSMTPAuthReq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSMTPSSL.Properties)).BeginInit();
            this.grpApi.SuspendLayout();
            this.grpMail.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpApi
            // 
            this.grpApi.Controls.Add(this.lblAPIKey);
            this.grpApi.Controls.Add(this.txtAPIKey);
            this.grpApi.Controls.Add(this.lblApiBaseAddress);
            this.grpApi.Controls.Add(this.txtApiBaseAddress);
            this.grpApi.Controls.Add(this.lblLicenseApiBaseAddress);
            this.grpApi.Controls.Add(this.txtLicenseApiBaseAddress);
            this.grpApi.Location = new System.Drawing.Point(12, 12);
            this.grpApi.Name = "grpApi";
            this.grpApi.Size = new System.Drawing.Size(460, 110);
            this.grpApi.TabIndex = 0;
            this.grpApi.Text = "API";
            // 
            // lblAPIKey
            // 
            this.lblAPIKey.Location = new System.Drawing.Point(12, 27);
            this.lblAPIKey.Name = "lblAPIKey";
            this.lblAPIKey.Text = "API Key";
            // 
            // txtAPIKey
            // 
            this.txtAPIKey.Location = new System.Drawing.Point(140, 24);
            this.txtAPIKey.Name = "txtAPIKey";
            this.txtAPIKey.Size = new System.Drawing.Size(305, 20);
            this.txtAPIKey.TabIndex = 0;
            // 
            // lblApiBaseAddress
            // 
            this.lblApiBaseAddress.Location = new System.Drawing.Point(12, 54);
            this.lblApiBaseAddress.Name = "lblApiBaseAddress";
            this.lblApiBaseAddress.Text = "API Address";
            // 
            // txtApiBaseAddress
            // 
            this.txtApiBaseAddress.Location = new System.Drawing.Point(140, 51);
            this.txtApiBaseAddress.Name = "txtApiBaseAddress";
            this.txtApiBaseAddress.Size = new System.Drawing.Size(305, 20);
            this.txtApiBaseAddress.TabIndex = 1;
            // 
            // lblLicenseApiBaseAddress
            // 
            this.lblLicenseApiBaseAddress.Location = new System.Drawing.Point(12, 81);
            this.lblLicenseApiBaseAddress.Name = "lblLicenseApiBaseAddress";
            this.lblLicenseApiBaseAddress.Text = "Licence API Address";
            // 
            // txtLicenseApiBaseAddress
            // 
            this.txtLicenseApiBaseAddress.Location = new System.Drawing.Point(140, 78);
            this.txtLicenseApiBaseAddress.Name = "txtLicenseApiBaseAddress";
            this.txtLicenseApiBaseAddress.Size = new System.Drawing.Size(305, 20);
            this.txtLicenseApiBaseAddress.TabIndex = 2;
            // 
            // grpMail
            // 
            this.grpMail.Controls.Add(this.lblSMTPServer);
            this.grpMail.Controls.Add(this.txtSMTPServer);
            this.grpMail.Controls.Add(this.lblSMTPServerPort);
            this.grpMail.Controls.Add(this.spnSMTPServerPort);
            this.grpMail.Controls.Add(this.chkSMTPAuthReq);
            this.grpMail.Controls.Add(this.lblSMTPUser);
            this.grpMail.Controls.Add(this.txtSMTPUser);
            this.grpMail.Controls.Add(this.lblSMTPPassword);
            this.grpMail.Controls.Add(this.txtSMTPPassword);
            this.grpMail.Controls.Add(this.chkSMTPSSL);
            this.grpMail.Location = new System.Drawing.Point(12, 130);
            this.grpMail.Name = "grpMail";
            this.grpMail.Size = new System.Drawing.Size(460, 190);
            this.grpMail.TabIndex = 1;
            this.grpMail.Text = "Mail Server (SMTP)";
            // 
            // lblSMTPServer
            // 
            this.lblSMTPServer.Location = new System.Drawing.Point(12, 27);
            this.lblSMTPServer.Name = "lblSMTPServer";
            this.lblSMTPServer.Text = "Server";
            // 
            // txtSMTPServer
            // 
            this.txtSMTPServer.Location = new System.Drawing.Point(140, 24);
            this.txtSMTPServer.Name = "txtSMTPServer";
            this.txtSMTPServer.Size = new System.Drawing.Size(305, 20);
            this.txtSMTPServer.TabIndex = 0;
            // 
            // lblSMTPServerPort
            // 
            this.lblSMTPServerPort.Location = new System.Drawing.Point(12, 54);
            this.lblSMTPServerPort.Name = "lblSMTPServerPort";
            this.lblSMTPServerPort.Text = "Port";
            // 
            // spnSMTPServerPort
            // 
            this.spnSMTPServerPort.Location = new System.Drawing.Point(140, 51);
            this.spnSMTPServerPort.Name = "spnSMTPServerPort";
            this.spnSMTPServerPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spnSMTPServerPort.Size = new System.Drawing.Size(100, 20);
            this.spnSMTPServerPort.TabIndex = 1;
            // 
            // chkSMTPAuthReq
            // 
            this.chkSMTPAuthReq.Location = new System.Drawing.Point(138, 78);
            this.chkSMTPAuthReq.Name = "chkSMTPAuthReq";
            this.chkSMTPAuthReq.Properties.Caption = "The server asks for a user and password";
            this.chkSMTPAuthReq.Size = new System.Drawing.Size(305, 20);
            this.chkSMTPAuthReq.TabIndex = 2;
            // 
            // lblSMTPUser
            // 
            this.lblSMTPUser.Location = new System.Drawing.Point(12, 108);
            this.lblSMTPUser.Name = "lblSMTPUser";
            this.lblSMTPUser.Text = "User";
            // 
            // txtSMTPUser
            // 
            this.txtSMTPUser.Location = new System.Drawing.Point(140, 105);
            this.txtSMTPUser.Name = "txtSMTPUser";
            this.txtSMTPUser.Size = new System.Drawing.Size(305, 20);
            this.txtSMTPUser.TabIndex = 3;
            // 
            // lblSMTPPassword
            // 
            this.lblSMTPPassword.Location = new System.Drawing.Point(12, 135);
            this.lblSMTPPassword.Name = "lblSMTPPassword";
            this.lblSMTPPassword.Text = "Password";
            // 
            // txtSMTPPassword
            // 
            this.txtSMTPPassword.Location = new System.Drawing.Point(140, 132);
            this.txtSMTPPassword.Name = "txtSMTPPassword";
            this.txtSMTPPassword.Properties.PasswordChar = '*';
            this.txtSMTPPassword.Size = new System.Drawing.Size(305, 20);
            this.txtSMTPPassword.TabIndex = 4;
            // 
            // chkSMTPSSL
            // 
            this.chkSMTPSSL.Location = new System.Drawing.Point(138, 159);
            this.chkSMTPSSL.Name = "chkSMTPSSL";
            this.chkSMTPSSL.Properties.Caption = "Connect with SSL/TLS";
            this.chkSMTPSSL.Size = new System.Drawing.Size(305, 20);
            this.chkSMTPSSL.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(286, 330);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(382, 330);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmConfig
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 365);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpMail);
            this.Controls.Add(this.grpApi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "System Settings";
            this.Load += new System.EventHandler(this.frmConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpApi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAPIKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApiBaseAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseApiBaseAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSMTPServerPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSMTPAuthReq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSMTPSSL.Properties)).EndInit();
            this.grpApi.ResumeLayout(false);
            this.grpApi.PerformLayout();
            this.grpMail.ResumeLayout(false);
            this.grpMail.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpApi;
        private DevExpress.XtraEditors.LabelControl lblAPIKey;
        private DevExpress.XtraEditors.TextEdit txtAPIKey;
        private DevExpress.XtraEditors.LabelControl lblApiBaseAddress;
        private DevExpress.XtraEditors.TextEdit txtApiBaseAddress;
        private DevExpress.XtraEditors.LabelControl lblLicenseApiBaseAddress;
        private DevExpress.XtraEditors.TextEdit txtLicenseApiBaseAddress;
        private DevExpress.XtraEditors.GroupControl grpMail;
        private DevExpress.XtraEditors.LabelControl lblSMTPServer;
        private DevExpress.XtraEditors.TextEdit txtSMTPServer;
        private DevExpress.XtraEditors.LabelControl lblSMTPServerPort;
        private DevExpress.XtraEditors.SpinEdit spnSMTPServerPort;
        private DevExpress.XtraEditors.CheckEdit chkSMTPAuthReq;
        private DevExpress.XtraEditors.LabelControl lblSMTPUser;
        private DevExpress.XtraEditors.TextEdit txtSMTPUser;
        private DevExpress.XtraEditors.LabelControl lblSMTPPassword;
        private DevExpress.XtraEditors.TextEdit txtSMTPPassword;
        private DevExpress.XtraEditors.CheckEdit chkSMTPSSL;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
