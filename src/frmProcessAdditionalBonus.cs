/*
 * Shows one lay-by agreement and posts an extra branch bonus for it. Load reads the public
 * layByAgreement field, so it must be assigned before the form is shown. Load fills the name,
 * dealer and QuaraRio debtor boxes, keeps the agreement's current BonusAmount, and disables Process
 * when the branch connection check fails. Each edit of the total bonus box recomputes the
 * additional amount as the entered total minus that kept bonus. Process posts journals and a
 * contract note from those two values, and the two verify buttons open journal forms for the
 * customer or the QuaraRio debtor.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using FinDataLib;
using System.ComponentModel;
using DevExpress.XtraEditors;
using RestClasses;

namespace FinAdmin
{
    public class frmProcessAdditionalBonus : DevExpress.XtraEditors.XtraForm
    {
        public bool Processed = false;
        public LayByAgreement layByAgreement = new LayByAgreement();
        /// <summary>
        /// Stays "NA" until Load replaces it with the dealer's debtor number, which the QuaraRio
        /// journal button passes on.
        /// </summary>
        string QuaraRioLayByDebtor = "NA";
        /// <summary>
        /// Captured once on Load; every additional-bonus calculation subtracts this value.
        /// </summary>
        double TotalBonus;
        FINDataContext XDB = new FINDataContext();
        LBConfig Conf = new LBConfig();
        public int LayById;
        /// <summary>
        /// Set only by txtTotalBonusses_TextChanged, so both stay 0 until the user edits the total.
        /// </summary>
        double TotalAdditionalBonus = 0;
        double AdditionalBonus = 0;
        string ApiKey = "";
        public string CustomerNumber = "";
        public frmProcessAdditionalBonus()
        {
            InitializeComponent();
        }

        private void frmProcessAdditionalBonus_Load(object sender, EventArgs e)
        {
            bsLayByAgreement.DataSource = layByAgreement;
            txtDebtorsName.Text = layByAgreement.ClientUser.FirstName + " " + layByAgreement.ClientUser.LastName;
            txtDealerName.Text = clsDealers.GetDealerName(layByAgreement.DealerId);

            QuaraRioLayByDebtor = clsDealers.GetDealerDebtorsNumber(layByAgreement.DealerId);
            txtPFLayByDebtorsName.Text = "QuaraRio LayBy";
            txtQuaraRioLBDebtor.Text = QuaraRioLayByDebtor;

            TotalBonus = Convert.ToDouble(layByAgreement.BonusAmount);

            bool Conn = false;
            // Only the ref flag is used here; the returned connection string is discarded.
            clsBranchTransactions.GetConnectionString(layByAgreement.DealerId, ref Conn);
            // Disabling Process stops journals being posted to a branch that failed the check; the
            // verify and close buttons stay usable.
            if (!Conn)
            {
                btnProcess.Enabled = false;
                XtraMessageBox.Show("Selected branch is not available at the moment. Please try again later.", "Branch Bonus", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            DialogResult result = XtraMessageBox.Show("Continue to process Additional Branch Bonus? This transaction cannot be reversed!!", "Branch Bonus", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // This runs after the confirmation and tests the entered total and the
                // difference, so an empty or zero total, or one not above the kept bonus, is
                // stopped here.
                if (TotalAdditionalBonus == 0 || AdditionalBonus <= 0)
                {
                    XtraMessageBox.Show("Please add the total Bonus Amount", "Branch Bonus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Uses the values from the most recent text change; the note below is added only
                // after this call returns.
                clsBranchTransactions.CreateAdditionalBranchBonusJournals(layByAgreement.DealerId, layByAgreement, AdditionalBonus, TotalAdditionalBonus);
                // N2 formats with two decimals and the current culture's group separator, e.g.
                // 1500 becomes "1,500.00" under en-US.
                clsAgreements.AddContractNote(layByAgreement.LayById, "Added Additional Bonus of R" + AdditionalBonus.ToString("N2") + " Total Bonus R" + TotalAdditionalBonus.ToString("N2"), PubClass.UserName);
                // Disabling the button after one posting stops the same form from posting the
                // bonus twice.
                btnProcess.Enabled = false;
            }
        }

        private void btnCloseInvForm_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }

        private void btnVerifyCustJournals_Click(object sender, EventArgs e)
        {
            frmBranchLevelDebtorJournals jrnForm = new frmBranchLevelDebtorJournals();
            jrnForm.CustomerName = layByAgreement.ClientUser.FirstName + " " + layByAgreement.ClientUser.LastName;
            jrnForm.CustomerNumber = layByAgreement.CustomerNumber;
            jrnForm.DealerName = clsDealers.GetDealerName(layByAgreement.DealerId);
            jrnForm.DealerID = layByAgreement.DealerId;
            jrnForm.LayByID = layByAgreement.LayById;
            // IsDealer false with a LayByID scopes the journal view to this customer's agreement.
            jrnForm.IsDealer = false;
            jrnForm.Show();
        }

        private void btnVerifyPFJournals_Click(object sender, EventArgs e)
        {
            frmBranchLevelDebtorJournals jrnForm = new frmBranchLevelDebtorJournals();
            jrnForm.CustomerName = "'QUARARIO LAYBY";
            jrnForm.CustomerNumber = QuaraRioLayByDebtor;
            jrnForm.DealerName = clsDealers.GetDealerName(layByAgreement.DealerId);
            jrnForm.DealerID = layByAgreement.DealerId;
            // IsDealer true and no LayByID is set, unlike the customer button.
            jrnForm.IsDealer = true;
            jrnForm.Show();
        }

        private void txtAdditionalBonus_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtTotalBonusses_TextChanged(object sender, EventArgs e)
        {
            // An empty box maps to 0; other text is parsed with the current culture. Example: kept
            // bonus 200, entered 350, so AdditionalBonus is 150 and shows "150.00".
            TotalAdditionalBonus = txtTotalBonusses.Text == "" ? 0 : Convert.ToDouble(txtTotalBonusses.Text);
            AdditionalBonus = TotalAdditionalBonus - TotalBonus;
            // Writing this box raises its TextChanged, whose handler is empty, so no recalculation
            // loop occurs.
            txtAdditionalBonus.Text = AdditionalBonus.ToString("N2");
        }

        /// <summary>
        /// Frees the designer components container, which owns the binding sources and behaviour
        /// manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProcessAdditionalBonus));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnProcess = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseInvForm = new DevExpress.XtraEditors.SimpleButton();
            this.bsLayBySettlement = new System.Windows.Forms.BindingSource(this.components);
            this.bsLayByAgreement = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnVerifyPFJournals = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtPFLayByDebtorsName = new DevExpress.XtraEditors.TextEdit();
            this.txtQuaraRioLBDebtor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnVerifyCustJournals = new DevExpress.XtraEditors.SimpleButton();
            this.txtDealerName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDebtorsNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.txtDebtorsName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.txtEarlyBonus = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.txtLoyatyBonus = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalBonusses = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtAdditionalBonus = new DevExpress.XtraEditors.TextEdit();
            this.chkBonusPaid = new DevExpress.XtraEditors.CheckEdit();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsLayBySettlement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLayByAgreement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPFLayByDebtorsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuaraRioLBDebtor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebtorsNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebtorsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarlyBonus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoyatyBonus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalBonusses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalBonus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBonusPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnProcess);
            this.panelControl1.Controls.Add(this.btnCloseInvForm);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 313);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(1);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl1.Size = new System.Drawing.Size(374, 28);
            this.panelControl1.TabIndex = 15;
            // 
            // btnProcess
            // 
            this.btnProcess.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnProcess.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProcess.ImageOptions.Image")));
            this.btnProcess.Location = new System.Drawing.Point(283, 3);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(88, 22);
            this.btnProcess.TabIndex = 9;
            this.btnProcess.Text = "Process";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // btnCloseInvForm
            // 
            this.btnCloseInvForm.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCloseInvForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseInvForm.ImageOptions.Image")));
            this.btnCloseInvForm.Location = new System.Drawing.Point(3, 3);
            this.btnCloseInvForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCloseInvForm.Name = "btnCloseInvForm";
            this.btnCloseInvForm.Size = new System.Drawing.Size(84, 22);
            this.btnCloseInvForm.TabIndex = 8;
            this.btnCloseInvForm.Text = "Close";
            this.btnCloseInvForm.Click += new System.EventHandler(this.btnCloseInvForm_Click);
            // 
            // bsLayBySettlement
            // 
            this.bsLayBySettlement.DataSource = typeof(RestClasses.LayBySettlement);
            // 
            // bsLayByAgreement
            // 
            this.bsLayByAgreement.DataSource = typeof(FinDataLib.LayByAgreement);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btnVerifyPFJournals);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.txtPFLayByDebtorsName);
            this.groupControl2.Controls.Add(this.txtQuaraRioLBDebtor);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 124);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(374, 54);
            this.groupControl2.TabIndex = 33;
            this.groupControl2.Text = "QuaraRio LayBy Debtor Detail";
            // 
            // btnVerifyPFJournals
            // 
            this.btnVerifyPFJournals.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVerifyPFJournals.ImageOptions.Image")));
            this.btnVerifyPFJournals.Location = new System.Drawing.Point(322, 24);
            this.btnVerifyPFJournals.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnVerifyPFJournals.Name = "btnVerifyPFJournals";
            this.btnVerifyPFJournals.Size = new System.Drawing.Size(33, 19);
            this.btnVerifyPFJournals.TabIndex = 244;
            this.btnVerifyPFJournals.TabStop = false;
            this.btnVerifyPFJournals.Text = "...";
            this.btnVerifyPFJournals.ToolTip = "Verify LayBy Journals";
            this.btnVerifyPFJournals.Click += new System.EventHandler(this.btnVerifyPFJournals_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(175, 28);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(27, 13);
            this.labelControl7.TabIndex = 25;
            this.labelControl7.Text = "Name";
            // 
            // txtPFLayByDebtorsName
            // 
            this.txtPFLayByDebtorsName.Location = new System.Drawing.Point(208, 25);
            this.txtPFLayByDebtorsName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPFLayByDebtorsName.Name = "txtPFLayByDebtorsName";
            this.txtPFLayByDebtorsName.Properties.MaxLength = 150;
            this.txtPFLayByDebtorsName.Size = new System.Drawing.Size(109, 20);
            this.txtPFLayByDebtorsName.TabIndex = 24;
            // 
            // txtQuaraRioLBDebtor
            // 
            this.txtQuaraRioLBDebtor.Location = new System.Drawing.Point(85, 25);
            this.txtQuaraRioLBDebtor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtQuaraRioLBDebtor.Name = "txtQuaraRioLBDebtor";
            this.txtQuaraRioLBDebtor.Properties.MaxLength = 150;
            this.txtQuaraRioLBDebtor.Size = new System.Drawing.Size(81, 20);
            this.txtQuaraRioLBDebtor.TabIndex = 22;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(32, 28);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(47, 13);
            this.labelControl6.TabIndex = 23;
            this.labelControl6.Text = "QuaraRio #";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnVerifyCustJournals);
            this.groupControl1.Controls.Add(this.txtDealerName);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtDebtorsNumber);
            this.groupControl1.Controls.Add(this.textEdit2);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Controls.Add(this.txtDebtorsName);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(374, 124);
            this.groupControl1.TabIndex = 32;
            this.groupControl1.Text = "Customer Detail";
            // 
            // btnVerifyCustJournals
            // 
            this.btnVerifyCustJournals.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVerifyCustJournals.ImageOptions.Image")));
            this.btnVerifyCustJournals.Location = new System.Drawing.Point(322, 93);
            this.btnVerifyCustJournals.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnVerifyCustJournals.Name = "btnVerifyCustJournals";
            this.btnVerifyCustJournals.Size = new System.Drawing.Size(33, 19);
            this.btnVerifyCustJournals.TabIndex = 243;
            this.btnVerifyCustJournals.TabStop = false;
            this.btnVerifyCustJournals.Text = "...";
            this.btnVerifyCustJournals.ToolTip = "Verify Customer Journals";
            this.btnVerifyCustJournals.Click += new System.EventHandler(this.btnVerifyCustJournals_Click);
            // 
            // txtDealerName
            // 
            this.txtDealerName.Location = new System.Drawing.Point(85, 93);
            this.txtDealerName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDealerName.Name = "txtDealerName";
            this.txtDealerName.Properties.MaxLength = 150;
            this.txtDealerName.Size = new System.Drawing.Size(232, 20);
            this.txtDealerName.TabIndex = 24;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(48, 96);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(31, 13);
            this.labelControl2.TabIndex = 25;
            this.labelControl2.Text = "Dealer";
            // 
            // txtDebtorsNumber
            // 
            this.txtDebtorsNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByAgreement, "CustomerNumber", true));
            this.txtDebtorsNumber.Location = new System.Drawing.Point(85, 25);
            this.txtDebtorsNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDebtorsNumber.Name = "txtDebtorsNumber";
            this.txtDebtorsNumber.Properties.MaxLength = 150;
            this.txtDebtorsNumber.Size = new System.Drawing.Size(81, 20);
            this.txtDebtorsNumber.TabIndex = 20;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByAgreement, "AgreementNumber", true));
            this.textEdit2.Location = new System.Drawing.Point(85, 48);
            this.textEdit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.MaxLength = 150;
            this.textEdit2.Size = new System.Drawing.Size(81, 20);
            this.textEdit2.TabIndex = 28;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(21, 28);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(57, 13);
            this.labelControl4.TabIndex = 21;
            this.labelControl4.Text = "Customer #";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(41, 50);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(40, 13);
            this.labelControl5.TabIndex = 29;
            this.labelControl5.Text = "LayBy #";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(51, 73);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "Name";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByAgreement, "InvoiceNumber", true));
            this.textEdit1.Location = new System.Drawing.Point(236, 25);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.MaxLength = 150;
            this.textEdit1.Size = new System.Drawing.Size(81, 20);
            this.textEdit1.TabIndex = 26;
            // 
            // txtDebtorsName
            // 
            this.txtDebtorsName.Location = new System.Drawing.Point(85, 71);
            this.txtDebtorsName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDebtorsName.Name = "txtDebtorsName";
            this.txtDebtorsName.Properties.MaxLength = 150;
            this.txtDebtorsName.Size = new System.Drawing.Size(232, 20);
            this.txtDebtorsName.TabIndex = 22;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(185, 28);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(46, 13);
            this.labelControl3.TabIndex = 27;
            this.labelControl3.Text = "Invoice #";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl39);
            this.groupControl3.Controls.Add(this.textEdit3);
            this.groupControl3.Controls.Add(this.labelControl35);
            this.groupControl3.Controls.Add(this.txtEarlyBonus);
            this.groupControl3.Controls.Add(this.labelControl32);
            this.groupControl3.Controls.Add(this.txtLoyatyBonus);
            this.groupControl3.Controls.Add(this.labelControl15);
            this.groupControl3.Controls.Add(this.txtTotalBonusses);
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.txtAdditionalBonus);
            this.groupControl3.Controls.Add(this.chkBonusPaid);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 178);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(374, 135);
            this.groupControl3.TabIndex = 34;
            this.groupControl3.Text = "Bonus and Settlement Detail";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(177, 55);
            this.labelControl39.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(99, 13);
            this.labelControl39.TabIndex = 253;
            this.labelControl39.Text = "Total Bonus  Amount";
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByAgreement, "BonusAmount", true));
            this.textEdit3.EditValue = 0D;
            this.textEdit3.Location = new System.Drawing.Point(284, 53);
            this.textEdit3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit3.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textEdit3.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit3.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.EditFormat.FormatString = "{0:N2}";
            this.textEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.Mask.EditMask = "n2";
            this.textEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(71, 20);
            this.textEdit3.TabIndex = 254;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(177, 31);
            this.labelControl35.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(101, 13);
            this.labelControl35.TabIndex = 251;
            this.labelControl35.Text = "Early Payment Bonus";
            // 
            // txtEarlyBonus
            // 
            this.txtEarlyBonus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByAgreement, "DiscountAmount", true));
            this.txtEarlyBonus.EditValue = 0D;
            this.txtEarlyBonus.Location = new System.Drawing.Point(284, 29);
            this.txtEarlyBonus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtEarlyBonus.Name = "txtEarlyBonus";
            this.txtEarlyBonus.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEarlyBonus.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEarlyBonus.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtEarlyBonus.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtEarlyBonus.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtEarlyBonus.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtEarlyBonus.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtEarlyBonus.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEarlyBonus.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtEarlyBonus.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEarlyBonus.Properties.Mask.EditMask = "n2";
            this.txtEarlyBonus.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtEarlyBonus.Properties.ReadOnly = true;
            this.txtEarlyBonus.Size = new System.Drawing.Size(71, 20);
            this.txtEarlyBonus.TabIndex = 252;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(13, 31);
            this.labelControl32.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(67, 13);
            this.labelControl32.TabIndex = 249;
            this.labelControl32.Text = "Loyalty Bonus";
            // 
            // txtLoyatyBonus
            // 
            this.txtLoyatyBonus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByAgreement, "WMMoolahPayable", true));
            this.txtLoyatyBonus.EditValue = 0D;
            this.txtLoyatyBonus.Location = new System.Drawing.Point(84, 29);
            this.txtLoyatyBonus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLoyatyBonus.Name = "txtLoyatyBonus";
            this.txtLoyatyBonus.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLoyatyBonus.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLoyatyBonus.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtLoyatyBonus.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtLoyatyBonus.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtLoyatyBonus.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtLoyatyBonus.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtLoyatyBonus.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLoyatyBonus.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtLoyatyBonus.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLoyatyBonus.Properties.Mask.EditMask = "n2";
            this.txtLoyatyBonus.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtLoyatyBonus.Properties.ReadOnly = true;
            this.txtLoyatyBonus.Size = new System.Drawing.Size(71, 20);
            this.txtLoyatyBonus.TabIndex = 250;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(222, 107);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(56, 13);
            this.labelControl15.TabIndex = 248;
            this.labelControl15.Text = "Total Bonus";
            // 
            // txtTotalBonusses
            // 
            this.txtTotalBonusses.EditValue = 0D;
            this.txtTotalBonusses.Location = new System.Drawing.Point(284, 104);
            this.txtTotalBonusses.Name = "txtTotalBonusses";
            this.txtTotalBonusses.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalBonusses.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalBonusses.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtTotalBonusses.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtTotalBonusses.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtTotalBonusses.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTotalBonusses.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtTotalBonusses.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotalBonusses.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtTotalBonusses.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotalBonusses.Properties.Mask.EditMask = "n2";
            this.txtTotalBonusses.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalBonusses.Size = new System.Drawing.Size(70, 20);
            this.txtTotalBonusses.TabIndex = 247;
            this.txtTotalBonusses.TextChanged += new System.EventHandler(this.txtTotalBonusses_TextChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(198, 81);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(79, 13);
            this.labelControl14.TabIndex = 246;
            this.labelControl14.Text = "Additional Bonus";
            // 
            // txtAdditionalBonus
            // 
            this.txtAdditionalBonus.EditValue = 0D;
            this.txtAdditionalBonus.Location = new System.Drawing.Point(284, 78);
            this.txtAdditionalBonus.Name = "txtAdditionalBonus";
            this.txtAdditionalBonus.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAdditionalBonus.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAdditionalBonus.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtAdditionalBonus.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtAdditionalBonus.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtAdditionalBonus.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtAdditionalBonus.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtAdditionalBonus.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAdditionalBonus.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtAdditionalBonus.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAdditionalBonus.Properties.Mask.EditMask = "n2";
            this.txtAdditionalBonus.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAdditionalBonus.Size = new System.Drawing.Size(70, 20);
            this.txtAdditionalBonus.TabIndex = 245;
            this.txtAdditionalBonus.TextChanged += new System.EventHandler(this.txtAdditionalBonus_TextChanged);
            // 
            // chkBonusPaid
            // 
            this.chkBonusPaid.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByAgreement, "WMMoolahPaid", true));
            this.chkBonusPaid.Location = new System.Drawing.Point(85, 53);
            this.chkBonusPaid.Name = "chkBonusPaid";
            this.chkBonusPaid.Properties.Caption = "Bonus Paid";
            this.chkBonusPaid.Size = new System.Drawing.Size(81, 20);
            this.chkBonusPaid.TabIndex = 244;
            // 
            // frmProcessAdditionalBonus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 341);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmProcessAdditionalBonus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Process Additional Bonus";
            this.Load += new System.EventHandler(this.frmProcessAdditionalBonus_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsLayBySettlement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLayByAgreement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPFLayByDebtorsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuaraRioLBDebtor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebtorsNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebtorsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarlyBonus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoyatyBonus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalBonusses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalBonus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBonusPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnProcess;
        public DevExpress.XtraEditors.SimpleButton btnCloseInvForm;
        private System.Windows.Forms.BindingSource bsLayBySettlement;
        /// <summary>
        /// Typed to LayByAgreement at design time and pointed at the instance on Load, it feeds the
        /// customer, lay-by and invoice numbers, the three bonus boxes and the Bonus Paid check.
        /// </summary>
        private System.Windows.Forms.BindingSource bsLayByAgreement;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnVerifyPFJournals;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtPFLayByDebtorsName;
        private DevExpress.XtraEditors.TextEdit txtQuaraRioLBDebtor;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnVerifyCustJournals;
        private DevExpress.XtraEditors.TextEdit txtDealerName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtDebtorsNumber;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit txtDebtorsName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        /// <summary>
        /// The only input that drives the bonus calculation and the amounts Process posts.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtTotalBonusses;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtAdditionalBonus;
        private DevExpress.XtraEditors.CheckEdit chkBonusPaid;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit txtEarlyBonus;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit txtLoyatyBonus;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
    }
}
