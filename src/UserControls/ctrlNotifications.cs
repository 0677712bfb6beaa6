/*
 * The notifications panel of the main window: the signed-in user's open tasks (clsTasks.GetMyTasks),
 * loaded when the panel is shown and again on each RefreshNotifications.
 */
using System;
using FinDataLib;

namespace FinAdmin.UserControls
{
    public partial class ctrlNotifications : DevExpress.XtraEditors.XtraUserControl
    {
        public ctrlNotifications()
        {
            InitializeComponent();
        }

        private void ctrlNotifications_Load(object sender, EventArgs e)
        {
            RefreshNotifications();
        }

        public void RefreshNotifications()
        {
            bsMyTasks.DataSource = clsTasks.GetMyTasks(PubClass.UserID, false);
        }
    }
}
