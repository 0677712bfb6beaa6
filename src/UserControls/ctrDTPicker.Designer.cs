namespace FinAdmin.UserControls
{
    partial class ctrDTPicker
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
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.deFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.deTo = new DevExpress.XtraEditors.DateEdit();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(3, 5);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(28, 13);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "From";
            // 
            // deFrom
            // 
            this.deFrom.Location = new System.Drawing.Point(34, 1);
            this.deFrom.Name = "deFrom";
            this.deFrom.Size = new System.Drawing.Size(100, 20);
            this.deFrom.TabIndex = 1;
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(140, 5);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(12, 13);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "To";
            // 
            // deTo
            // 
            this.deTo.Location = new System.Drawing.Point(160, 1);
            this.deTo.Name = "deTo";
            this.deTo.Size = new System.Drawing.Size(100, 20);
            this.deTo.TabIndex = 3;
            // 
            // ctrDTPicker
            // 
            this.Controls.Add(this.deTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.deFrom);
            this.Controls.Add(this.lblFrom);
            this.Name = "ctrDTPicker";
            this.Size = new System.Drawing.Size(268, 23);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFrom;
        public DevExpress.XtraEditors.DateEdit deFrom;
        private DevExpress.XtraEditors.LabelControl lblTo;
        public DevExpress.XtraEditors.DateEdit deTo;
    }
}
