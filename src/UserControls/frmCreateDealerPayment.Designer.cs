namespace FinAdmin.UserControls
{
    partial class frmCreateDealerPayment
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
            this.lblAgreementNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtAgreementNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblDealer = new DevExpress.XtraEditors.LabelControl();
            this.txtDealer = new DevExpress.XtraEditors.TextEdit();
            this.lblDealerAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtDealerAmount = new DevExpress.XtraEditors.TextEdit();
            this.chkPaid = new DevExpress.XtraEditors.CheckEdit();
            this.lblPaymentDate = new DevExpress.XtraEditors.LabelControl();
            this.txtPaymentDate = new DevExpress.XtraEditors.TextEdit();
            this.lblPaymentRef = new DevExpress.XtraEditors.LabelControl();
            this.txtPaymentRef = new DevExpress.XtraEditors.TextEdit();
            this.btnPayDealer = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgreementNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealerAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentRef.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAgreementNumber
            // 
            this.lblAgreementNumber.Location = new System.Drawing.Point(12, 15);
            this.lblAgreementNumber.Name = "lblAgreementNumber";
            this.lblAgreementNumber.Text = "LayBy #";
            // 
            // txtAgreementNumber
            // 
            this.txtAgreementNumber.Location = new System.Drawing.Point(110, 12);
            this.txtAgreementNumber.Name = "txtAgreementNumber";
            this.txtAgreementNumber.Properties.ReadOnly = true;
            this.txtAgreementNumber.Size = new System.Drawing.Size(120, 20);
            this.txtAgreementNumber.TabIndex = 0;
            // 
            // lblDealer
            // 
            this.lblDealer.Location = new System.Drawing.Point(12, 41);
            this.lblDealer.Name = "lblDealer";
            this.lblDealer.Text = "Dealer";
            // 
            // txtDealer
            // 
            this.txtDealer.Location = new System.Drawing.Point(110, 38);
            this.txtDealer.Name = "txtDealer";
            this.txtDealer.Properties.ReadOnly = true;
            this.txtDealer.Size = new System.Drawing.Size(220, 20);
            this.txtDealer.TabIndex = 1;
            // 
            // lblDealerAmount
            // 
            this.lblDealerAmount.Location = new System.Drawing.Point(12, 67);
            this.lblDealerAmount.Name = "lblDealerAmount";
            this.lblDealerAmount.Text = "Dealer Amount";
            // 
            // txtDealerAmount
            // 
            this.txtDealerAmount.Location = new System.Drawing.Point(110, 64);
            this.txtDealerAmount.Name = "txtDealerAmount";
            this.txtDealerAmount.Properties.ReadOnly = true;
            this.txtDealerAmount.Size = new System.Drawing.Size(120, 20);
            this.txtDealerAmount.TabIndex = 2;
            // 
            // chkPaid
            // 
            this.chkPaid.Location = new System.Drawing.Point(240, 64);
            this.chkPaid.Name = "chkPaid";
            this.chkPaid.Properties.Caption = "Paid";
            this.chkPaid.Properties.ReadOnly = true;
            this.chkPaid.Size = new System.Drawing.Size(90, 20);
            this.chkPaid.TabIndex = 3;
            // 
            // lblPaymentDate
            // 
            this.lblPaymentDate.Location = new System.Drawing.Point(12, 93);
            this.lblPaymentDate.Name = "lblPaymentDate";
            this.lblPaymentDate.Text = "Payment Date";
            // 
            // txtPaymentDate
            // 
            this.txtPaymentDate.Location = new System.Drawing.Point(110, 90);
            this.txtPaymentDate.Name = "txtPaymentDate";
            this.txtPaymentDate.Properties.ReadOnly = true;
            this.txtPaymentDate.Size = new System.Drawing.Size(120, 20);
            this.txtPaymentDate.TabIndex = 4;
            // 
            // lblPaymentRef
            // 
            this.lblPaymentRef.Location = new System.Drawing.Point(12, 119);
            this.lblPaymentRef.Name = "lblPaymentRef";
            this.lblPaymentRef.Text = "Payment Ref";
            // 
            // txtPaymentRef
            // 
            this.txtPaymentRef.Location = new System.Drawing.Point(110, 116);
            this.txtPaymentRef.Name = "txtPaymentRef";
            this.txtPaymentRef.Properties.ReadOnly = true;
            this.txtPaymentRef.Size = new System.Drawing.Size(220, 20);
            this.txtPaymentRef.TabIndex = 5;
            // 
            // btnPayDealer
            // 
            this.btnPayDealer.Location = new System.Drawing.Point(174, 150);
            this.btnPayDealer.Name = "btnPayDealer";
            this.btnPayDealer.Size = new System.Drawing.Size(75, 23);
            this.btnPayDealer.TabIndex = 6;
            this.btnPayDealer.Text = "Pay Dealer";
            this.btnPayDealer.Click += new System.EventHandler(this.btnPayDealer_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(255, 150);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmCreateDealerPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 185);
            this.Controls.Add(this.lblAgreementNumber);
            this.Controls.Add(this.txtAgreementNumber);
            this.Controls.Add(this.lblDealer);
            this.Controls.Add(this.txtDealer);
            this.Controls.Add(this.lblDealerAmount);
            this.Controls.Add(this.txtDealerAmount);
            this.Controls.Add(this.chkPaid);
            this.Controls.Add(this.lblPaymentDate);
            this.Controls.Add(this.txtPaymentDate);
            this.Controls.Add(this.lblPaymentRef);
            this.Controls.Add(this.txtPaymentRef);
            this.Controls.Add(this.btnPayDealer);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreateDealerPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dealer Payment";
            this.Load += new System.EventHandler(this.frmCreateDealerPayment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtAgreementNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealerAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentRef.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblAgreementNumber;
        private DevExpress.XtraEditors.TextEdit txtAgreementNumber;
        private DevExpress.XtraEditors.LabelControl lblDealer;
        private DevExpress.XtraEditors.TextEdit txtDealer;
        private DevExpress.XtraEditors.LabelControl lblDealerAmount;
        private DevExpress.XtraEditors.TextEdit txtDealerAmount;
        private DevExpress.XtraEditors.CheckEdit chkPaid;
        private DevExpress.XtraEditors.LabelControl lblPaymentDate;
        private DevExpress.XtraEditors.TextEdit txtPaymentDate;
        private DevExpress.XtraEditors.LabelControl lblPaymentRef;
        private DevExpress.XtraEditors.TextEdit txtPaymentRef;
        private DevExpress.XtraEditors.SimpleButton btnPayDealer;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
