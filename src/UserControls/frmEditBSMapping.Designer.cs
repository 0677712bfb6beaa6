namespace FinAdmin.UserControls
{
    partial class frmEditBSMapping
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
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblDebit = new DevExpress.XtraEditors.LabelControl();
            this.txtDebit = new DevExpress.XtraEditors.TextEdit();
            this.lblCredit = new DevExpress.XtraEditors.LabelControl();
            this.txtCredit = new DevExpress.XtraEditors.TextEdit();
            this.lblMappedTo = new DevExpress.XtraEditors.LabelControl();
            this.txtMappedTo = new DevExpress.XtraEditors.TextEdit();
            this.lblAnalysis = new DevExpress.XtraEditors.LabelControl();
            this.lstAnalysis = new DevExpress.XtraEditors.ListBoxControl();
            this.lblAgreement = new DevExpress.XtraEditors.LabelControl();
            this.leAgreement = new DevExpress.XtraEditors.LookUpEdit();
            this.bsAgreements = new System.Windows.Forms.BindingSource(this.components);
            this.lblMapping = new DevExpress.XtraEditors.LabelControl();
            this.leMapping = new DevExpress.XtraEditors.LookUpEdit();
            this.bsMappings = new System.Windows.Forms.BindingSource(this.components);
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMappedTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leAgreement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgreements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leMapping.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMappings)).BeginInit();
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
            this.txtDescription.TabIndex = 1;
            // 
            // lblDebit
            // 
            this.lblDebit.Location = new System.Drawing.Point(12, 67);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Text = "Debit";
            // 
            // txtDebit
            // 
            this.txtDebit.Location = new System.Drawing.Point(90, 64);
            this.txtDebit.Name = "txtDebit";
            this.txtDebit.Properties.ReadOnly = true;
            this.txtDebit.Size = new System.Drawing.Size(100, 20);
            this.txtDebit.TabIndex = 2;
            // 
            // lblCredit
            // 
            this.lblCredit.Location = new System.Drawing.Point(210, 67);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Text = "Credit";
            // 
            // txtCredit
            // 
            this.txtCredit.Location = new System.Drawing.Point(260, 64);
            this.txtCredit.Name = "txtCredit";
            this.txtCredit.Properties.ReadOnly = true;
            this.txtCredit.Size = new System.Drawing.Size(100, 20);
            this.txtCredit.TabIndex = 3;
            // 
            // lblMappedTo
            // 
            this.lblMappedTo.Location = new System.Drawing.Point(12, 93);
            this.lblMappedTo.Name = "lblMappedTo";
            this.lblMappedTo.Text = "Mapped to";
            // 
            // txtMappedTo
            // 
            this.txtMappedTo.Location = new System.Drawing.Point(90, 90);
            this.txtMappedTo.Name = "txtMappedTo";
            this.txtMappedTo.Properties.ReadOnly = true;
            this.txtMappedTo.Size = new System.Drawing.Size(420, 20);
            this.txtMappedTo.TabIndex = 4;
            // 
            // lblAnalysis
            // 
            this.lblAnalysis.Location = new System.Drawing.Point(12, 119);
            this.lblAnalysis.Name = "lblAnalysis";
            this.lblAnalysis.Text = "Analysis";
            // 
            // lstAnalysis
            // 
            this.lstAnalysis.Location = new System.Drawing.Point(90, 116);
            this.lstAnalysis.Name = "lstAnalysis";
            this.lstAnalysis.Size = new System.Drawing.Size(420, 95);
            this.lstAnalysis.TabIndex = 5;
            // 
            // lblAgreement
            // 
            this.lblAgreement.Location = new System.Drawing.Point(12, 224);
            this.lblAgreement.Name = "lblAgreement";
            this.lblAgreement.Text = "Agreement";
            // 
            // leAgreement
            // 
            this.leAgreement.Location = new System.Drawing.Point(90, 221);
            this.leAgreement.Name = "leAgreement";
            this.leAgreement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leAgreement.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AgreementNumber", "Contract Number"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ClientSurname", "Client")});
            this.leAgreement.Properties.DataSource = this.bsAgreements;
            this.leAgreement.Properties.DisplayMember = "AgreementNumber";
            this.leAgreement.Properties.NullText = "Map to an agreement";
            this.leAgreement.Properties.ValueMember = "AgreementNumber";
            this.leAgreement.Size = new System.Drawing.Size(200, 20);
            this.leAgreement.TabIndex = 6;
            this.leAgreement.EditValueChanged += new System.EventHandler(this.leAgreement_EditValueChanged);
            // 
            // bsAgreements
            // 
            this.bsAgreements.DataSource = typeof(FinDataLib.clsAgreements.AgreementLookupList);
            // 
            // lblMapping
            // 
            this.lblMapping.Location = new System.Drawing.Point(12, 250);
            this.lblMapping.Name = "lblMapping";
            this.lblMapping.Text = "Mapping";
            // 
            // leMapping
            // 
            this.leMapping.Location = new System.Drawing.Point(90, 247);
            this.leMapping.Name = "leMapping";
            this.leMapping.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leMapping.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EntityNumber", "Entity#"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CDG", "CDG")});
            this.leMapping.Properties.DataSource = this.bsMappings;
            this.leMapping.Properties.DisplayMember = "Description";
            this.leMapping.Properties.NullText = "";
            this.leMapping.Properties.ValueMember = "ID";
            this.leMapping.Size = new System.Drawing.Size(300, 20);
            this.leMapping.TabIndex = 7;
            // 
            // bsMappings
            // 
            this.bsMappings.DataSource = typeof(FinDataLib.BSMapping);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(354, 284);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(435, 284);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmEditBSMapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 319);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.leMapping);
            this.Controls.Add(this.lblMapping);
            this.Controls.Add(this.leAgreement);
            this.Controls.Add(this.lblAgreement);
            this.Controls.Add(this.lstAnalysis);
            this.Controls.Add(this.lblAnalysis);
            this.Controls.Add(this.txtMappedTo);
            this.Controls.Add(this.lblMappedTo);
            this.Controls.Add(this.txtCredit);
            this.Controls.Add(this.lblCredit);
            this.Controls.Add(this.txtDebit);
            this.Controls.Add(this.lblDebit);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.lblDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditBSMapping";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bank Statement Line Mapping";
            this.Load += new System.EventHandler(this.frmEditBSMapping_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMappedTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leAgreement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgreements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leMapping.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMappings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.TextEdit txtDate;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblDebit;
        private DevExpress.XtraEditors.TextEdit txtDebit;
        private DevExpress.XtraEditors.LabelControl lblCredit;
        private DevExpress.XtraEditors.TextEdit txtCredit;
        private DevExpress.XtraEditors.LabelControl lblMappedTo;
        private DevExpress.XtraEditors.TextEdit txtMappedTo;
        private DevExpress.XtraEditors.LabelControl lblAnalysis;
        private DevExpress.XtraEditors.ListBoxControl lstAnalysis;
        private DevExpress.XtraEditors.LabelControl lblAgreement;
        private DevExpress.XtraEditors.LookUpEdit leAgreement;
        private System.Windows.Forms.BindingSource bsAgreements;
        private DevExpress.XtraEditors.LabelControl lblMapping;
        private DevExpress.XtraEditors.LookUpEdit leMapping;
        private System.Windows.Forms.BindingSource bsMappings;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
