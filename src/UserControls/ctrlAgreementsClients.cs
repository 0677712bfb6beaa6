/*
 * Lets staff browse and search instalment agreements, and shows the chosen one in an embedded
 * detail panel. On load the control reads the API key, fills the dealer, status and payment-method
 * lookups, docks a fresh ctrlAgreement and starts bgwLoadAgreementLookup. That worker fills LList,
 * the unfiltered list, from clsLocalDB. When it completes, LoadTempList narrows LList into
 * TempList, which is bound to the list box and the search box. The filter controls change the
 * shared filter fields and re-narrow LList in memory without reloading it. Refresh All pulls the
 * server list on bgwRefreshList, writes it to the local store, and then reloads through the same
 * load path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;

namespace FinAdmin.UserControls
{
    public partial class ctrlAgreementsClients : DevExpress.XtraEditors.XtraUserControl
    {
        #region --- Declarations ---

        /// <summary>
        /// Replaced in Load; used there for the config row and the bank list.
        /// </summary>
        FinDataLib.FINDataContext XDB = new FinDataLib.FINDataContext();
        List<FinDataLib.clsCompanyGroups.DealerList> DList = new List<FinDataLib.clsCompanyGroups.DealerList>();
        List<FinDataLib.clsEnums.StatusItem> AgreementStatusList = new List<FinDataLib.clsEnums.StatusItem>();
        /// <summary>
        /// Not set until the terms radio changes, so until then it holds the enum's zero value.
        /// </summary>
        FinDataLib.clsAgreements.CTerms AgreementTerms;
        /// <summary>
        /// Starts at Debit_Order; Load selects the same member in lueInstalmentMethod, so the
        /// filter and the editor agree.
        /// </summary>
        FinDataLib.clsAgreements.PaymentMethod PaymentMethod = FinDataLib.clsAgreements.PaymentMethod.Debit_Order;
        List<FinDataLib.clsEnums.StatusItem> InstalmentMethod = new List<FinDataLib.clsEnums.StatusItem>();
        /// <summary>
        /// LList is the full list from the last background load; TempList is the filtered, possibly
        /// reordered view bound to the UI; ServerList receives the server pull.
        /// </summary>
        List<FinDataLib.clsAgreements.AgreementLookupList> LList = new List<FinDataLib.clsAgreements.AgreementLookupList>();
        List<FinDataLib.clsAgreements.AgreementLookupList> ServerList = new List<FinDataLib.clsAgreements.AgreementLookupList>();
        List<FinDataLib.clsAgreements.AgreementLookupList> TempList = new List<FinDataLib.clsAgreements.AgreementLookupList>();
        FinDataLib.LayByAgreement layByAgreement = new FinDataLib.LayByAgreement();
        FinDataLib.ClientUser Client = new FinDataLib.ClientUser();
        List<FinDataLib.BankInfo> BIList = new List<FinDataLib.BankInfo>();

        ctrlAgreement ctrlAgreement = new ctrlAgreement();
        /// <summary>
        /// Shared with GetAgreementList, which sends whatever this holds, so it must be filled
        /// before that call.
        /// </summary>
        RestClasses.GetLayByListRequest request = new RestClasses.GetLayByListRequest();
        RestClasses.GetLayByListResponse Resp = new RestClasses.GetLayByListResponse();

        FinDataLib.LBConfig Conf = new FinDataLib.LBConfig();
        string ApiKey = "";
        /// <summary>
        /// Starts true to match chkAllBranches, which the designer checks.
        /// </summary>
        bool AllFilterBranch = true;
        /// <summary>
        /// The last selected agreement; FilterList looks this value up to reselect the row after
        /// reordering. With the initial "0", FindIndex usually returns -1 and nothing is selected.
        /// </summary>
        public string AgreementNumber = "0";
        public string NewContractNumber = "0";
        public string IDNumber = "0";
        /// <summary>
        /// Starts at All (15), the same value the designer gives lueAgreementStatusFilter, and is
        /// passed to both the load and the in-memory filter.
        /// </summary>
        int StatusFilter = (int)FinDataLib.clsAgreements.AgreementStatus.All;

        public int OptionIndex = 0;
        /// <summary>
        /// True only while FilterList rebinds the list, so the selection changes it causes do not
        /// reload the detail panel.
        /// </summary>
        public bool IsFiltering = false;
        /// <summary>
        /// While true, both selection handlers ignore changes.
        /// </summary>
        public bool IsFromCheck = false;
        List<FinDataLib.clsEnums.StatusItem> agreementStatus = new List<FinDataLib.clsEnums.StatusItem>();
        int CurrentSelectedIndex;
        int SelectedBranch;
        int SelectedRow;
        #endregion

        public ctrlAgreementsClients()
        {
            InitializeComponent();
        }

        #region --- Events ---

        private void ctrlAgreementsClients_Load(object sender, EventArgs e)
        {
            XDB = new FinDataLib.FINDataContext();
            Conf = new FinDataLib.LBConfig();
            Conf = XDB.LBConfigs.FirstOrDefault();
            ApiKey = Conf.APIKey;

            DList = new List<FinDataLib.clsCompanyGroups.DealerList>();
            DList = FinDataLib.clsCompanyGroups.GetCompanyDealersList();
            bsDealerList.DataSource = DList;

            AgreementStatusList = new List<FinDataLib.clsEnums.StatusItem>();
            // Each Index is the member's position in declaration order, starting at 0, not its
            // numeric value. The third member gets Index 2. Value is the member name passed
            // through SplitOnCapitalLetters3.
            List<FinDataLib.clsAgreements.AgreementStatus> items = Enum.GetValues(typeof(FinDataLib.clsAgreements.AgreementStatus)).Cast<FinDataLib.clsAgreements.AgreementStatus>().ToList();
            int idx = 0;
            foreach (var item in items)
            {
                FinDataLib.clsEnums.StatusItem SI = new FinDataLib.clsEnums.StatusItem();
                SI.Value = FinDataLib.clsGeneral.SplitOnCapitalLetters3(item.ToString());
                SI.Index = idx;
                AgreementStatusList.Add(SI);
                idx++;
            }

            // One list backs both binding sources; bsASstatusItem is the one that feeds the status
            // lookup.
            bsASstatusItem.DataSource = AgreementStatusList;
            bsAGSstatusItem.DataSource = AgreementStatusList;

            InstalmentMethod = new List<FinDataLib.clsEnums.StatusItem>();
            List<FinDataLib.clsAgreements.PaymentMethod> IM1 = new List<FinDataLib.clsAgreements.PaymentMethod>();
            // lueInstalmentMethod_Closed casts this positional Index straight back to
            // PaymentMethod. The two agree while the enum's values run 0, 1, 2… in declaration
            // order.
            IM1 = Enum.GetValues(typeof(FinDataLib.clsAgreements.PaymentMethod)).Cast<FinDataLib.clsAgreements.PaymentMethod>().ToList();
            idx = 0;
            foreach (var item in IM1)
            {
                FinDataLib.clsEnums.StatusItem SI = new FinDataLib.clsEnums.StatusItem();
                SI.Value = FinDataLib.clsGeneral.SplitOnCapitalLetters3(item.ToString());
                SI.Index = idx;
                InstalmentMethod.Add(SI);
                idx++;
            }

            bsInstalmentMethod.DataSource = InstalmentMethod;
            lueInstalmentMethod.EditValue = (int)FinDataLib.clsAgreements.PaymentMethod.Debit_Order;

            BIList = new List<FinDataLib.BankInfo>();
            BIList = XDB.BankInfos.ToList();
            bsBankInfo.DataSource = BIList;

            // A new detail control is docked to fill pnlAgreement after the panel's existing
            // children are removed.
            ctrlAgreement = new ctrlAgreement();
            for (int i = 0; i < pnlAgreement.Controls.Count; i++) { pnlAgreement.Controls.RemoveAt(i); }
            ctrlAgreement.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlAgreement.Controls.Add(ctrlAgreement);

            // Runs last because the worker reads the filter fields and lookups set above.
            LoadContractList();
        }

        public void LoadContractList()
        {
            // A null dealer, which shows as "All", maps to 15; otherwise the value is the chosen
            // DealerId.
            if (leDealersList.EditValue == null) { SelectedBranch = 15; } else { SelectedBranch = (int)leDealersList.EditValue; }
            // A request made while a load is running is dropped, not queued. The progress panel
            // stays up until RunWorkerCompleted.
            if (!bgwLoadAgreementLookup.IsBusy)
            {
                pgpLoading.Visible = true;
                bgwLoadAgreementLookup.RunWorkerAsync();
            }
        }

        private void rgTerms_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup rgroup = sender as RadioGroup;
            if (rgroup != null)
            {
                // Indexes 0–3 follow the designer items All, 3, 6 and 12.
                switch (rgroup.SelectedIndex)
                {
                    case 0:
                        AgreementTerms = FinDataLib.clsAgreements.CTerms.All;
                        break;
                    case 1:
                        AgreementTerms = FinDataLib.clsAgreements.CTerms.ThreeMonthTerms;
                        break;
                    case 2:
                        AgreementTerms = FinDataLib.clsAgreements.CTerms.SixMonthTerms;
                        break;
                    case 3:
                        AgreementTerms = FinDataLib.clsAgreements.CTerms.TwelveMonthTerms;
                        break;
                }
            }
            // Re-filters the in-memory LList only; nothing is fetched again.
            LoadTempList();
        }

        private void chkAllBranches_CheckedChanged(object sender, EventArgs e)
        {
            // SelectedBranch keeps its last value, so unticking filters by the dealer read at the
            // last load or dealer pick.
            if (chkAllBranches.Checked) { AllFilterBranch = true; } else { AllFilterBranch = false; }
            LoadTempList();
        }

        #endregion

        #region --- Client list ---

        private void rgFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup rgroup = sender as RadioGroup;
            if (rgroup != null)
            {
                // Records the current row before reordering so FilterList can reselect it. If
                // reading the selection throws, the previous AgreementNumber is kept.
                try
                {
                    AgreementNumber = lstTransactions.SelectedValue.ToString();
                }
                catch (Exception)
                {
                }
            }
            OptionIndex = rgroup.SelectedIndex;

            FilterList(rgroup.SelectedIndex);
        }

        /// <summary>
        /// Sorts TempList by the key for Index 0–3 (agreement number, surname, ID, cell). It then
        /// rebinds the list and search box to show that key and shows only the matching lookup
        /// column. Any other Index leaves order and binding as they were. LoadTempList later
        /// replaces TempList, so a filter change drops this order while the display member stays.
        /// </summary>
        public void FilterList(int Index)
        {
            // Must be set before rebinding, since rebinding fires
            // lstTransactions_SelectedIndexChanged.
            IsFiltering = true;

            switch (Index)
            {
                case 0:
                    TempList = TempList.OrderBy(x => x.AgreementNumber).ToList();
                    bsAgreementLookupList.DataSource = TempList;
                    lstTransactions.DataSource = bsAgreementLookupList;
                    lstTransactions.DisplayMember = "AgreementNumber";
                    leTransactions.Properties.DisplayMember = "AgreementNumber";
                    leTransactions.Properties.Columns[0].Visible = true;
                    leTransactions.Properties.Columns[1].Visible = false;
                    leTransactions.Properties.Columns[2].Visible = false;
                    leTransactions.Properties.Columns[3].Visible = false;
                    break;
                case 1:
                    TempList = TempList.OrderBy(x => x.ClientSurname).ToList();
                    bsAgreementLookupList.DataSource = TempList;
                    lstTransactions.DataSource = bsAgreementLookupList;
                    lstTransactions.DisplayMember = "ClientSurname";
                    leTransactions.Properties.DisplayMember = "ClientSurname";
                    leTransactions.Properties.Columns[0].Visible = false;
                    leTransactions.Properties.Columns[1].Visible = true;
                    leTransactions.Properties.Columns[2].Visible = false;
                    leTransactions.Properties.Columns[3].Visible = false;
                    break;
                case 2:
                    TempList = TempList.OrderBy(x => x.ClientID).ToList();
                    bsAgreementLookupList.DataSource = TempList;
                    lstTransactions.DataSource = bsAgreementLookupList;
                    lstTransactions.DisplayMember = "ClientID";
                    leTransactions.Properties.DisplayMember = "ClientID";
                    leTransactions.Properties.Columns[0].Visible = false;
                    leTransactions.Properties.Columns[1].Visible = false;
                    leTransactions.Properties.Columns[2].Visible = true;
                    leTransactions.Properties.Columns[3].Visible = false;
                    break;
                case 3:
                    TempList = TempList.OrderBy(x => x.ClientCell).ToList();
                    bsAgreementLookupList.DataSource = TempList;
                    lstTransactions.DataSource = bsAgreementLookupList;
                    lstTransactions.DisplayMember = "ClientCell";
                    leTransactions.Properties.DisplayMember = "ClientCell";
                    leTransactions.Properties.Columns[0].Visible = false;
                    leTransactions.Properties.Columns[1].Visible = false;
                    leTransactions.Properties.Columns[2].Visible = false;
                    leTransactions.Properties.Columns[3].Visible = true;
                    break;
            }

            // FindIndex returns -1 when the agreement is no longer in TempList, which clears the
            // selection. TopIndex then scrolls the found row to the top.
            lstTransactions.SelectedIndex = CurrentSelectedIndex = TempList.FindIndex(x => x.AgreementNumber == this.AgreementNumber);
            lstTransactions.TopIndex = lstTransactions.SelectedIndex;
            IsFiltering = false;
        }

        private void leTransactions_EditValueChanged(object sender, EventArgs e)
        {
            if (!IsFromCheck)
            {
                if (leTransactions.EditValue != null)
                {
                    // The search box's value member is AgreementNumber, so setting SelectedValue
                    // selects that row. The list's own handler then loads the detail panel.
                    lstTransactions.SelectedValue = leTransactions.EditValue.ToString();
                    int currentSelectedIndex = lstTransactions.SelectedIndex;
                    int currentTopIndex = lstTransactions.TopIndex;
                    lstTransactions.TopIndex = currentSelectedIndex;
                }
            }
        }

        #endregion

        #region --- Lay-By Match ---

        /// <summary>
        /// Runs on a worker thread. LoadCAsync contains no await, so it runs to the end before
        /// DoWork returns, and LList is filled when RunWorkerCompleted runs.
        /// </summary>
        private void bgwLoadAgreementLookup_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = LoadCAsync(worker, e);
        }

        private async Task<long> LoadCAsync(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long result = 0;
            if (worker.CancellationPending) { e.Cancel = true; } else
            {
                try
                {
                    LList = new List<FinDataLib.clsAgreements.AgreementLookupList>();
                    // Filters on the fields as they stand when the worker starts; the UI thread
                    // can change them meanwhile.
                    LList = clsLocalDB.GetAgreementLookupList(StatusFilter, AllFilterBranch, SelectedBranch, AgreementTerms, PaymentMethod);
                }
                catch (Exception)
                {
                    throw;
                }
            }

            return result;
        }

        /// <summary>
        /// Asks for the widest list: all branches, dealer 0, LastLayById 0, status 15 and all
        /// terms, but with the current PaymentMethod. A null response shows a message and returns
        /// an empty list. A non-success status also returns empty. The local ServerList hides the
        /// field of the same name, so the field is left untouched.
        /// </summary>
        private async Task<List<FinDataLib.clsAgreements.AgreementLookupList>> RefreshLookupListFromServer()
        {
            List<FinDataLib.clsAgreements.AgreementLookupList> ServerList = new List<FinDataLib.clsAgreements.AgreementLookupList>();

            request = new RestClasses.GetLayByListRequest();
            request.ApiKey = ApiKey;
            request.AllBranchFilter = true;
            request.DealerID = 0;
            request.LastLayById = 0;
            request.paymentMethod = PaymentMethod;
            request.StatusFilter = (int)FinDataLib.clsAgreements.AgreementStatus.All;
            request.Terms = FinDataLib.clsAgreements.CTerms.All;
            request.ByUser = PubClass.UserName;

            Resp = new RestClasses.GetLayByListResponse();
            try
            {
                Resp = await GetAgreementList();
                if (Resp == null)
                {
                    XtraMessageBox.Show("Error", "LayBy", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return ServerList;
                }
                else
                {
                    if (Resp.CallStatusFlag != RestClasses.CallStatusFlag.Success) { } else { ServerList = Resp.agreementLookups; }
                }
            }
            catch (Exception)
            {

                throw;
            }

            return ServerList;
        }

        private async Task<RestClasses.GetLayByListResponse> GetAgreementList()
        {
            return await RestService.RequestAgreementList(request);
        }

        /// <summary>
        /// Runs on the UI thread, so binding TempList to controls is allowed here.
        /// </summary>
        private void bgwLoadAgreementLookup_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LoadTempList();
            pgpLoading.Visible = false;
            bsAgreementLookupList.DataSource = TempList;

            leTransactions.Focus();
        }

        private void lueAgreementStatusFilter_Closed(object sender, ClosedEventArgs e)
        {
            // Closed fires whenever the popup shuts, even when nothing changed. It stores the
            // chosen positional Index and re-filters in memory.
            StatusFilter = (int)lueAgreementStatusFilter.EditValue;
            LoadTempList();
        }

        private void lstTransactions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsFromCheck)
            {
                if (!IsFiltering)
                {
                    if (lstTransactions.ItemCount > 0)
                    {
                        // SelectedValue is the AgreementNumber, because of the value member.
                        // IDNumber comes from the bound row itself.
                        AgreementNumber = lstTransactions.SelectedValue.ToString();
                        IDNumber = ((FinDataLib.clsAgreements.AgreementLookupList)lstTransactions.SelectedItem).ClientID;
                        LoadAgreement(AgreementNumber);
                    }
                }
            }
        }

        private void LoadAgreement(string agreementNumber)
        {
            // Empty or null numbers are ignored. Otherwise the number must be set before
            // ctrlAgreement.LoadAgreement reads it.
            if (agreementNumber != "" && agreementNumber != null)
            {
                ctrlAgreement.AgreementNumber = agreementNumber;
                ctrlAgreement.LoadAgreement();
            }
        }

        private void LoadTempList()
        {
            TempList = new List<FinDataLib.clsAgreements.AgreementLookupList>();
            // Applies every current filter field to LList and rebinds. The record count then shows
            // the filtered total, not the LList total.
            TempList = clsLocalDB.LoadFilteredList(LList, StatusFilter, AllFilterBranch, SelectedBranch, AgreementTerms, PaymentMethod);
            bsAgreementLookupList.DataSource = TempList;
            lblRecordCount.Text = TempList.Count.ToString();
        }

        private void btnRefeshList_Click(object sender, EventArgs e)
        {
            // Reloads from the local store only; Refresh All is the path that pulls from the
            // server.
            LoadContractList();
        }

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
        }

        private void btnRefreshAll_Click(object sender, EventArgs e)
        {
            // Cleared first so a failed pull leaves an empty list for the completion handler. The
            // button stays disabled until the worker completes.
            ServerList = new List<FinDataLib.clsAgreements.AgreementLookupList>();
            if (!bgwRefreshList.IsBusy)
            {
                btnRefreshAll.Enabled = false;
                pgpLoading.Visible = true;
                bgwRefreshList.RunWorkerAsync();
            }
        }

        private void bgwRefreshList_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = ProcessList(worker, e);
        }

        private long ProcessList(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long result = 0;
            if (worker.CancellationPending) { e.Cancel = true; } else
            {
                try
                {                    
                    // Calls FinDataLib.clsAgreements.RefreshLookupListFromServer, not this
                    // control's method of the same name. Any exception leaves ServerList empty.
                    ServerList = FinDataLib.clsAgreements.RefreshLookupListFromServer();
                }
                catch (Exception)
                {
                }
            }

            return result;
        }

        private void bgwRefreshList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Writes the pulled rows to the local store, then reloads from it. If a load worker is
            // still busy, LoadContractList skips that reload.
            clsLocalDB.UpdateAgreementListFromServer(ServerList);
            LoadContractList();
            btnRefreshAll.Enabled = true;
            pgpLoading.Visible = false;
        }

        private void leDealersList_Closed(object sender, ClosedEventArgs e)
        {
            // When All is ticked, the dealer choice is not applied here. LoadContractList still
            // reads it on the next reload.
            if (!AllFilterBranch)
            {
                if (leDealersList.EditValue == null) { SelectedBranch = 15; } else { SelectedBranch = (int)leDealersList.EditValue; }
                LoadTempList();
            }
        }

        private void lueInstalmentMethod_Closed(object sender, ClosedEventArgs e)
        {
            // Turns the positional Index back into the enum and re-filters in memory.
            PaymentMethod = (FinDataLib.clsAgreements.PaymentMethod)(int)lueInstalmentMethod.EditValue;
            LoadTempList();
        }
    }
}
