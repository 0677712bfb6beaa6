namespace FinAdmin.UserControls
{
    partial class ctrlNotifications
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.gcTasks = new DevExpress.XtraGrid.GridControl();
            this.bsMyTasks = new System.Windows.Forms.BindingSource(this.components);
            this.gvTasks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTaskDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLayById = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMyTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTasks)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(250, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "My Open Tasks";
            // 
            // gcTasks
            // 
            this.gcTasks.DataSource = this.bsMyTasks;
            this.gcTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTasks.MainView = this.gvTasks;
            this.gcTasks.Name = "gcTasks";
            this.gcTasks.Size = new System.Drawing.Size(250, 380);
            this.gcTasks.TabIndex = 1;
            this.gcTasks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTasks});
            // 
            // bsMyTasks
            // 
            this.bsMyTasks.DataSource = typeof(FinAdmin.clsTasks.MyTask);
            // 
            // gvTasks
            // 
            this.gvTasks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTaskDate,
            this.colActionDate,
            this.colPriority,
            this.colLayById});
            this.gvTasks.GridControl = this.gcTasks;
            this.gvTasks.Name = "gvTasks";
            this.gvTasks.OptionsView.ShowGroupPanel = false;
            // 
            // colTaskDate
            // 
            this.colTaskDate.Caption = "Task Date";
            this.colTaskDate.FieldName = "TaskDate";
            this.colTaskDate.Name = "colTaskDate";
            this.colTaskDate.Visible = true;
            this.colTaskDate.VisibleIndex = 0;
            // 
            // colActionDate
            // 
            this.colActionDate.Caption = "Action Date";
            this.colActionDate.FieldName = "ActionDate";
            this.colActionDate.Name = "colActionDate";
            this.colActionDate.Visible = true;
            this.colActionDate.VisibleIndex = 1;
            // 
            // colPriority
            // 
            this.colPriority.FieldName = "Priority";
            this.colPriority.Name = "colPriority";
            this.colPriority.Visible = true;
            this.colPriority.VisibleIndex = 2;
            // 
            // colLayById
            // 
            this.colLayById.Caption = "LB ID";
            this.colLayById.FieldName = "LayById";
            this.colLayById.Name = "colLayById";
            this.colLayById.Visible = true;
            this.colLayById.VisibleIndex = 3;
            // 
            // ctrlNotifications
            // 
            this.Controls.Add(this.gcTasks);
            this.Controls.Add(this.lblTitle);
            this.Name = "ctrlNotifications";
            this.Size = new System.Drawing.Size(250, 400);
            this.Load += new System.EventHandler(this.ctrlNotifications_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMyTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTasks)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraGrid.GridControl gcTasks;
        private System.Windows.Forms.BindingSource bsMyTasks;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTasks;
        private DevExpress.XtraGrid.Columns.GridColumn colTaskDate;
        private DevExpress.XtraGrid.Columns.GridColumn colActionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPriority;
        private DevExpress.XtraGrid.Columns.GridColumn colLayById;
    }
}
