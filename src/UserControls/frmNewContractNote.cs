/*
 * The notes of one agreement and a box to add one. The caller sets UserName and layByAgreement
 * before showing it. Save stores the typed note, dated now and attributed to UserName, through
 * clsAgreements.AddContractNote, then closes with OK.
 */
using DevExpress.XtraEditors;
using FinDataLib;
using System;
using System.Linq;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class frmNewContractNote : DevExpress.XtraEditors.XtraForm
    {
        public string UserName = "";
        public LayByAgreement layByAgreement = new LayByAgreement();

        public frmNewContractNote()
        {
            InitializeComponent();
        }

        private void frmNewContractNote_Load(object sender, EventArgs e)
        {
            txtAgreementNumber.Text = layByAgreement.AgreementNumber;
            LoadNotes();
            ActiveControl = memoNote;
        }

        private void LoadNotes()
        {
            using (FINDataContext XDB = new FINDataContext())
            {
                bsContractNotes.DataSource = XDB.ContractNotes.Where(x => x.LayById == layByAgreement.LayById).OrderByDescending(x => x.NoteDate).ToList();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (memoNote.Text.Trim() == "")
            {
                XtraMessageBox.Show("Please type a note.", "Contract Note", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            clsAgreements.AddContractNote(layByAgreement.LayById, memoNote.Text.Trim(), UserName);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
