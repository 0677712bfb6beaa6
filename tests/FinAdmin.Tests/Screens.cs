/*
 * What the screen tests share: a screen shown in a window, a field of a screen or form, the
 * controls within a control, the rows that a grid shows, a click on a grid's cell, a date picked
 * from a date editor's calendar, and a report screen's Process Report run to its end.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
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

        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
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

        /// <summary>A left mouse press on a cell of the grid, as a user gives it.</summary>
        public static void ClickRow(GridControl grid, int row, int column)
        {
            DataGridView rows = grid.Controls.OfType<DataGridView>().First();
            Rectangle cell = rows.GetCellDisplayRectangle(column, row, false);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(rows, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 3, cell.Y + 3, 0) });
            Application.DoEvents();
        }

        /// <summary>Picks the date from the editor's calendar, as a user does.</summary>
        public static void Pick(DateEdit edit, DateTime date)
        {
            edit.ShowPopup();
            edit.DateTime = date;
            typeof(PopupBaseEdit).GetMethod("ClosePopup", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(PopupCloseMode) }, null)
                .Invoke(edit, new object[] { PopupCloseMode.Normal });
            Application.DoEvents();
        }

        /// <summary>Clicks Process Report and waits until the report has loaded.</summary>
        public static void Process(Control screen)
        {
            Get<SimpleButton>(screen, "btnProcessReport").PerformClick();
            var worker = Get<BackgroundWorker>(screen, "bgwLoadReport");
            UiThread.PumpUntil(() => !worker.IsBusy);
            Application.DoEvents();
        }
    }
}
