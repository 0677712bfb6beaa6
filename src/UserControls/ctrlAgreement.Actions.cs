/*
 * Shows one lay-by agreement and is the launch point for every action on it. LoadAgreement looks
 * up the agreement by AgreementNumber in a new data context and binds its client, bank accounts,
 * assets, linked contracts, mapped bank statement lines and non-void payments to the binding
 * sources. It then colours the paid and unpaid fields, sets which buttons are visible, and fetches
 * the settlement asynchronously. All grids share one SelectedRow field, which holds the handle of
 * the row last focused or clicked in whichever grid the user touched; the context-menu actions
 * read the record ID through it. Nearly every action opens a modal form or runs a direct SQL
 * command, then calls LoadAgreement so the screen is rebuilt from the database.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FinDataLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class ctrlAgreement : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Being async void, callers return as soon as the first await is reached, so everything
        /// except the settlement binding is in place by then and the settlement arrives afterwards.
        /// </summary>
        public async void LoadAgreement()
        {
            // A null or empty AgreementNumber leaves the current bindings and buttons exactly as
            // they were.
            if (AgreementNumber != "" && AgreementNumber != null)
            {
                // A new context on each load means entities are re-read from the database rather
                // than served from the previous context's cache, so changes made by direct SQL or
                // other forms show up; unsubmitted edits held by the old context are dropped.
                XDB = new FINDataContext();
                layByAgreement = new LayByAgreement();
                // The lines below use the result without a null check, so AgreementNumber must
                // match an existing agreement.
                layByAgreement = XDB.LayByAgreements.Where(x => x.AgreementNumber == AgreementNumber).FirstOrDefault();

                // Nullable flags are compared with == true, so null counts as false: the manual
                // dealer payment button shows only when the dealer is not marked paid and the
                // transaction is not cancelled.
                btnPayDealerManual.Visible = layByAgreement.DealerAmountPaid == true || layByAgreement.TransCancelled == true ? false : true;

                bsLayByAgreement.DataSource = layByAgreement;
                bsClient.DataSource = layByAgreement.ClientUser;
                bsBankAccount.DataSource = layByAgreement.ClientUser.BankAccounts;
                bsClientLoanAssets.DataSource = layByAgreement.ClientLBAssets;
                // Contracts are linked by Reference equal to the agreement number, and ToList runs
                // the query now, against this load's context.
                bsInteconContracts.DataSource = XDB.InteconContracts.Where(x => x.Reference == layByAgreement.AgreementNumber).ToList();

                if (layByAgreement.BSMappings != null)
                {                  
                    BS = new List<BankStatement>();
                    if (layByAgreement.BSMappings != null)
                    {
                        // Flattens the bank statement lines of every mapping into one list; for
                        // example, mappings holding 2 and 1 lines give 3 rows, sorted by
                        // transaction date below.
                        foreach (var item in layByAgreement.BSMappings)
                        {
                            List<BankStatement> itemBS = new List<BankStatement>();
                            itemBS = item.BankStatements.ToList<BankStatement>();
                            BS.AddRange(itemBS);
                        }
                    }
                    bsBankStatement.DataSource = BS.OrderBy(x => x.TransactionDate).ToList();
                } else {
                    bsBankStatement.Clear();
                }

                if (layByAgreement.LayByPayments.Count > 0)
                {
                    // Voided payments are filtered out, so this grid lists only live payments,
                    // oldest first.
                    bsSettlementPayment.DataSource = layByAgreement.LayByPayments.Where(x => x.PaymentVoid != true).OrderBy(x => x.PaymentDate).ToList();
                } else {
                    bsSettlementPayment.Clear();
                }

                // Green marks a paid dealer amount; a false or null flag shows rose.
                if (layByAgreement.DealerAmountPaid == true)
                {
                    txtDealerPayment.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.PaleGreen;
                } else {
                    txtDealerPayment.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.MistyRose;
                }

                // The three bonus fields share one colour, driven only by WMMoolahPaid.
                if (layByAgreement.WMMoolahPaid == true)
                {
                    txtLoyatyBonus.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.PaleGreen;
                    txtEarlyBonus.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.PaleGreen;
                    txtTotalBonus.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.PaleGreen;
                } else
                {
                    txtLoyatyBonus.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.MistyRose;
                    txtEarlyBonus.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.MistyRose;
                    txtTotalBonus.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.MistyRose;
                }

                // Pre-release is offered only while it is not yet allowed and the agreement is
                // neither cancelled nor settled.
                btnAllowPreRelease.Visible = layByAgreement.AllowPreRelease == true || layByAgreement.TransCancelled == true || layByAgreement.TransSettled == true ? false : true;
                // An additional bonus can only be added once the bonus has been paid.
                btnAddAdditionalBonus.Visible = layByAgreement.WMMoolahPaid == true ? true : false;

                // Runs last so the synchronous bindings are complete first; a null response keeps
                // whatever settlement was bound before.
                Resp = await clsAgreements.GetSettlementAsync(layByAgreement.LayById);
                if (Resp != null)
                    {
                        bsLayBySettlement.DataSource = Resp.layBySettlement;
                }
            }
        }

        private void btnUpdateTransaction_Click(object sender, EventArgs e)
        {
            // Order matters: Validate commits the focused editor's value, EndEdit pushes pending
            // binding edits into the entity, and only then does SubmitChanges write them. Skipping
            // either of the first two can lose the last edited field.
            Validate();
            bsLayByAgreement.EndEdit();
            XDB.SubmitChanges();
            // Keeps the local agreement list in step with the saved instalment method and status
            // before the screen reloads.
            clsLocalDB.UpdateAgreementListFull(layByAgreement.LayById, layByAgreement.InstalmentMethod, layByAgreement.LayByStatusId);
            LoadAgreement();
        }

        private void btnUpdateStatus_Click(object sender, EventArgs e)
        {
            // Writes the status through clsAgreements and the local list, then reuses the update
            // handler to submit any other pending edits and reload; that handler ignores its
            // arguments, so passing nulls is harmless.
            clsAgreements.UpdateAgreementStatus(layByAgreement.LayById, layByAgreement.LayByStatusId);
            clsLocalDB.UpdateAgreementListStatus(layByAgreement.LayById, layByAgreement.LayByStatusId);

            btnUpdateTransaction_Click(null, null);
        }

        private void gvIntContracts_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // SelectedRow is shared by all grids, so it only refers to this grid while this grid
            // was the last one touched.
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvIntContracts_RowClick(object sender, RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvIntContracts_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            // Unlike the other grids, this menu opens on any right-click, whether or not a row was
            // hit; the contract acted on comes from the binding source's Current.
            pmInteconTransactions.ShowPopup(Cursor.Position);
        }

        private void bbtnEditInteconMapping_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Continue to link selected Contract?", "Link Contract", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                InteconContract IC = new InteconContract();
                // The contract linked is the binding source's current item, not the row in
                // SelectedRow.
                IC = (InteconContract)bsInteconContracts.Current;
                if (IC == null)
                    return;

                // A promissory already linked to this agreement is skipped silently, so no
                // duplicate link rows are created.
                if (layByAgreement.AgreementPromissories.Any(x => x.PromissoryID == IC.PromissoryID) != true)
                {
                    // The agreement's PromissoryID always points at the contract most recently
                    // linked.
                    layByAgreement.PromissoryID = IC.PromissoryID;

                    AgreementPromissory ap = new AgreementPromissory();
                    ap.IsActive = true;
                    ap.LayById = layByAgreement.LayById;
                    ap.PromissoryID = IC.PromissoryID;

                    layByAgreement.AgreementPromissories.Add(ap);

                    // The status change, the new link row and the PromissoryID are all written by
                    // the single SubmitChanges below.
                    layByAgreement.LayByStatusId = (int)clsAgreements.AgreementStatus.InteconContract;
                    Validate();
                    bsLayByAgreement.EndEdit();
                    XDB.SubmitChanges();

                    LoadAgreement();
                }
            }
        }

        private void btnLoadIntecon_Click(object sender, EventArgs e)
        {
            frmMaintainClient Mclient = new frmMaintainClient();
            Mclient.layByAgreement = layByAgreement;
            // The dialog edits the same agreement object, and the reload runs however the dialog
            // is closed.
            Mclient.ShowDialog();
            LoadAgreement();
        }

        private void btnAddNote_Click(object sender, EventArgs e)
        {
            frmNewContractNote CNote = new frmNewContractNote();
            CNote.UserName = PubClass.UserName;
            CNote.layByAgreement = layByAgreement;
            // The note form receives the signed-in user name so the note is attributed to them.
            CNote.ShowDialog();
            LoadAgreement();
        }

        private void btnPrintSettlement_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Continue to Request a Statement?", "Statement", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                frmViewStatement Settlement = new frmViewStatement();
                Settlement.LayById = layByAgreement.LayById;
                // A statement request is followed by no reload, so the screen is left as it was.
                Settlement.ShowDialog();                
            }
        }

        private void btnGetSettlement_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Continue to Request a Settlement?", "Settlement", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                frmRequestSettlement Settlement = new frmRequestSettlement();
                Settlement.LayById = layByAgreement.LayById;
                // The settlement form needs both the internal id and the customer number.
                Settlement.CustomerNumber = layByAgreement.CustomerNumber;
                Settlement.ShowDialog();
                LoadAgreement();
            }
        }

        private void gvSettlementPayments_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvSettlementPayments_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            GridHitInfo info = gvSettlementPayments.CalcHitInfo(e.Location);

            // The menu opens only over a data row. The flags are read through SelectedRow, which
            // the click and focus handlers have already set for this grid; Convert.ToBoolean turns
            // a null cell into false.
            if (info.HitTest == GridHitTest.Row)
            {
                bool PaymentVoid = Convert.ToBoolean(gvSettlementPayments.GetRowCellValue(SelectedRow, "PaymentVoid"));
                bool Mapped = Convert.ToBoolean(gvSettlementPayments.GetRowCellValue(SelectedRow, "Mapped"));
                bool ReconBranchProcessed = Convert.ToBoolean(gvSettlementPayments.GetRowCellValue(SelectedRow, "ReconBranchProcessed"));
                bool ReconProcessed = Convert.ToBoolean(gvSettlementPayments.GetRowCellValue(SelectedRow, "ReconProcessed"));

                // Each item follows the row's state. Edit requires no branch reconciliation; void
                // and un-void are mutually exclusive; unmap requires a mapped payment. Recon
                // mapping requires unmapped, branch-reconciled and not recon-processed. Example:
                // Mapped=false, ReconBranchProcessed=true, ReconProcessed=false hides Edit and
                // Unmap and shows Void and Map Recon.
                bbtnEditBranchPayment.Visibility = ReconBranchProcessed == false ? BarItemVisibility.Always : BarItemVisibility.Never;
                bbtnRemoveVoidPayment.Visibility = PaymentVoid == true ? BarItemVisibility.Always : BarItemVisibility.Never;
                bbtnVoidPayment.Visibility = PaymentVoid == true ? BarItemVisibility.Never : BarItemVisibility.Always;
                bbtnUnMapBranchPayment.Visibility = Mapped == true ? BarItemVisibility.Always : BarItemVisibility.Never;
                bbtnMapReconPayment.Visibility = Mapped == false && ReconBranchProcessed == true && ReconProcessed == false ? BarItemVisibility.Always : BarItemVisibility.Never;

                pmMapSettlementPayment.ShowPopup(Cursor.Position);
            }
        }

        private void bbtnEditBranchPayment_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The payment's key comes from the ID column of the row held in SelectedRow.
            int RecordID = Convert.ToInt32(gvSettlementPayments.GetRowCellValue(SelectedRow, "ID").ToString());

            frmEditBranchPayment MFP = new frmEditBranchPayment();
            MFP.RecordID = RecordID;
            MFP.ShowDialog();
            LoadAgreement();
        }

        private void btnSendMailOnly_Click(object sender, EventArgs e)
        {
            frmMailOnly frm = new frmMailOnly();
            frm.iSubject = "General Mail";
            frm.MailSentTo = layByAgreement.ClientUser.EmailName;
            frm.layByAgreement = layByAgreement;
            frm.LayByID = layByAgreement.LayById;

            frm.ShowDialog();
            LoadAgreement();
        }

        private void gvSettlementPayments_RowClick(object sender, RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void bbtnVoidPayment_ItemClick(object sender, ItemClickEventArgs e)
        {
            int RecordID = Convert.ToInt32(gvSettlementPayments.GetRowCellValue(SelectedRow, "ID").ToString());

            frmVoidBranchPayment VB = new frmVoidBranchPayment();
            VB.RecordID = RecordID;
            // The same form both voids and restores; the VoidPayment flag chooses which.
            VB.VoidPayment = true;

            VB.ShowDialog();
            LoadAgreement();
        }

        private void bbtnRemoveVoidPayment_ItemClick(object sender, ItemClickEventArgs e)
        {
            int RecordID = Convert.ToInt32(gvSettlementPayments.GetRowCellValue(SelectedRow, "ID").ToString());

            frmVoidBranchPayment VB = new frmVoidBranchPayment();
            VB.RecordID = RecordID;
            VB.VoidPayment = false;

            VB.ShowDialog();
            LoadAgreement();
        }

        private void bbtnUnMapBranchPayment_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Continue to Unmap Selected Branch Payment?", "Branch Payment", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int RecordID = Convert.ToInt32(gvSettlementPayments.GetRowCellValue(SelectedRow, "ID").ToString());
                // Runs as direct SQL with RecordID sent as a command parameter, bypassing the
                // context's tracked entities; the reload that follows builds a new context, so the
                // grid shows the reset Mapped and BankStatementID values.
                XDB.ExecuteCommand("UPDATE LayByPayments set Mapped = 0,BankStatementID = 0  WHERE ID = {0}", RecordID);
                LoadAgreement();
            }
        }

        private void btnGetDebtorJournals_Click(object sender, EventArgs e)
        {
            // Journals open only when the customer number is not the literal "NA"; otherwise the
            // button does nothing.
            if (layByAgreement.CustomerNumber != "NA")
            {
                frmBranchLevelDebtorJournals FDJ = new frmBranchLevelDebtorJournals();
                FDJ.CustomerName = layByAgreement.ClientUser.FirstName + " " + layByAgreement.ClientUser.LastName;
                FDJ.CustomerNumber = layByAgreement.CustomerNumber;
                FDJ.DealerName = clsDealers.GetDealerName(layByAgreement.DealerId);
                FDJ.DealerID = layByAgreement.DealerId;
                FDJ.LayByID = layByAgreement.LayById;
                FDJ.IsDealer = false;
                // Opened non-modally with no reload, so several journal windows can stay open
                // beside this screen.
                FDJ.Show();
            }
        }

        private void gvBS_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void btnMailSettlement_Click(object sender, EventArgs e)
        {
        }

        private void btnGetInstalmentHistory_Click(object sender, EventArgs e)
        {
        }

        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            FinSMS.frmSendSMS ss = new FinSMS.frmSendSMS();
            // The SMS form receives the whole agreement; there is no reload afterwards.
            ss.PFT = layByAgreement;
            ss.UserName = PubClass.UserName;
            ss.ShowDialog();
        }

        private void btnPayDealerManual_Click(object sender, EventArgs e)
        {
            // Confirms and then opens dealer payment creation for the agreement.
            if (XtraMessageBox.Show("Continue to add a Dealer Payment?", "Dealer Payment", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                frmCreateDealerPayment FDT = new frmCreateDealerPayment();
                FDT.LayByID = layByAgreement.LayById;
                FDT.ShowDialog();
                LoadAgreement();
            }
        }

        private void btnSMSHistory_Click(object sender, EventArgs e)
        {
            frmSMSHistory frm = new frmSMSHistory();
            frm.layByAgreement = layByAgreement;
            frm.Show();
        }

        private void btnAllowPreRelease_Click(object sender, EventArgs e)
        {
            frmAllowPreRelease FAPR = new frmAllowPreRelease();
            FAPR.layByAgreement = layByAgreement;
            FAPR.ShowDialog();

            // The reload happens only when the pre-release form reports OK, so a cancelled dialog
            // leaves the screen untouched.
            if (FAPR.DialogResult == DialogResult.OK)
            {
                LoadAgreement();
            }
        }

        private void bbtnMapReconPayment_ItemClick(object sender, ItemClickEventArgs e)
        {
            int RecordID = Convert.ToInt32(gvSettlementPayments.GetRowCellValue(SelectedRow, "ID").ToString());

            frmEditBranchPayment MFP = new frmEditBranchPayment();
            MFP.RecordID = RecordID;
            // The same edit form is opened in recon-mapping mode for payments the menu offered Map
            // Recon on.
            MFP.IsReconMap = true;
            MFP.ShowDialog();
            LoadAgreement();
        }

        private void gvPenalties_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvPenalties_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            GridHitInfo info = gvPenalties.CalcHitInfo(e.Location);

            if (info.HitTest == GridHitTest.Row)
            {
                // Removal is always offered for a hit penalty row; there are no state conditions
                // as there are for payments.
                bbtnRemovePenalty.Visibility = BarItemVisibility.Always;
                pumPenalties.ShowPopup(Cursor.Position);
            }
        }

        private void gvPenalties_RowClick(object sender, RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void bbtnRemovePenalty_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Continue to remove the selected penalty?", "Penalties", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The penalty key column is named "Id", while the payment and fee grids use "ID".
                int RecordID = Convert.ToInt32(gvPenalties.GetRowCellValue(SelectedRow, "Id").ToString());

                // The row is deleted outright, then a contract note records that a penalty was
                // removed, without saying which one.
                XDB.ExecuteCommand("DELETE FROM PaymentPenalties  WHERE Id = {0}", RecordID);
                clsAgreements.AddContractNote(layByAgreement.LayById, "Deleted Penalty Record", PubClass.UserName);

                LoadAgreement();
            }
        }

        private void gvCashDepFee_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            GridHitInfo info = gvCashDepFee.CalcHitInfo(e.Location);

            if (info.HitTest == GridHitTest.Row)
            {
                bbtnRemoveCashDepFee.Visibility = BarItemVisibility.Always;
                pumCashDepFee.ShowPopup(Cursor.Position);
            }
        }

        private void gvCashDepFee_RowClick(object sender, RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void bbtnRemoveCashDepFee_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Continue to remove the selected cash deposit fee?", "Cash Deposit Fee", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Reads the fee key from the fee grid through the shared SelectedRow.
                int RecordID = Convert.ToInt32(gvCashDepFee.GetRowCellValue(SelectedRow, "ID").ToString());

                // Deletes by ID through direct SQL, then writes a contract note under the current
                // user before the reload shows the change.
                XDB.ExecuteCommand("DELETE FROM CashDepositFee  WHERE ID = {0}", RecordID);
                clsAgreements.AddContractNote(layByAgreement.LayById, "Deleted Cash Deposit Fee", PubClass.UserName);

                LoadAgreement();
            }
        }

        private void gvCashDepFee_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void btnAddAdditionalBonus_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Continue to add additional Bonus?", "Additional Bonus", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                frmProcessAdditionalBonus FAB = new frmProcessAdditionalBonus();
                FAB.layByAgreement = layByAgreement;
                FAB.ShowDialog();
                LoadAgreement();
            }
        }

        private void gvAssets_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            GridHitInfo info = gvAssets.CalcHitInfo(e.Location);

            if (info.HitTest == GridHitTest.Row)
            {
                // Right-clicking any asset row offers licence tracking; the check for serialised
                // items happens when the item is clicked.
                bbtnTrackFALicense.Visibility = BarItemVisibility.Always;
                pumFALicense.ShowPopup(Cursor.Position);
            }
        }

        private void gvAssets_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvAssets_RowClick(object sender, RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void bbtnTrackFALicense_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClientLBAsset SelectedItem = new ClientLBAsset();
            // The asset comes from the binding source's Current item rather than SelectedRow.
            SelectedItem = (ClientLBAsset)bsClientLoanAssets.Current;

            //Check if item is a serialized item
            if (SelectedItem.IsSerialItem == true)
            {
                // Only serialised items are tracked, using the serial number together with the
                // client's ID number, the dealer and the invoice; other assets do nothing.
                FATracking.frmTrackFA frm = new FATracking.frmTrackFA();
                frm.Serialnumber = SelectedItem.AssetSerialNumber;
                frm.IdNumber = layByAgreement.ClientUser.IdNumber;
                frm.DealerID = layByAgreement.DealerId;
                frm.InvoiceNumber = layByAgreement.InvoiceNumber;
                frm.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components before base disposal; this runs only when
            // disposing is true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
