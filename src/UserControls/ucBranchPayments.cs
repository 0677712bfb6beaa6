/*
 * "Payments at Dealer", opened by the main window's "Branch Payments" button: the branch payment
 * recon and the branch non-payment recon, each on its own tab. The main window wires btnClose.
 */
using DevExpress.XtraEditors;

namespace FinAdmin.UserControls
{
    public partial class ucBranchPayments : XtraUserControl
    {
        public ucBranchPayments()
        {
            InitializeComponent();
        }
    }
}
