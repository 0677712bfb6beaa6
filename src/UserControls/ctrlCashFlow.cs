/*
 * Lets the user pick a start month and fills two read-only grids, each with twelve monthly amount
 * columns. On load the date editor is set to the first day of the current month. Clicking the
 * process button reads that date and relabels the month columns of both grids from one string
 * array. It then binds two lists from clsFinancials to the two binding sources.
 */
using FinDataLib;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;


namespace FinAdmin.UserControls
{    
    public partial class ctrlCashFlow : DevExpress.XtraEditors.XtraUserControl
    {
        public ctrlCashFlow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Feeds the first grid, in the group box captioned Monthly Direct Transactions, and is
        /// replaced on every run.
        /// </summary>
        List<clsFinancials.CashFlowTransaction> MonthlyTransactionTurnover = new List<clsFinancials.CashFlowTransaction>();
        List<clsFinancials.CashFlowTransaction> MonthlyCashFlow = new List<clsFinancials.CashFlowTransaction>();

        /// <summary>
        /// Overwritten from the date editor at the start of each run, before anything reads it.
        /// </summary>
        DateTime DateFrom = DateTime.Now;
        private void ctrlCashFlow_Load(object sender, EventArgs e)
        {
            deDateFrom.DateTime = clsDateFunctions.GetFirstDayOfMonth(DateTime.Now);
        }

        private void btnProcessCashFlow_Click(object sender, EventArgs e)
        {
            MonthlyTransactionTurnover = new List<clsFinancials.CashFlowTransaction>();
            this.DateFrom = deDateFrom.DateTime;
            // Entries 0 to 11 are used, so the array must hold at least twelve or the click throws
            // IndexOutOfRangeException; entry 0 heads the AmountM1 column in both grids.
            string[] Months = clsDateFunctions.GetMonthStringYear(DateFrom);
            colAmountM1.Caption = Months[0];
            colAmountM2.Caption = Months[1];
            colAmountM3.Caption = Months[2];
            colAmountM4.Caption = Months[3];
            colAmountM5.Caption = Months[4];
            colAmountM6.Caption = Months[5];
            colAmountM7.Caption = Months[6];
            colAmountM8.Caption = Months[7];
            colAmountM9.Caption = Months[8];
            colAmountM10.Caption = Months[9];
            colAmountM11.Caption = Months[10];
            colAmountM12.Caption = Months[11];
            colAmountM1G.Caption = Months[0];
            colAmountM2G.Caption = Months[1];
            colAmountM3G.Caption = Months[2];
            colAmountM4G.Caption = Months[3];
            colAmountM5G.Caption = Months[4];
            colAmountM6G.Caption = Months[5];
            colAmountM7G.Caption = Months[6];
            colAmountM8G.Caption = Months[7];
            colAmountM9G.Caption = Months[8];
            colAmountM10G.Caption = Months[9];
            colAmountM11G.Caption = Months[10];
            colAmountM12G.Caption = Months[11];

            MonthlyTransactionTurnover = clsFinancials.GetMonthlyTurnover(DateFrom);
            // Assigning a new list makes the grid rebuild its rows and recompute the footer sums.
            bsCashFlowTransaction.DataSource = MonthlyTransactionTurnover;


            MonthlyCashFlow = new List<clsFinancials.CashFlowTransaction>();
            MonthlyCashFlow = clsFinancials.GetCashFlow(DateFrom);
            bsCashFlowTransactionG.DataSource = MonthlyCashFlow;

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            
        }
    }
}
