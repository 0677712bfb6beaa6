/*
 * What the screen tests share: a screen shown in a window, a field of a screen or form, and the
 * rows that a grid shows.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace FinAdmin.Tests
{
    internal static class Screens
    {
        public static Form Show(Control screen)
        {
            var form = new Form { Size = new Size(1300, 700) };
            screen.Dock = DockStyle.Fill;
            form.Controls.Add(screen);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static List<T> Rows<T>(GridView view)
        {
            var rows = new List<T>();
            for (int i = 0; view.GetRow(i) != null; i++)
            {
                rows.Add((T)view.GetRow(i));
            }
            return rows;
        }
    }
}
