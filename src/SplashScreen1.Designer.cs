namespace FinAdmin
{
    partial class SplashScreen1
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

        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.pbcProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(24, 24);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(350, 24);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "QuaraRio Financial Management";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(24, 70);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(350, 13);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "Starting...";
            // 
            // pbcProgress
            // 
            this.pbcProgress.Location = new System.Drawing.Point(24, 90);
            this.pbcProgress.Name = "pbcProgress";
            this.pbcProgress.Properties.Maximum = 100;
            this.pbcProgress.Size = new System.Drawing.Size(350, 18);
            this.pbcProgress.TabIndex = 2;
            // 
            // SplashScreen1
            // 
            this.ClientSize = new System.Drawing.Size(400, 130);
            this.Controls.Add(this.pbcProgress);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblTitle);
            this.Name = "SplashScreen1";
            this.Text = "SplashScreen1";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.ProgressBarControl pbcProgress;
    }
}
