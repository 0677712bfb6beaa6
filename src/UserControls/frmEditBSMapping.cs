/*
 * Analyses one bank statement line's mapping: shows the line, the mapping it has, the mapping lines
 * whose text its description holds (what the credit and debit passes would map it to) and the
 * agreement number found in it; the user may map it to a mapping, or pick an agreement to map it
 * to that agreement's client mapping (made when missing). Opened by ctrlBankStatementMapping's
 * "Analize Mapping" with BSID (the line) and LList (the agreements).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FinDataLib;

namespace FinAdmin.UserControls
{
    public partial class frmEditBSMapping : XtraForm
    {
        FINDataContext XDB = new FINDataContext();
        BankStatement Line;
        List<BSMapping> MappingList = new List<BSMapping>();

        public int BSID;
        public List<clsAgreements.AgreementLookupList> LList = new List<clsAgreements.AgreementLookupList>();

        public frmEditBSMapping()
        {
            InitializeComponent();
        }

        private void frmEditBSMapping_Load(object sender, EventArgs e)
        {
            Line = XDB.BankStatements.Where(x => x.ID == BSID).FirstOrDefault();
            if (Line == null)
            {
                XtraMessageBox.Show("The bank statement line was not found.", "Mapping", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnSave.Enabled = false;
                return;
            }
            txtDate.Text = Line.TransactionDate.ToShortDateString();
            txtDescription.Text = Line.TransactionDescription;
            txtDebit.Text = Line.Debit.ToString("N2");
            txtCredit.Text = Line.Credit.ToString("N2");
            txtMappedTo.Text = Line.Mapped && Line.BSMapping != null ? Line.BSMapping.EntityNumber + " - " + Line.BSMapping.Description : "Not mapped";

            bsAgreements.DataSource = LList;
            LoadMappingList();
            leMapping.EditValue = Line.Mapped ? (object)Line.MappingID : null;
            Analyse();
        }

        void LoadMappingList()
        {
            MappingList = clsAgreements.LoadMappings();
            bsMappings.DataSource = MappingList;
        }

        /// <summary>
        /// Lists the mapping lines whose text the description holds, and the agreement whose number
        /// (the first word holding "LB3") is in it with its dealer.
        /// </summary>
        void Analyse()
        {
            lstAnalysis.Items.Clear();
            string description = Line.TransactionDescription ?? string.Empty;
            foreach (var cdg in new[] { "D", "C", "G" })
            {
                foreach (var item in clsAgreements.LoadAllMappingsLines(cdg).Where(x => description.Contains(x.Description)))
                {
                    var map = MappingList.Where(x => x.ID == item.MappingID).FirstOrDefault();
                    lstAnalysis.Items.Add(cdg + ": \"" + item.Description + "\" maps to " + (map == null ? "?" : map.EntityNumber + " - " + map.Description));
                }
            }
            string agreementNumber = description.ToUpper().Split(' ').Where(x => x.Contains("LB3")).FirstOrDefault();
            if (agreementNumber != null)
            {
                lstAnalysis.Items.Add("Agreement " + agreementNumber + ": LayById " + clsAgreements.GetLayByID(agreementNumber) + ", dealer " + clsAgreements.GetLayByDealerID(agreementNumber));
            }
            if (lstAnalysis.Items.Count == 0)
            {
                lstAnalysis.Items.Add("No mapping line matches this description.");
            }
        }

        private void leAgreement_EditValueChanged(object sender, EventArgs e)
        {
            var agreement = LList.Where(x => x.AgreementNumber == leAgreement.EditValue as string).FirstOrDefault();
            if (agreement == null)
            {
                return;
            }
            clsAgreements.CreateClientMapping(agreement.AgreementNumber, agreement.ClientSurname);
            LoadMappingList();
            var map = MappingList.Where(x => x.EntityNumber == agreement.AgreementNumber.Trim()).FirstOrDefault();
            leMapping.EditValue = map == null ? null : (object)map.ID;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (leMapping.EditValue == null)
            {
                XtraMessageBox.Show("Please select a mapping.", "Mapping", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            XDB.ExecuteCommand("UPDATE BankStatement set Mapped = 1, MappingID = {0} WHERE ID = {1}", Convert.ToInt32(leMapping.EditValue), BSID);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
