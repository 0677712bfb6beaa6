/*
 * Central database: bank accounts and statements, their mappings, dealer journals, payments and
 * reconciliations, VAT payments and imported contract payments.
 */
using LinqToDB.Mapping;
using System;

namespace FinDataLib
{
    /// <summary>
    /// One of the business's own bank accounts.
    /// </summary>
    [Table("BankAccountsFF")]
    public class BankAccountsFF : Entity
    {
        [Column, PrimaryKey, Identity] public int AccountID { get; set; }
        [Column] public string Account_Name { get; set; }
        [Column] public string AccountNumber { get; set; }

        /// <summary>
        /// Backing field handed by reference to LoadSet in BankStatements, so the loaded set can be
        /// kept here between reads.
        /// </summary>
        EntitySet<BankStatement> _BankStatements;

        /// <summary>
        /// The attribute lets LINQ to DB join BankStatement.AccountID to this AccountID when the
        /// property is used in a query. The getter gives LoadSet a filter and an action that writes
        /// this AccountID onto a statement. For example, account 7 matches statements whose
        /// AccountID is 7 and writes 7 onto a statement.
        /// </summary>
        [Association(ThisKey = nameof(AccountID), OtherKey = nameof(BankStatement.AccountID))]
        public EntitySet<BankStatement> BankStatements => LoadSet(ref _BankStatements, x => x.AccountID == AccountID, x => x.AccountID = AccountID);

        /// <summary>
        /// Returns the name, so the account shows by name wherever it is turned into text, such as
        /// in list and combo controls. An account whose name is null yields null.
        /// </summary>
        public override string ToString()
        {
            return Account_Name;
        }
    }

    [Table("BankStatement")]
    public class BankStatement : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public int AccountID { get; set; }
        [Column] public DateTime TransactionDate { get; set; }
        [Column] public string TransactionID { get; set; }
        [Column] public string TransactionReference { get; set; }
        [Column] public string TransactionDescription { get; set; }
        [Column] public double Debit { get; set; }
        [Column] public double Credit { get; set; }
        /// <summary>
        /// Balance is a stored column read as given. Nothing in this class works it out from Debit
        /// and Credit.
        /// </summary>
        [Column] public double Balance { get; set; }
        /// <summary>
        /// Reconciled and ReconReference are separate columns, and nothing here keeps them in step.
        /// </summary>
        [Column] public bool Reconciled { get; set; }
        [Column] public string ReconReference { get; set; }
        /// <summary>
        /// Mapped and MappingID are independent columns. The BSMapping getter looks up by MappingID
        /// whatever Mapped holds.
        /// </summary>
        [Column] public bool Mapped { get; set; }
        [Column] public int MappingID { get; set; }
        /// <summary>
        /// SplitID, like BranchSettlementID below, is a bare int key with no association in this
        /// class, so queries must join on it themselves.
        /// </summary>
        [Column] public bool Split { get; set; }
        [Column] public int SplitID { get; set; }
        [Column] public int BranchSettlementID { get; set; }

        /// <summary>
        /// Each reference field has a loaded flag beside it, and both are passed by reference to
        /// LoadRef. A separate flag can tell a reference never read from one read and found
        /// missing, which a null field alone cannot.
        /// </summary>
        BankAccountsFF _BankAccount;
        bool _BankAccountLoaded;
        BSMapping _BSMapping;
        bool _BSMappingLoaded;

        [Association(ThisKey = nameof(AccountID), OtherKey = nameof(BankAccountsFF.AccountID))]
        public BankAccountsFF BankAccount => LoadRef(ref _BankAccount, ref _BankAccountLoaded, x => x.AccountID == AccountID);

        /// <summary>
        /// The same account as BankAccount (the grids show both columns).
        /// </summary>
        [Association(ThisKey = nameof(AccountID), OtherKey = nameof(BankAccountsFF.AccountID))]
        public BankAccountsFF BankAccount1 => BankAccount;

