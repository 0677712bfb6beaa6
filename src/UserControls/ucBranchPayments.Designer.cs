namespace FinAdmin.UserControls
{
    partial class ucBranchPayments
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpPaymentRecon = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlBranchPaymentRecon1 = new FinAdmin.UserControls.ctrlBranchPaymentRecon();
            this.xtpNonPaymentRecon = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlBranchNonPaymentRecon1 = new FinAdmin.UserControls.ctrlBranchNonPaymentRecon();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtpPaymentRecon.SuspendLayout();
            this.xtpNonPaymentRecon.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 670);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1300, 30);
            this.panelControl1.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Location = new System.Drawing.Point(1213, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpPaymentRecon;
            this.xtraTabControl1.Size = new System.Drawing.Size(1300, 670);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpPaymentRecon,
            this.xtpNonPaymentRecon});
            // 
            // xtpPaymentRecon
            // 
            this.xtpPaymentRecon.Controls.Add(this.ctrlBranchPaymentRecon1);
            this.xtpPaymentRecon.Name = "xtpPaymentRecon";
            this.xtpPaymentRecon.Size = new System.Drawing.Size(1298, 645);
            this.xtpPaymentRecon.Text = "Payment Recon";
            // 
            // ctrlBranchPaymentRecon1
            // 
            this.ctrlBranchPaymentRecon1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBranchPaymentRecon1.Location = new System.Drawing.Point(0, 0);
            this.ctrlBranchPaymentRecon1.Name = "ctrlBranchPaymentRecon1";
            this.ctrlBranchPaymentRecon1.Size = new System.Drawing.Size(1298, 645);
            this.ctrlBranchPaymentRecon1.TabIndex = 0;
            // 
            // xtpNonPaymentRecon
            // 
            this.xtpNonPaymentRecon.Controls.Add(this.ctrlBranchNonPaymentRecon1);
            this.xtpNonPaymentRecon.Name = "xtpNonPaymentRecon";
            this.xtpNonPaymentRecon.Size = new System.Drawing.Size(1298, 645);
            this.xtpNonPaymentRecon.Text = "Non Payment Recon";
            // 
            // ctrlBranchNonPaymentRecon1
            // 
            this.ctrlBranchNonPaymentRecon1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBranchNonPaymentRecon1.Location = new System.Drawing.Point(0, 0);
            this.ctrlBranchNonPaymentRecon1.Name = "ctrlBranchNonPaymentRecon1";
            this.ctrlBranchNonPaymentRecon1.Size = new System.Drawing.Size(1298, 645);
            this.ctrlBranchNonPaymentRecon1.TabIndex = 0;
            // 
            // ucBranchPayments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "ucBranchPayments";
            this.Size = new System.Drawing.Size(1300, 700);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtpPaymentRecon.ResumeLayout(false);
            this.xtpNonPaymentRecon.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpPaymentRecon;
        private DevExpress.XtraTab.XtraTabPage xtpNonPaymentRecon;
        private FinAdmin.UserControls.ctrlBranchPaymentRecon ctrlBranchPaymentRecon1;
        private FinAdmin.UserControls.ctrlBranchNonPaymentRecon ctrlBranchNonPaymentRecon1;
    }
}
