namespace FinSMS
{
    partial class frmSendSMS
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
            this.lblClientName = new DevExpress.XtraEditors.LabelControl();
            this.txtClientName = new DevExpress.XtraEditors.TextEdit();
            this.lblCellNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtCellNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.memMessage = new DevExpress.XtraEditors.MemoEdit();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCellNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memMessage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblClientName
            // 
            this.lblClientName.Location = new System.Drawing.Point(12, 15);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Text = "Client";
            // 
            // txtClientName
            // 
            this.txtClientName.Location = new System.Drawing.Point(90, 12);
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.Properties.ReadOnly = true;
            this.txtClientName.Size = new System.Drawing.Size(280, 20);
            this.txtClientName.TabIndex = 0;
            // 
            // lblCellNumber
            // 
            this.lblCellNumber.Location = new System.Drawing.Point(12, 41);
            this.lblCellNumber.Name = "lblCellNumber";
            this.lblCellNumber.Text = "Cell Number";
            // 
            // txtCellNumber
            // 
            this.txtCellNumber.Location = new System.Drawing.Point(90, 38);
            this.txtCellNumber.Name = "txtCellNumber";
            this.txtCellNumber.Properties.MaxLength = 20;
            this.txtCellNumber.Size = new System.Drawing.Size(140, 20);
            this.txtCellNumber.TabIndex = 1;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 67);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "Message";
            // 
            // memMessage
            // 
            this.memMessage.Location = new System.Drawing.Point(90, 64);
            this.memMessage.Name = "memMessage";
            this.memMessage.Properties.MaxLength = 160;
            this.memMessage.Size = new System.Drawing.Size(280, 100);
            this.memMessage.TabIndex = 2;
            this.memMessage.TextChanged += new System.EventHandler(this.memMessage_TextChanged);
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(90, 170);
            this.lblCount.Name = "lblCount";
            this.lblCount.Text = "0 / 160";
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(214, 190);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 3;
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(295, 190);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSendSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 225);
            this.Controls.Add(this.lblClientName);
            this.Controls.Add(this.txtClientName);
            this.Controls.Add(this.lblCellNumber);
            this.Controls.Add(this.txtCellNumber);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.memMessage);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSendSMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Send SMS";
            this.Load += new System.EventHandler(this.frmSendSMS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtClientName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCellNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memMessage.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblClientName;
        private DevExpress.XtraEditors.TextEdit txtClientName;
        private DevExpress.XtraEditors.LabelControl lblCellNumber;
        private DevExpress.XtraEditors.TextEdit txtCellNumber;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.MemoEdit memMessage;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraEditors.SimpleButton btnSend;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