        /// <summary>
        /// The qualified FinDataLib.BSMapping names the type rather than this class's property of
        /// the same name. The getter looks for the mapping whose ID equals MappingID.
        /// </summary>
        [Association(ThisKey = nameof(MappingID), OtherKey = nameof(FinDataLib.BSMapping.ID))]
        public BSMapping BSMapping => LoadRef(ref _BSMapping, ref _BSMappingLoaded, x => x.ID == MappingID);
    }

    /// <summary>
    /// A bank statement mapping: CDG is C, D or G; EntityNumber is "D" + dealer id or an
    /// agreement number.
    /// </summary>
    [Table("BSMapping")]
    public class BSMapping : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public string Description { get; set; }
        [Column] public string CDG { get; set; }
        [Column] public string EntityNumber { get; set; }
        [Column] public int JournalsID { get; set; }
        [Column] public bool AccRecordsOnly { get; set; }
        [Column] public bool EnableAutoFind { get; set; }
        [Column] public string AutoFindString { get; set; }

        /// <summary>
        /// A mapping owns two sets: its description lines and the statements mapped to it. Both are
        /// keyed on MappingID in the other table.
        /// </summary>
        EntitySet<BSMappingLine> _BSMappingLines;
        EntitySet<BankStatement> _BankStatements;

        /// <summary>
        /// Lines are matched on MappingID equal to this ID, and the action stamps this ID onto a
        /// line. For example, mapping 12 holds lines whose MappingID is 12.
        /// </summary>
        [Association(ThisKey = nameof(ID), OtherKey = nameof(BSMappingLine.MappingID))]
        public EntitySet<BSMappingLine> BSMappingLines => LoadSet(ref _BSMappingLines, x => x.MappingID == ID, x => x.MappingID = ID);

        /// <summary>
        /// This is the reverse of BankStatement.BSMapping. Both sides use BankStatement.MappingID,
        /// so a statement listed here resolves back to this mapping.
        /// </summary>
        [Association(ThisKey = nameof(ID), OtherKey = nameof(BankStatement.MappingID))]
        public EntitySet<BankStatement> BankStatements => LoadSet(ref _BankStatements, x => x.MappingID == ID, x => x.MappingID = ID);

        /// <summary>
        /// Shown by its description wherever the mapping is turned into text, such as in selection
        /// lists.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
    }

    /// <summary>
    /// A text that, found in a statement line's description, maps the line to MappingID.
    /// </summary>
    [Table("BSMappingLine")]
    public class BSMappingLine : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public int MappingID { get; set; }
        [Column] public string Description { get; set; }

        BSMapping _AccBSMapping;
        bool _AccBSMappingLoaded;

        /// <summary>
        /// The same MappingID-to-ID lookup as BankStatement.BSMapping, under another name. Here the
        /// property name differs from the type, so nameof needs no qualifier.
        /// </summary>
        [Association(ThisKey = nameof(MappingID), OtherKey = nameof(BSMapping.ID))]
        public BSMapping AccBSMapping => LoadRef(ref _AccBSMapping, ref _AccBSMappingLoaded, x => x.ID == MappingID);
    }

    [Table("DealerJournal")]
    public class DealerJournal : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        /// <summary>
        /// DealerID holds a DealerInfo.DealerId value, but this class declares no association, so
        /// queries join on it explicitly.
        /// </summary>
        [Column] public int DealerID { get; set; }
        [Column] public int LayByID { get; set; }
        [Column] public DateTime JournalDate { get; set; }
        [Column] public string Reference { get; set; }
        [Column] public double Debit { get; set; }
        [Column] public double Credit { get; set; }
        /// <summary>
        /// AccBalance is stored per journal line, not computed here from Debit and Credit.
        /// </summary>
        [Column] public double AccBalance { get; set; }
        /// <summary>
        /// "Lay-by Agreement", "Lay-by Bonus", "LB Dealer Payment", "Recon Dealer Payment",
        /// "Recon Bonus Payment".
        /// </summary>
        [Column] public string JournalType { get; set; }
        /// <summary>
        /// Paid and PaymentRef are separate columns; nothing here ties a reference to the flag.
        /// </summary>
        [Column] public bool Paid { get; set; }
        [Column] public string PaymentRef { get; set; }
        /// <summary>
        /// Posted, BonusPosted, ReconPosted, ReconProcessed and ReconBranchProcessed are
        /// independent flags. None is derived from another in this class.
        /// </summary>
        [Column] public bool Posted { get; set; }
        [Column] public string ByUser { get; set; }
        /// <summary>
        /// BonusPostID, ReconID and BankStatementID below are bare int keys without associations.
        /// </summary>
        [Column] public int BonusPostID { get; set; }
        [Column] public bool BonusPosted { get; set; }
        [Column] public bool ReconPosted { get; set; }
        [Column] public int ReconID { get; set; }
        [Column] public bool ReconProcessed { get; set; }
        [Column] public bool ReconBranchProcessed { get; set; }
        [Column] public int BankStatementID { get; set; }
    }

    [Table("DealerPayments")]
    public class DealerPayment : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public int DealerID { get; set; }
        [Column] public DateTime PaymentDate { get; set; }
        /// <summary>
        /// BankAccountID is a plain int here. Unlike BankStatement, no association to
        /// BankAccountsFF is declared.
        /// </summary>
        [Column] public int BankAccountID { get; set; }
        [Column] public string PaymentRef { get; set; }
        [Column] public double TotalAmount { get; set; }
        [Column] public bool Posted { get; set; }
        [Column] public string ByUser { get; set; }
    }

    [Table("DealerPaymentsRecon")]
    public class DealerPaymentsRecon : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public int DealerID { get; set; }
        [Column] public int BankAccountID { get; set; }
        [Column] public DateTime TransactionDate { get; set; }
        [Column] public DateTime PaymentDate { get; set; }
        [Column] public string ReconType { get; set; }
        [Column] public string PaymentRef { get; set; }
        [Column] public double TotalAmount { get; set; }
        [Column] public bool Posted { get; set; }
        [Column] public bool Processed { get; set; }
        [Column] public string ByUser { get; set; }

        DealerInfo _DealerInfo;
        bool _DealerInfoLoaded;

        /// <summary>
        /// The key names differ in case, DealerID here and DealerId on DealerInfo. Each side is
        /// named with nameof so the two stay matched.
        /// </summary>
        [Association(ThisKey = nameof(DealerID), OtherKey = nameof(FinDataLib.DealerInfo.DealerId))]
        public DealerInfo DealerInfo => LoadRef(ref _DealerInfo, ref _DealerInfoLoaded, x => x.DealerId == DealerID);
    }

    [Table("DealerNonPaymentsRecon")]
    public class DealerNonPaymentsRecon : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public int DealerID { get; set; }
        [Column] public int BankAccountID { get; set; }
        [Column] public DateTime TransactionDate { get; set; }
        [Column] public DateTime PaymentDate { get; set; }
        [Column] public string ReconType { get; set; }
        [Column] public string PaymentRef { get; set; }
        /// <summary>
        /// This table carries both PaymentRef and Reference, while the payments recon table has
        /// only PaymentRef.
        /// </summary>
        [Column] public string Reference { get; set; }
        [Column] public double TotalAmount { get; set; }
        [Column] public bool Posted { get; set; }
        [Column] public bool Processed { get; set; }
        [Column] public string ByUser { get; set; }

        DealerInfo _DealerInfo;
        bool _DealerInfoLoaded;

        /// <summary>
        /// The same dealer lookup as in DealerPaymentsRecon, with the DealerID to DealerId case
        /// difference.
        /// </summary>
        [Association(ThisKey = nameof(DealerID), OtherKey = nameof(FinDataLib.DealerInfo.DealerId))]
        public DealerInfo DealerInfo => LoadRef(ref _DealerInfo, ref _DealerInfoLoaded, x => x.DealerId == DealerID);
    }

    [Table("LayByNonPayments")]
    public class LayByNonPayment : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public int LayByID { get; set; }
        [Column] public int DealerID { get; set; }
        [Column] public string CustomerNumber { get; set; }
        [Column] public double DealerAmount { get; set; }
        [Column] public double Balance { get; set; }
        /// <summary>
        /// These totals, balances and term counts are stored columns. No member of this class
        /// computes one from the others.
        /// </summary>
        [Column] public double ReconBalance { get; set; }
        [Column] public double RefundAmount { get; set; }
        [Column] public double TotalBranchReconciled { get; set; }
        [Column] public double TotalBranch { get; set; }
        [Column] public double TotalBS { get; set; }
        [Column] public double TotalDO { get; set; }
        [Column] public double TotalPaid { get; set; }
        [Column] public int TermsOuts { get; set; }
        [Column] public int TermsPaid { get; set; }
        [Column] public int DaysSinceLastPayment { get; set; }
        /// <summary>
        /// The column is not nullable, so a row always carries a date. A new object left unset
        /// holds DateTime's default.
        /// </summary>
        [Column] public DateTime LastPaymentDate { get; set; }
        [Column] public bool AgreementCancelled { get; set; }
        [Column] public bool AnyBranchReconciled { get; set; }
        [Column] public bool ClientRefunded { get; set; }
        [Column] public bool DealerNotified { get; set; }
        [Column] public bool Posted { get; set; }
        [Column] public bool Processed { get; set; }
        /// <summary>
        /// IsReconBalanceEntry, NonPaymentReconID and ReconID are plain columns with no association
        /// to a recon table declared here.
        /// </summary>
        [Column] public bool IsReconBalanceEntry { get; set; }
        [Column] public int NonPaymentReconID { get; set; }
        [Column] public int ReconID { get; set; }
    }

    [Table("VATPayments")]
    public class VATPayment : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public int BankAccountID { get; set; }
        [Column] public DateTime PaymentDate { get; set; }
        [Column] public string PaymentRef { get; set; }
        /// <summary>
        /// Mapped and BankStatementID are separate columns, and nothing in this class requires one
        /// to match the other.
        /// </summary>
        [Column] public bool Mapped { get; set; }
        [Column] public int BankStatementID { get; set; }
        [Column] public double TotalAmount { get; set; }
        [Column] public bool Posted { get; set; }
        [Column] public string ByUser { get; set; }
    }

    /// <summary>
    /// A contract payment row imported from a spreadsheet.
    /// </summary>
    [Table("ContractPaymentImports")]
    public class ContractPaymentImport : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        /// <summary>
        /// LayById is spelt with a lower-case d here, unlike LayByID elsewhere. Dealer is a string
        /// rather than a DealerID key.
        /// </summary>
        [Column] public int LayById { get; set; }
        [Column] public string Dealer { get; set; }
        [Column] public DateTime TransactionDate { get; set; }
        [Column] public string ClientID { get; set; }
        [Column] public double PaymentAmount { get; set; }
        [Column] public bool IsPaid { get; set; }
        [Column] public DateTime PaymentDate { get; set; }
        [Column] public string PaymentMethod { get; set; }
        [Column] public string PaymentRef { get; set; }
        /// <summary>
        /// IsDuplicate, IsContractPaid and IsContractCancelled are stored flags. Nothing in this
        /// class sets them.
        /// </summary>
        [Column] public bool IsDuplicate { get; set; }
        [Column] public bool IsContractPaid { get; set; }
        [Column] public bool IsContractCancelled { get; set; }
    }
}
