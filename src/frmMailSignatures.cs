/*
 * Edit Mail Signatures (File menu, not modal): the program's users, and for the one picked, the
 * signature that ends the mails the program composes for that user (Users.MailSignature; see
 * Classes/clsMailSignature.cs). Save writes the signature shown to the picked user.
 */
using DevExpress.XtraEditors;
using FinDataLib;
using System;
using System.Linq;
using System.Windows.Forms;

namespace FinAdmin
{
    public partial class frmMailSignatures : XtraForm
    {
        FINDataContext FinDB = new FINDataContext();

        public frmMailSignatures()
        {
            InitializeComponent();
        }

        private void frmMailSignatures_Load(object sender, EventArgs e)
        {
            bsUsers.DataSource = FinDB.Users.OrderBy(x => x.UserName).ToList();
            ShowSignature();
        }

        private void gvUsers_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowSignature();
        }

        private void ShowSignature()
        {
            User user = gvUsers.GetRow(gvUsers.FocusedRowHandle) as User;
            memSignature.Text = user == null ? "" : user.MailSignature ?? "";
            memSignature.Enabled = user != null;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            User user = gvUsers.GetRow(gvUsers.FocusedRowHandle) as User;
            if (user == null)
            {
                return;
            }
            user.MailSignature = memSignature.Text;
            FinDB.SubmitChanges();
            XtraMessageBox.Show("The mail signature of " + user.UserName + " is saved.", "Mail Signatures", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
