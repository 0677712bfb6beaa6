/*
 * A date range picker: two date editors, From and To, that the report screens place in a panel and
 * read through DateFrom and DateTo. New, it holds the first day of the current month to today.
 */
using System;

namespace FinAdmin.UserControls
{
    public partial class ctrDTPicker : DevExpress.XtraEditors.XtraUserControl
    {
        public ctrDTPicker()
        {
            InitializeComponent();
            DateFrom = clsDateFunctions.GetFirstDayOfMonth(DateTime.Today);
            DateTo = DateTime.Today;
        }

        public DateTime DateFrom
        {
            get { return deFrom.DateTime; }
            set { deFrom.DateTime = value; }
        }

        public DateTime DateTo
        {
            get { return deTo.DateTime; }
            set { deTo.DateTime = value; }
        }
    }
}
