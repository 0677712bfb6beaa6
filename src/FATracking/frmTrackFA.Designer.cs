namespace FATracking
{
    partial class frmTrackFA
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
            this.lblSerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtSerialNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblIdNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtIdNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblInvoiceNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtInvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblDealer = new DevExpress.XtraEditors.LabelControl();
            this.txtDealer = new DevExpress.XtraEditors.TextEdit();
            this.lblBranchStatus = new DevExpress.XtraEditors.LabelControl();
            this.txtBranchStatus = new DevExpress.XtraEditors.TextEdit();
            this.lblLicenseStatus = new DevExpress.XtraEditors.LabelControl();
            this.txtLicenseStatus = new DevExpress.XtraEditors.TextEdit();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranchStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Location = new System.Drawing.Point(12, 15);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Text = "Serial Number";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(110, 12);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Properties.ReadOnly = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(160, 20);
            this.txtSerialNumber.TabIndex = 0;
            // 
            // lblIdNumber
            // 
            this.lblIdNumber.Location = new System.Drawing.Point(12, 41);
            this.lblIdNumber.Name = "lblIdNumber";
            this.lblIdNumber.Text = "ID Number";
            // 
            // txtIdNumber
            // 
            this.txtIdNumber.Location = new System.Drawing.Point(110, 38);
            this.txtIdNumber.Name = "txtIdNumber";
            this.txtIdNumber.Properties.ReadOnly = true;
            this.txtIdNumber.Size = new System.Drawing.Size(160, 20);
            this.txtIdNumber.TabIndex = 1;
            // 
            // lblInvoiceNumber
            // 
            this.lblInvoiceNumber.Location = new System.Drawing.Point(12, 67);
            this.lblInvoiceNumber.Name = "lblInvoiceNumber";
            this.lblInvoiceNumber.Text = "Invoice #";
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.Location = new System.Drawing.Point(110, 64);
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.Properties.ReadOnly = true;
            this.txtInvoiceNumber.Size = new System.Drawing.Size(160, 20);
            this.txtInvoiceNumber.TabIndex = 2;
            // 
            // lblDealer
            // 
            this.lblDealer.Location = new System.Drawing.Point(12, 93);
            this.lblDealer.Name = "lblDealer";
            this.lblDealer.Text = "Dealer";
            // 
            // txtDealer
            // 
            this.txtDealer.Location = new System.Drawing.Point(110, 90);
            this.txtDealer.Name = "txtDealer";
            this.txtDealer.Properties.ReadOnly = true;
            this.txtDealer.Size = new System.Drawing.Size(260, 20);
            this.txtDealer.TabIndex = 3;
            // 
            // lblBranchStatus
            // 
            this.lblBranchStatus.Location = new System.Drawing.Point(12, 127);
            this.lblBranchStatus.Name = "lblBranchStatus";
            this.lblBranchStatus.Text = "Branch Status";
            // 
            // txtBranchStatus
            // 
            this.txtBranchStatus.Location = new System.Drawing.Point(110, 124);
            this.txtBranchStatus.Name = "txtBranchStatus";
            this.txtBranchStatus.Properties.ReadOnly = true;
            this.txtBranchStatus.Size = new System.Drawing.Size(260, 20);
            this.txtBranchStatus.TabIndex = 4;
            // 
            // lblLicenseStatus
            // 
            this.lblLicenseStatus.Location = new System.Drawing.Point(12, 153);
            this.lblLicenseStatus.Name = "lblLicenseStatus";
            this.lblLicenseStatus.Text = "License Status";
            // 
            // txtLicenseStatus
            // 
            this.txtLicenseStatus.Location = new System.Drawing.Point(110, 150);
            this.txtLicenseStatus.Name = "txtLicenseStatus";
            this.txtLicenseStatus.Properties.ReadOnly = true;
            this.txtLicenseStatus.Size = new System.Drawing.Size(260, 20);
            this.txtLicenseStatus.TabIndex = 5;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(214, 184);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(295, 184);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmTrackFA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 219);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.lblIdNumber);
            this.Controls.Add(this.txtIdNumber);
            this.Controls.Add(this.lblInvoiceNumber);
            this.Controls.Add(this.txtInvoiceNumber);
            this.Controls.Add(this.lblDealer);
            this.Controls.Add(this.txtDealer);
            this.Controls.Add(this.lblBranchStatus);
            this.Controls.Add(this.txtBranchStatus);
            this.Controls.Add(this.lblLicenseStatus);
            this.Controls.Add(this.txtLicenseStatus);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTrackFA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firearm Tracking";
            this.Load += new System.EventHandler(this.frmTrackFA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranchStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseStatus.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblSerialNumber;
        private DevExpress.XtraEditors.TextEdit txtSerialNumber;
        private DevExpress.XtraEditors.LabelControl lblIdNumber;
        private DevExpress.XtraEditors.TextEdit txtIdNumber;
        private DevExpress.XtraEditors.LabelControl lblInvoiceNumber;
        private DevExpress.XtraEditors.TextEdit txtInvoiceNumber;
        private DevExpress.XtraEditors.LabelControl lblDealer;
        private DevExpress.XtraEditors.TextEdit txtDealer;
        private DevExpress.XtraEditors.LabelControl lblBranchStatus;
        private DevExpress.XtraEditors.TextEdit txtBranchStatus;
        private DevExpress.XtraEditors.LabelControl lblLicenseStatus;
        private DevExpress.XtraEditors.TextEdit txtLicenseStatus;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
