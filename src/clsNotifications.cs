/*
 * Tells the main window whether the signed-in user has open tasks to show in its notifications
 * panel.
 */
using System.Linq;
using FinDataLib;

namespace FinAdmin
{
    public static class clsNotifications
    {
        public static bool AnyNotifications()
        {
            return clsTasks.GetMyTasks(PubClass.UserID, false).Any();
        }
    }
}
