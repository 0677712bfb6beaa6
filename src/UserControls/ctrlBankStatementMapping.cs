/*
 * Shows a bank account's statement lines for the chosen date range and filter, and maps unmapped
 * lines to mapping entries, writing the results straight to the database. Picking an account
 * reloads BSFilteredList through LoadBStatementMapping and then, depending on FOP, starts either
 * the credit pass or the debit pass in the background, one pass at a time. A pass reads
 * BSFilteredList as held when it starts and writes through its own context, so the list has to be
 * loaded before a pass starts. On load, two other workers fill the agreement lookup list and the
 * mapping list. The popup menu and drag handlers act on the row kept in SelectedRow or on the row
 * where the drag started.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FinDataLib;
using System.Threading;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using AutoMapper;
using System.Globalization;

namespace FinAdmin.UserControls {
    public partial class ctrlBankStatementMapping : XtraUserControl {
        /// <summary>
        /// Shared by UI handlers; the Load handler replaces it with a fresh context before first
        /// use.
        /// </summary>
        FINDataContext XDB = new FINDataContext();
		ctrDTPicker DTP = new ctrDTPicker();
        DateTime DateFrom;
        DateTime DateTo;

		/// <summary>
		/// Chosen by rgBSFilter; decides which rows LoadBStatementMapping fetches and which
		/// auto-map pass runs after an account is picked.
		/// </summary>
		clsAgreements.BSFilterOption FOP = clsAgreements.BSFilterOption.Credits;

		List<BankStatement> BSList = new List<BankStatement>();
		List<BankStatement> BSImportList = new List<BankStatement>();
		/// <summary>
		/// Rows bound to the statement grid; an auto-map pass iterates the list held when it starts,
		/// so replacing it during a pass changes what later passes see.
		/// </summary>
		List<BankStatement> BSFilteredList = new List<BankStatement>();
		List<clsAgreements.AgreementLookupList> LList = new List<clsAgreements.AgreementLookupList>();
		List<FinDataLib.BSMapping> MappingList = new List<FinDataLib.BSMapping>();
		List<FinDataLib.BSMappingLine> MappingLineList = new List<FinDataLib.BSMappingLine>();
		FinDataLib.BSMapping Mapping = new FinDataLib.BSMapping();
		List<FinDataLib.BSMappingLine> MapLineList = new List<FinDataLib.BSMappingLine>();
		List<BankStatement> AutoMapBSList = new List<BankStatement>();
		clsAgreements.BSFilterOption AutoMapFOP = clsAgreements.BSFilterOption.Credits;
		int AutoMapBankAccountID;
		/// <summary>
		/// Mapping type passed to LoadAllMappingsLines; AutoMapBS overwrites it from FOP before
		/// each credit pass.
		/// </summary>
		string CDG = "D";

		int BankAccountID;
		int SelectedRecordID;
		int SelectedMapping;
		int PrevBSTRindex;
		int PrevMAPTRindex;
		public decimal RowToStart;
		/// <summary>
		/// Row handle used by the popup menu items; set both by focus changes and by row clicks.
		/// </summary>
		int SelectedRow;
		GridHitInfo downHitInfo;

		public ctrlBankStatementMapping() {
			InitializeComponent();
			CultureInfo culture = new CultureInfo(Thread.CurrentThread.CurrentCulture.Name);
			// Forces "." as decimal separator and a space as group separator on the UI thread's
			// culture, so grid numbers such as the N2 credit column format the same on every
			// machine; the culture is replaced only when either separator differs.
			if (culture.NumberFormat.NumberDecimalSeparator != "." || culture.NumberFormat.NumberGroupSeparator != " ") {
				culture.NumberFormat.NumberDecimalSeparator = ".";
				culture.NumberFormat.NumberGroupSeparator = " ";
				Thread.CurrentThread.CurrentCulture = culture;
			}

            DTP.deFrom.Closed += DeFrom_Closed;
            DTP.deTo.Closed += DeTo_Closed;
        }

        private void DeTo_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // LoadBStatementMapping reads both dates from the picker again, so this assignment and
            // the one in DeFrom_Closed only keep the fields current between reloads.
            DateTo = DTP.DateTo;
            LoadBStatementMapping();
        }

        private void DeFrom_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            DateFrom = DTP.DateFrom;
            LoadBStatementMapping();
        }

        private void ctrlBankStatementMapping_Load(object sender, EventArgs e) {
			// A new context each time the control loads, so entities are not carried over from an
			// earlier load.
			XDB = new FINDataContext();
			bsBankAccount.DataSource = XDB.BankAccountsFFs.OrderBy(x => x.Account_Name).ToList();
			// Removes whatever the designer placed in pnlDTP, back to front so the removals don't
			// shift indices, before hosting the date picker there.
			for (int i = pnlDTP.Controls.Count - 1; i >= 0; i--) {
				pnlDTP.Controls.RemoveAt(i);
			}
			DTP.Dock = DockStyle.Fill;
            pnlDTP.Controls.Add(DTP);

            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;

            
			// Both loads run on background workers and share pgpLoading, so whichever finishes
			// first hides the panel.
			LoadContractList();
			LoadMappings();
		}

		private void rgBSFilter_SelectedIndexChanged(object sender, EventArgs e) {
			RadioGroup radios = sender as RadioGroup;
			if (radios != null) {
				var index = radios.SelectedIndex;
				// Index -1 (nothing selected) matches no case and leaves FOP as it was, but the
				// list is still reloaded.
				switch (index) {
					case 0:
						FOP = clsAgreements.BSFilterOption.Credits;
						break;
					case 1:
						FOP = clsAgreements.BSFilterOption.Debits;
						break;
					case 2:
						FOP = clsAgreements.BSFilterOption.All;
						break;
				}
			}
			LoadBStatementMapping();
		}

		private void leBankAccountsRec_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e) {
			// Convert.ToInt32 turns a null EditValue into 0, which LoadBStatementMapping rejects
			// with a warning.
			BankAccountID = Convert.ToInt32(leBankAccountsRec.EditValue);
			// Must run before the auto-map pass, because both passes work on the BSFilteredList
			// this call fills. With the All filter no pass is started.
			LoadBStatementMapping();

			// RunWorkerAsync throws while a pass is busy, so a pick made while a pass runs starts
			// no new pass.
			if (bgwAutoMap.IsBusy || bgwAutoMapDebits.IsBusy)
				return;
			switch (FOP){
				case clsAgreements.BSFilterOption.Credits:
					AutoMapBS();
					break;
				case clsAgreements.BSFilterOption.Debits:
					AutoMapDebits();
					break;
			}

		}

		void LoadBStatementMapping() {
			// Zero means no account has been picked yet; the grid keeps its current rows.
			if (BankAccountID == 0) {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a bank account.", "Import", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;

            // The grid binding points at the new list itself, so rows shown are exactly what
            // LoadFilteredBankStatement returned for the range and filter.
            BSFilteredList = clsAgreements.LoadFilteredBankStatement(DateFrom, DateTo, BankAccountID,FOP);
			bsBankStatementFiltered.DataSource = BSFilteredList;
        }

		#region Background Worker - Import

		public void LoadContractList() {
			if (!bgwLoadT.IsBusy) {
				pgpLoading.Visible = true;
				bgwLoadT.RunWorkerAsync();
			}
		}

		private void bgwLoadT_DoWork(object sender, DoWorkEventArgs e) {
			var worker = sender as BackgroundWorker;
			// The worker always returns 0; the useful result is the LList field, read back on the
			// UI thread when the worker completes.
			e.Result = LoadC(worker, e);
		}

		long LoadC(BackgroundWorker worker, DoWorkEventArgs e) {
			long count = 0;

			if (worker.CancellationPending) {
				e.Cancel = true;
			} else {
				try {
					// LList is replaced before the call, so if GetAgreementLookupList throws, the
					// completion handler binds an empty list and the exception reaches e.Error.
					LList = new List<clsAgreements.AgreementLookupList>();
					LList = clsLocalDB.GetAgreementLookupList((int)clsAgreements.AgreementStatus.All, true, 0, clsAgreements.CTerms.All, clsAgreements.PaymentMethod.All);
                } catch (Exception) {
                    throw;
				}
			}
			return count;
		}

		private void bgwLoadT_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			pgpLoading.Visible = false;
			bsAgreementLookupList.DataSource = LList;
		}

		#endregion

		#region Background Worker - Report

		void LoadMappings() {
			if (!bgwLoadMappings.IsBusy) {
				pgpLoading.Visible = true;
				bgwLoadMappings.RunWorkerAsync();
			}
		}

		private void bgwLoadMappings_DoWork(object sender, DoWorkEventArgs e) {
			var worker = sender as BackgroundWorker;
			e.Result = Mappings(worker, e);
		}

		long Mappings(BackgroundWorker worker, DoWorkEventArgs e) {
			long count = 0;

			if (worker.CancellationPending) {
				e.Cancel = true;
			} else {
				try {
					// Any exception is caught here and MappingList keeps its previous contents,
					// which the completion handler binds again.
					MappingList = clsAgreements.LoadMappings();
				} catch (Exception) {
				}

			}
			return count;
		}

		private void bgwLoadMappings_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			pgpLoading.Visible = false;
			bsMapping.DataSource = MappingList;
			// The mapping grid groups by CDG, so refreshing also re-applies that grouping to the
			// new list.
			gvMapping.RefreshData();
		}

		#endregion

		private void leMappings_EditValueChanged(object sender, EventArgs e) {
			if (leMappings.EditValue != null && leMappings.EditValue.ToString() != string.Empty) {
				FinDataLib.BSMapping SelMap = new FinDataLib.BSMapping();
				// Finds the mapping whose ID is the lookup's value; because gvMapping is grouped,
				// its list index must be turned into a row handle before it can be focused.
				SelMap = MappingList.Where(x => x.ID == (int)leMappings.EditValue).FirstOrDefault();
				int index = gvMapping.GetRowHandle(bsMapping.IndexOf(SelMap));
				gvMapping.FocusedRowHandle = index;
			}
		}

		private void btnAutoMappings_Click(object sender, EventArgs e) {
			// Uses the agreements loaded by bgwLoadT; before that worker completes LList is empty
			// and nothing is created.
			foreach (var item in LList) {
				clsAgreements.CreateClientMapping(item.AgreementNumber, item.ClientSurname);
			}
			LoadMappings();
		}

		private void gvBankStatements_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
			SelectedRow = e.FocusedRowHandle;
		}

		private void gvBankStatements_MouseDown(object sender, MouseEventArgs e) {
			var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			downHitInfo = null;

			// A drag can only start from a plain left press on a data row; any modifier key or a
			// press on a header or group row clears the start point.
			GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
			if (ModifierKeys != Keys.None)
				return;
			if (e.Button == MouseButtons.Left && hitInfo.RowHandle >= 0)
				downHitInfo = hitInfo;
		}

		

		private void gvBankStatements_MouseMove(object sender, MouseEventArgs e) {
			var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			if (e.Button == MouseButtons.Left && downHitInfo != null) {
				Size dragSize = SystemInformation.DragSize;
				// The drag starts once the pointer leaves a system drag-size rectangle centred on
				// the press point; for a 4x4 drag size pressed at (100, 50), that rectangle runs
				// from (98, 48) to (102, 52).
				Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2, downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);
				if (!dragRect.Contains(new Point(e.X, e.Y))) {
					FinDataLib.BankStatement item;
					item = (FinDataLib.BankStatement)view.GetRow(downHitInfo.RowHandle);
					string description = item.TransactionDescription;
					// The dragged line's ID is kept in SelectedRecordID while only its description
					// text travels as drag data.
					SelectedRecordID = item.ID;
					view.GridControl.DoDragDrop(description, DragDropEffects.Move);
					downHitInfo = null;
					// Marks the mouse event as handled so the grid does not also treat the move as
					// a selection.
					DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
				}
			}
		}

		private void gvBankStatements_MouseUp(object sender, MouseEventArgs e) {
			if (e.Button != MouseButtons.Right)
				return;
			// The menu opens only when the right click lands on the empty area below the rows;
			// every other hit returns here.
			if (gvBankStatements.CalcHitInfo(e.Location).HitTest != GridHitTest.EmptyRow)
				return;
			pmBSMapping.ShowPopup(Control.MousePosition);
		}

		private void gcBankStatements_DragOver(object sender, DragEventArgs e) {
			// Accepts any string payload, which is what gvBankStatements_MouseMove sends.
			if (e.Data.GetDataPresent(typeof(System.String))) {
				e.Effect = DragDropEffects.Move;
			} else {
				e.Effect = DragDropEffects.None;
			}
		}

		private void gvBankStatements_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
			SelectedRow = e.RowHandle;
		}

		private void bbtnEditBSMapping_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// Reads the ID from the row handle in SelectedRow; a handle that does not point at
			// a data row gives no ID, and nothing is opened.
			var BSIDValue = gvBankStatements.GetRowCellValue(SelectedRow, "ID");
			if (BSIDValue == null)
				return;
			var BSID = (int)BSIDValue;
			var frm = new frmEditBSMapping() {
				BSID = BSID,
				LList = LList
			};
			frm.ShowDialog();
		}

		private void btnRemoveFromBS_Click(object sender, EventArgs e) {

			// The confirmation is asked before checking the selection, so with no rows checked the
			// user is asked and then nothing happens.
			if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to remove selected transactions?", "MBank Statement", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				if (gvBankStatements.SelectedRowsCount == 0) {
					return;
				} else {
					// With checkbox row selection, these are the checked rows; each is deleted by
					// ID in its own short-lived context and command.
					foreach (var item in gvBankStatements.GetSelectedRows()) {
						int id = Convert.ToInt32((gvBankStatements.GetRowCellValue(item, "ID")).ToString().Trim());
						using(FinDataLib.FINDataContext XDB=new FINDataContext()){
							XDB.ExecuteCommand("DELETE From BankStatement  WHERE ID = {0}", id);
						}
					}
					// Reloads from the database so the removed rows disappear from the grid.
					LoadBStatementMapping();
				}
			}
		}

		private void btnClose_Click(object sender, EventArgs e) {
		}

		private void bbtnCreateSplit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			var BSID = (int)gvBankStatements.GetRowCellValue(SelectedRow, "ID");
			var frm = new frmEditBSSplitcs() {
				IsNew = true,
				BSID = BSID
			};
			frm.Show();
		}

		private void pmBSMapping_BeforePopup(object sender, CancelEventArgs e) {
			FinDataLib.BankStatement BSMap = new FinDataLib.BankStatement();
			BSMap = (FinDataLib.BankStatement)bsBankStatementFiltered.Current;
			if (BSMap != null) {
				// Create is offered only for a line that is neither split nor a split child
				// (SplitID 0); Edit and Remove only for a split parent. For a child line all three
				// are hidden, while the mapping item stays visible.
				bbtnCreateSplit.Visibility = !BSMap.Split && BSMap.SplitID == 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
				bbtnEditSplitRecords.Visibility = BSMap.Split && BSMap.SplitID == 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
				bbtnRemoveSplitRecords.Visibility = BSMap.Split && BSMap.SplitID == 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
			} else {
				// With no current line there is nothing for the menu's items to act on.
				e.Cancel = true;
			}
		}

		private void bbtnEditSplitRecords_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			var BSID = (int)gvBankStatements.GetRowCellValue(SelectedRow, "ID");
			var frm = new frmEditBSSplitcs() {
				IsNew = false,
				BSID = BSID
			};
			frm.Show();
		}

		private void bbtnRemoveSplitRecords_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to remove split Records?", "Remove Split", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				var BSID = (int)gvBankStatements.GetRowCellValue(SelectedRow, "ID");
                // Clears the parent's Split flag first, then deletes every child line whose
                // SplitID is the parent's ID; the grid is not reloaded here.
                XDB.ExecuteCommand("UPDATE BankStatement set Split = 0 WHERE ID = {0}", BSID);
                XDB.ExecuteCommand("DELETE From BankStatement  WHERE SplitID = {0}", BSID);
            }
		}

        #region worker for autoMap BS
        private void PBBSValue(double PBValue)
        {
            // Runs on the UI thread; the workers reach it through BeginInvoke.
            pgbBankStatement.EditValue = PBValue;
        }
        private void CounterBS(string Counted)
		{
			lblCountBS.Text = Counted;
		}
		private void AutoMapBS() {

			// Picks the mapping-line type from the filter: Credits uses "D", Debits "C" and All
			// "G".
			switch (FOP) {
				case clsAgreements.BSFilterOption.All:
					CDG = "G";
					break;
				case clsAgreements.BSFilterOption.Credits:
					CDG = "D";
					break;
				case clsAgreements.BSFilterOption.Debits:
					CDG = "C";
					break;
			}

			MapLineList = new List<FinDataLib.BSMappingLine>();
			// Mapping lines are loaded on the UI thread before the worker starts, and the worker
			// reads this field.
			MapLineList = clsAgreements.LoadAllMappingsLines(CDG);

			pgpBankStatment.Visible = true;
			// The bar's maximum is the number of mapping lines, matching the counter the worker
			// sends per line.
			pgbBankStatement.Properties.Maximum = MapLineList.Count;
			pgbBankStatement.EditValue = 0;

			AutoMapBSList = BSFilteredList;
			AutoMapFOP = FOP;
			bgwAutoMap.RunWorkerAsync(MapLineList.Count);
		}

		private void bgwAutoMap_DoWork(object sender, DoWorkEventArgs e) {
			var worker = sender as BackgroundWorker;
			e.Result = AutoMapBS(worker, e);
		}


        long AutoMapBS(BackgroundWorker worker, DoWorkEventArgs e) {
			long count = 0;
			if (worker.CancellationPending) {
				e.Cancel = true;
			} else {
				int i = 0;
				int progressPrsentage = 0;
				try {
					i = 1;
					// For each mapping line, every unmapped, unsplit statement line whose
					// description contains the mapping line's description (case-sensitive) is
					// mapped to that line's MappingID.
					using (FINDataContext db = new FINDataContext())
					foreach (var item in MapLineList) {
                        List<FinDataLib.BankStatement> FilteredBSList = new List<BankStatement>();
                        // A line mapped here is marked Mapped in this list too, so a line matched
                        // by several mapping lines keeps the first MappingID and gets one fee.
                        foreach (var bs in AutoMapBSList.Where(x => x.TransactionDescription.Contains(item.Description) && x.Mapped == false && x.Split == false).ToList()) {
                            switch (AutoMapFOP) {
                                case clsAgreements.BSFilterOption.Credits:
                                    // In the credit pass, lines whose description contains "ALLPS"
                                    // are left unmapped.
                                    if (!bs.TransactionDescription.Contains("ALLPS")) {
                                        db.ExecuteCommand("UPDATE BankStatement set Mapped = 1, MappingID = {0} WHERE ID = {1}", item.MappingID, bs.ID);
                                        bs.Mapped = true;

                                        if (bs.TransactionDescription.Contains("CASH DEPOSIT")) {
                                            string AgreementNumber = string.Empty;
                                            // The agreement number is the first space-separated
                                            // token of the upper-cased description that contains
                                            // "LB3"; with none it stays empty.
                                            string[] strArray1 = bs.TransactionDescription.ToUpper().Split(" ".ToCharArray());
                                            if (strArray1.Any(x => x.ToUpper().Contains("LB3"))) {
                                                foreach (var AgreeNum in strArray1) {
                                                    if (AgreeNum.Contains("LB3")) {
                                                        AgreementNumber = AgreeNum.ToString();
                                                        break;
                                                    }
                                                }
                                            }
                                            var CashDepositFee = new CashDepositFee();
                                            CashDepositFee.CashDepositAmount = bs.Credit;
                                            // The fee is 3 percent of the credit rounded to two
                                            // decimals; for a credit of 250.00 that is 7.50.
                                            // Math.Round rounds midpoints to even by default.
                                            CashDepositFee.CashDepositFee1 = Math.Round((bs.Credit * 0.03), 2);
                                            CashDepositFee.TransactionDate = bs.TransactionDate;
                                            CashDepositFee.LayById = clsAgreements.GetLayByID(AgreementNumber);
                                            CashDepositFee.BankSTId = bs.ID;

                                            db.CashDepositFees.InsertOnSubmit(CashDepositFee);
                                            // Each fee is submitted at once, so fees already
                                            // written stay even if a later line fails.
                                            db.SubmitChanges();
                                        }
                                    }

                                    break;
                                case clsAgreements.BSFilterOption.Debits:
                                    db.ExecuteCommand("UPDATE BankStatement set Mapped = 1, MappingID = {0} WHERE ID = {1}", item.MappingID, bs.ID);
                                    break;
                            }
                        }
						i += 1;
						// Progress is the loop counter over the mapping-line count; with 6 lines
						// and i at 3 it reports 50.
						progressPrsentage = (int)(((float)i / (float)MapLineList.Count) * 100);
						worker.ReportProgress(progressPrsentage);
                        // The bar is owned by the UI thread, so its value is set through
                        // BeginInvoke rather than from the worker thread.
                        pgbBankStatement.BeginInvoke((MethodInvoker)(() => {
                            PBBSValue(i);
                        }));
                    }
				} catch (Exception) {
					throw;
                }
			}
			return count;
		}

		private void bgwAutoMap_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            pgbBankStatement.Text = e.ProgressPercentage.ToString() + " %";
        }

		private void bgwAutoMap_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			pgpBankStatment.Visible = false;
			if (e.Error != null) {
				DevExpress.XtraEditors.XtraMessageBox.Show("Auto map stopped: " + e.Error.Message, "Auto Map", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// Reloads so the grid shows the Mapped flags the pass just wrote.
			LoadBStatementMapping();
		}
		
		private void AutoMapDebits() {

			pgpBankStatment.Visible = true;
			// The bar's maximum is every loaded line, while the worker counts only lines it pays.
			pgbBankStatement.Properties.Maximum = BSFilteredList.Count;
			pgbBankStatement.EditValue = 0;

			AutoMapBSList = BSFilteredList;
			AutoMapBankAccountID = BankAccountID;
			bgwAutoMapDebits.RunWorkerAsync(BSFilteredList.Count);
		}

		private void bgwAutoMapDebits_DoWork(object sender, DoWorkEventArgs e) {
			var worker = sender as BackgroundWorker;
			e.Result = AutoMapBSDebits(worker, e);
		}


		/// <summary>
		/// Runs three steps: collect unmapped "LB3" lines with their dealer and lay-by, record one
		/// dealer payment per dealer with a reversing journal per agreement, then map unmapped
		/// "LBR3" lines to the mapping entry matching the agreement number.
		/// </summary>
		long AutoMapBSDebits(BackgroundWorker worker, DoWorkEventArgs e)
        {
            int i;
            long count = 0;
            if (worker.CancellationPending) {
				e.Cancel = true;
			} else {
                i = 0;
                int progressPrsentage = 0;
				using (FINDataContext XDB = new FINDataContext())
				try {
                    var debit = new List<FinDataLib.clsBankstatement.DebitMapping>();
                    List<FinDataLib.BankStatement> filtDebitList = new List<BankStatement>();
                    // The filter test is case-sensitive on the original description, while the
                    // token search below runs on the upper-cased text.
                    filtDebitList = AutoMapBSList.Where(x => x.TransactionDescription.Contains("LB3") && x.Mapped == false && !x.Split).ToList();
                    foreach (var bs in filtDebitList) {
                        string AgreementNumber = string.Empty;
                        string[] strArray = bs.TransactionDescription.ToUpper().Split(" ".ToCharArray());
                        if (strArray.Any(x => x.ToUpper().Contains("LB3"))) {
                            foreach (var item in strArray) {
                                if (item.Contains("LB3")) {
                                    AgreementNumber = item.ToString();
                                    break;
                                }
                            }
                            var debitMapping = new FinDataLib.clsBankstatement.DebitMapping();
                            debitMapping.BankStatementID = bs.ID;
                            debitMapping.DealerID = FinDataLib.clsAgreements.GetLayByDealerID(AgreementNumber);
                            debitMapping.LayByID = FinDataLib.clsAgreements.GetLayByID(AgreementNumber);
                            debitMapping.LBNumber = AgreementNumber;
                            // The dealer's mapping entry is the one whose EntityNumber is "D"
                            // followed by the dealer ID; FirstOrDefault gives 0 when none exists.
                            debitMapping.MappingID = XDB.BSMappings.Where(x => x.EntityNumber == "D" + debitMapping.DealerID.ToString()).Select(x => x.ID).FirstOrDefault();
                            debitMapping.PaymentDate = bs.TransactionDate;
                            debitMapping.Amount = bs.Debit;
                            debit.Add(debitMapping);
                        }

                    }

                    // Groups the collected lines by dealer, so each dealer gets a single
                    // DealerPayment covering all its lines.
                    var QDebits = debit.GroupBy(x => new { x.DealerID }).ToList();
                    {
						i = 1;
						foreach (var Dealer in QDebits) {
							double totAmonut = 0.00;
							var DealerPayment = new DealerPayment() {
								PaymentDate = DateTime.Now,
								BankAccountID = AutoMapBankAccountID,
								ByUser = PubClass.UserName,
								DealerID = Dealer.Key.DealerID,
								PaymentRef = DateTime.Now.Date.ToShortDateString(),
								Posted = true
							};

							foreach (var item in Dealer) {
								var DJ = new DealerJournal();
								// Only the dealer's "Lay-by Agreement" journal for this lay-by is
								// settled; when none exists the line is left unmapped and no
								// reversing journal is written.
								DJ = XDB.DealerJournals.Where(x => x.DealerID == item.DealerID && x.LayByID == item.LayByID && x.JournalType == "Lay-by Agreement").FirstOrDefault();
								if (DJ != null) {
									// Only lines with a matching journal count toward the total.
									totAmonut = totAmonut + item.Amount;
									DJ.Paid = true;
									DJ.PaymentRef = DealerPayment.PaymentRef;
									DJ.BankStatementID = item.BankStatementID;
									DJ.Posted = true;
									XDB.ExecuteCommand("UPDATE BankStatement set Mapped = 1, MappingID = {0} WHERE ID = {1}", item.MappingID, item.BankStatementID);
									var LBA = new FinDataLib.LayByAgreement();
									LBA = XDB.LayByAgreements.Where(X => X.LayById == DJ.LayByID).FirstOrDefault();

									LBA.DealerAmountPaid = true;
									LBA.DealerPaymentDate = item.PaymentDate;
									LBA.DealerPaymentRef = DealerPayment.PaymentRef;

									var dj = new DealerJournal();
									dj.DealerID = item.DealerID;
									dj.LayByID = DJ.LayByID;
									dj.JournalDate = item.PaymentDate;
									dj.Reference = LBA.AgreementNumber;
									// The new "LB Dealer Payment" journal swaps the original
									// journal's debit and credit, so the pair nets to zero.
									dj.Debit = DJ.Credit;
									dj.Credit = DJ.Debit;
									dj.AccBalance = 0.00;
									dj.JournalType = "LB Dealer Payment";
									dj.Paid = true;
									dj.PaymentRef = DealerPayment.PaymentRef;
									dj.Posted = true;
									dj.ByUser = PubClass.UserName;
									dj.BonusPostID = 0;
									dj.BonusPosted = false;
									dj.ReconPosted = false;
									dj.ReconID = 0;
									dj.ReconProcessed = false;
									dj.ReconBranchProcessed = false;
									dj.BankStatementID = item.BankStatementID;

									XDB.DealerJournals.InsertOnSubmit(dj);
									// This single submit also saves the tracked changes to DJ and
									// LBA made above.
									XDB.SubmitChanges();

                                    i = i + 1;
                                    progressPrsentage = (int)(((float)i / (float)filtDebitList.Count) * 100);
                                    worker.ReportProgress(progressPrsentage);

                                    pgbBankStatement.BeginInvoke((MethodInvoker)(() => {
                                        PBBSValue(i);
                                    }));
                                }

                            }

							DealerPayment.TotalAmount = totAmonut;
							// The payment is inserted even when no line in the group had a
							// matching journal.
							XDB.DealerPayments.InsertOnSubmit(DealerPayment);
							XDB.SubmitChanges();
						}
					}

					i = 1;
                    List<FinDataLib.BankStatement> filterBankStatmentsList = new List<BankStatement>();
					foreach (var bs in AutoMapBSList.Where(x => x.TransactionDescription.Contains("LBR3") && x.Mapped == false && !x.Split).ToList()) {
						string AgreementNumber = string.Empty;
						string[] strArray = bs.TransactionDescription.ToUpper().Split(" ".ToCharArray());
						if (strArray.Any(x => x.ToUpper().Contains("LBR3"))) {
							foreach (var item in strArray) {

								if (item.Contains("LBR3")) {
									AgreementNumber = item.ToString();
									break;
								}
							}
							// Removes every "R" from the upper-cased token, so a token "LBR3"
							// becomes "LB3"; the result is compared, trimmed, with each mapping's
							// trimmed EntityNumber.
							var AN = AgreementNumber.Replace("R", "").ToString();
							var mapping = XDB.BSMappings.Where(x => x.EntityNumber.Trim() == AN.Trim()).FirstOrDefault();
							if (mapping != null)
								XDB.ExecuteCommand("UPDATE BankStatement set Mapped = 1, MappingID = {0} WHERE ID = {1}", mapping.ID, bs.ID);
						}

					}
				} catch (Exception) {
					throw;
				}
			}
			return count;
		}

		private void bgwAutoMapDebits_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            pgbBankStatement.Text = e.ProgressPercentage.ToString() + " %";
        }

		private void bgwAutoMapDebits_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			// Only hides the panel; the grid keeps the list loaded before the pass until
			// LoadBStatementMapping runs again.
			pgpBankStatment.Visible = false;
			if (e.Error != null) {
				DevExpress.XtraEditors.XtraMessageBox.Show("Auto map stopped: " + e.Error.Message, "Auto Map", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
	}
}
