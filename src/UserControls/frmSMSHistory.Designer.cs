namespace FinAdmin.UserControls
{
    partial class frmSMSHistory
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsSMSMessages = new System.Windows.Forms.BindingSource(this.components);
            this.gvSMSMessages = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCellNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colByUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSMSMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSMSMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsSMSMessages;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gvSMSMessages;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(684, 321);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSMSMessages});
            // 
            // bsSMSMessages
            // 
            this.bsSMSMessages.DataSource = typeof(FinDataLib.SMSMessage);
            // 
            // gvSMSMessages
            // 
            this.gvSMSMessages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSentDate,
            this.colCellNumber,
            this.colMessage,
            this.colByUser});
            this.gvSMSMessages.GridControl = this.gridControl1;
            this.gvSMSMessages.Name = "gvSMSMessages";
            this.gvSMSMessages.OptionsBehavior.Editable = false;
            this.gvSMSMessages.OptionsView.ShowGroupPanel = false;
            // 
            // colSentDate
            // 
            this.colSentDate.Caption = "Sent";
            this.colSentDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colSentDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSentDate.FieldName = "SentDate";
            this.colSentDate.Name = "colSentDate";
            this.colSentDate.Visible = true;
            this.colSentDate.VisibleIndex = 0;
            this.colSentDate.Width = 110;
            // 
            // colCellNumber
            // 
            this.colCellNumber.Caption = "Cell Number";
            this.colCellNumber.FieldName = "CellNumber";
            this.colCellNumber.Name = "colCellNumber";
            this.colCellNumber.Visible = true;
            this.colCellNumber.VisibleIndex = 1;
            this.colCellNumber.Width = 90;
            // 
            // colMessage
            // 
            this.colMessage.Caption = "Message";
            this.colMessage.FieldName = "Message";
            this.colMessage.Name = "colMessage";
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 2;
            this.colMessage.Width = 380;
            // 
            // colByUser
            // 
            this.colByUser.Caption = "By";
            this.colByUser.FieldName = "ByUser";
            this.colByUser.Name = "colByUser";
            this.colByUser.Visible = true;
            this.colByUser.VisibleIndex = 3;
            this.colByUser.Width = 80;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 321);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(684, 40);
            this.panelControl1.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(597, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSMSHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 361);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmSMSHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS History";
            this.Load += new System.EventHandler(this.frmSMSHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSMSMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSMSMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bsSMSMessages;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSMSMessages;
        private DevExpress.XtraGrid.Columns.GridColumn colSentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCellNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colByUser;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
