namespace FinAdmin.UserControls
{
    partial class frmEditBSSplitcs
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
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.txtDate = new DevExpress.XtraEditors.TextEdit();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.gcSplits = new DevExpress.XtraGrid.GridControl();
            this.bsSplits = new System.Windows.Forms.BindingSource(this.components);
            this.gvSplits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblSplitDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtSplitDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblSplitAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtSplitAmount = new DevExpress.XtraEditors.TextEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.lblRemaining = new DevExpress.XtraEditors.LabelControl();
            this.txtRemaining = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSplits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSplits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSplits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSplitDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSplitAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemaining.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 15);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "Date";
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(90, 12);
            this.txtDate.Name = "txtDate";
            this.txtDate.Properties.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(100, 20);
            this.txtDate.TabIndex = 0;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(210, 15);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Text = "Amount";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(260, 12);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(100, 20);
            this.txtAmount.TabIndex = 1;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(12, 41);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(90, 38);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(420, 20);
            this.txtDescription.TabIndex = 2;
            // 
            // gcSplits
            // 
            this.gcSplits.DataSource = this.bsSplits;
            this.gcSplits.Location = new System.Drawing.Point(12, 68);
            this.gcSplits.MainView = this.gvSplits;
            this.gcSplits.Name = "gcSplits";
            this.gcSplits.Size = new System.Drawing.Size(498, 160);
            this.gcSplits.TabIndex = 3;
            this.gcSplits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSplits});
            // 
            // bsSplits
            // 
            this.bsSplits.DataSource = typeof(FinDataLib.BankStatement);
            // 
            // gvSplits
            // 
            this.gvSplits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colDebit,
            this.colCredit});
            this.gvSplits.GridControl = this.gcSplits;
            this.gvSplits.Name = "gvSplits";
            this.gvSplits.OptionsBehavior.Editable = false;
            this.gvSplits.OptionsView.ShowGroupPanel = false;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "TransactionDescription";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            this.colDescription.Width = 300;
            // 
            // colDebit
            // 
            this.colDebit.Caption = "Debit";
            this.colDebit.DisplayFormat.FormatString = "N2";
            this.colDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDebit.FieldName = "Debit";
            this.colDebit.Name = "colDebit";
            this.colDebit.Visible = true;
            this.colDebit.VisibleIndex = 1;
            // 
            // colCredit
            // 
            this.colCredit.Caption = "Credit";
            this.colCredit.DisplayFormat.FormatString = "N2";
            this.colCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCredit.FieldName = "Credit";
            this.colCredit.Name = "colCredit";
            this.colCredit.Visible = true;
            this.colCredit.VisibleIndex = 2;
            // 
            // lblSplitDescription
            // 
            this.lblSplitDescription.Location = new System.Drawing.Point(12, 241);
            this.lblSplitDescription.Name = "lblSplitDescription";
            this.lblSplitDescription.Text = "Description";
            // 
            // txtSplitDescription
            // 
            this.txtSplitDescription.Location = new System.Drawing.Point(90, 238);
            this.txtSplitDescription.Name = "txtSplitDescription";
            this.txtSplitDescription.Size = new System.Drawing.Size(420, 20);
            this.txtSplitDescription.TabIndex = 4;
            // 
            // lblSplitAmount
            // 
            this.lblSplitAmount.Location = new System.Drawing.Point(12, 267);
            this.lblSplitAmount.Name = "lblSplitAmount";
            this.lblSplitAmount.Text = "Amount";
            // 
            // txtSplitAmount
            // 
            this.txtSplitAmount.Location = new System.Drawing.Point(90, 264);
            this.txtSplitAmount.Name = "txtSplitAmount";
            this.txtSplitAmount.Properties.Mask.EditMask = "n2";
            this.txtSplitAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSplitAmount.Size = new System.Drawing.Size(100, 20);
            this.txtSplitAmount.TabIndex = 5;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(354, 263);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(435, 263);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 7;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // lblRemaining
            // 
            this.lblRemaining.Location = new System.Drawing.Point(12, 302);
            this.lblRemaining.Name = "lblRemaining";
            this.lblRemaining.Text = "Remaining";
            // 
            // txtRemaining
            // 
            this.txtRemaining.Location = new System.Drawing.Point(90, 299);
            this.txtRemaining.Name = "txtRemaining";
            this.txtRemaining.Properties.ReadOnly = true;
            this.txtRemaining.Size = new System.Drawing.Size(100, 20);
            this.txtRemaining.TabIndex = 8;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(354, 298);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(435, 298);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmEditBSSplitcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 333);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemaining);
            this.Controls.Add(this.lblRemaining);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtSplitAmount);
            this.Controls.Add(this.lblSplitAmount);
            this.Controls.Add(this.txtSplitDescription);
            this.Controls.Add(this.lblSplitDescription);
            this.Controls.Add(this.gcSplits);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.lblDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditBSSplitcs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Split Records";
            this.Load += new System.EventHandler(this.frmEditBSSplitcs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSplits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSplits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSplits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSplitDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSplitAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemaining.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.TextEdit txtDate;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraGrid.GridControl gcSplits;
        private System.Windows.Forms.BindingSource bsSplits;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSplits;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colCredit;
        private DevExpress.XtraEditors.LabelControl lblSplitDescription;
        private DevExpress.XtraEditors.TextEdit txtSplitDescription;
        private DevExpress.XtraEditors.LabelControl lblSplitAmount;
        private DevExpress.XtraEditors.TextEdit txtSplitAmount;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.LabelControl lblRemaining;
        private DevExpress.XtraEditors.TextEdit txtRemaining;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
