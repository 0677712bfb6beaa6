/*
 * Company groups and their dealers. The left grid lists the groups (CompanyGroup), the right one the
 * dealers (DealerInfo, the ones clsCompanyGroups.GetCompanyDealersList lists), or only the picked
 * group's dealers where "Dealers of the picked group only" is ticked. The editors under each grid
 * show the picked group's name and the picked dealer's trading and registered name, e-mail, debtor
 * number, branch database and group: picking a group there assigns the dealer to it. New Group adds
 * a group (saved at once, so dealers can be assigned to it); New Dealer adds a dealer. Save writes
 * every change made on the screen.
 */
using DevExpress.XtraEditors;
using FinDataLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class ctrlCompanyGroups : XtraUserControl
    {
        FINDataContext XDB;
        List<CompanyGroup> groups = new List<CompanyGroup>();
        List<DealerInfo> dealers = new List<DealerInfo>();

        public ctrlCompanyGroups()
        {
            InitializeComponent();
        }

        private void ctrlCompanyGroups_Load(object sender, EventArgs e)
        {
            XDB = new FINDataContext();
            groups = XDB.CompanyGroups.OrderBy(x => x.GroupName).ToList();
            dealers = XDB.DealerInfos.OrderBy(x => x.TradingName).ToList();
            bsGroups.DataSource = groups;
            LoadGroupLookup();
            ShowDealers();
        }

        /// <summary>
        /// The groups a dealer can be given, after "(no group)" (GroupID 0).
        /// </summary>
        private void LoadGroupLookup()
        {
            List<CompanyGroup> lookup = new List<CompanyGroup> { new CompanyGroup { GroupID = 0, GroupName = "(no group)" } };
            lookup.AddRange(groups);
            lueGroup.Properties.DataSource = lookup;
        }

        private void ShowDealers()
        {
            CompanyGroup group = bsGroups.Current as CompanyGroup;
            // The first row is picked before the list changes, so the picked row is never past
            // the end of a shorter list.
            if (bsDealers.Count > 0)
            {
                bsDealers.Position = 0;
            }
            if (chkGroupOnly.Checked)
            {
                bsDealers.DataSource = dealers.Where(x => group != null && x.GroupID == group.GroupID).ToList();
            }
            else
            {
                bsDealers.DataSource = dealers;
            }
            bsDealers.ResetBindings(false);
        }

        private void bsGroups_CurrentChanged(object sender, EventArgs e)
        {
            if (chkGroupOnly.Checked)
            {
                ShowDealers();
            }
        }

        private void chkGroupOnly_CheckedChanged(object sender, EventArgs e)
        {
            ShowDealers();
        }

        private void btnNewGroup_Click(object sender, EventArgs e)
        {
            // Adding a group saves at once, and with it every pending change, so the names are
            // checked first as Save checks them.
            if (!NamesGiven())
            {
                return;
            }
            CompanyGroup group = new CompanyGroup { GroupName = "New Group" };
            XDB.CompanyGroups.InsertOnSubmit(group);
            XDB.SubmitChanges();
            groups.Add(group);
            LoadGroupLookup();
            bsGroups.ResetBindings(false);
            bsGroups.Position = groups.Count - 1;
            txtGroupName.Focus();
        }

        private void btnNewDealer_Click(object sender, EventArgs e)
        {
            CompanyGroup group = bsGroups.Current as CompanyGroup;
            DealerInfo dealer = new DealerInfo { TradingName = "", GroupID = chkGroupOnly.Checked && group != null ? group.GroupID : 0 };
            XDB.DealerInfos.InsertOnSubmit(dealer);
            dealers.Add(dealer);
            ShowDealers();
            bsDealers.Position = bsDealers.IndexOf(dealer);
            txtTradingName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!NamesGiven())
            {
                return;
            }
            XDB.SubmitChanges();
            LoadGroupLookup();
            ShowDealers();
            gvGroups.RefreshData();
            XtraMessageBox.Show("The groups and dealers are saved.", "Company Groups", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Ends the edits; true when every group has a name and every dealer a trading name.</summary>
        private bool NamesGiven()
        {
            bsGroups.EndEdit();
            bsDealers.EndEdit();
            if (groups.Any(x => string.IsNullOrWhiteSpace(x.GroupName)))
            {
                XtraMessageBox.Show("Every group needs a name.", "Company Groups", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (dealers.Any(x => string.IsNullOrWhiteSpace(x.TradingName)))
            {
                XtraMessageBox.Show("Every dealer needs a trading name.", "Company Groups", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
    }
}
