/*
 * Central database: the lay-by agreement, its client and the rows that hang off it.
 * Associations load when read, through the context that loaded the entity.
 */
using LinqToDB.Mapping;
using System;

namespace FinDataLib
{
    [Table("LayByAgreement")]
    public class LayByAgreement : Entity
    {
        /// <summary>
        /// Identity column: SubmitChanges leaves it out of the INSERT and then sets it from
        /// LAST_INSERT_ID(), so a new agreement keeps whatever was set here (0 by default) until it
        /// is submitted. As the primary key it is also the tracking key and the WHERE of every
        /// UPDATE and DELETE, and a change to it is never written to the row.
        /// </summary>
        [Column, PrimaryKey, Identity] public int LayById { get; set; }
        [Column] public string AgreementNumber { get; set; }
        [Column] public string CustomerNumber { get; set; }
        [Column] public int ClientUserID { get; set; }
        /// <summary>
        /// The recon draft picks the dealer's agreements by this column, while their "Lay-by
        /// Agreement" journals are picked by the journal's own DealerID.
        /// </summary>
        [Column] public int DealerId { get; set; }
        [Column] public string InvoiceNumber { get; set; }
        [Column] public int PromissoryID { get; set; }
        /// <summary>
        /// Holds a clsAgreements.AgreementStatus value: the recon code casts it to that enum for
        /// the ContractStatus text and leaves out rows equal to Cancelled. A number with no enum
        /// member prints as the number itself.
        /// </summary>
        [Column] public int LayByStatusId { get; set; }
        /// <summary>
        /// Cast to clsAgreements.PaymentMethod for the PaymentMethod text of the non-payment
        /// report.
        /// </summary>
        [Column] public int InstalmentMethod { get; set; }
        [Column] public int Terms { get; set; }
        [Column] public string Reference { get; set; }
        [Column] public string Comments { get; set; }
        [Column] public DateTime CreateDate { get; set; }
        [Column] public DateTime InvoiceDate { get; set; }
        [Column] public DateTime FirstInstallmentDate { get; set; }
        [Column] public DateTime FinalInstallmentDate { get; set; }
        [Column] public double InvoiceAmount { get; set; }
        [Column] public double Deposit { get; set; }
        /// <summary>
        /// The recon's PaymentsOutstanding is this minus the rounded sum of non-void payments,
        /// never below 0. For example, 1000 repayable with 1200 received shows 0.
        /// </summary>
        [Column] public double AmountRepayable { get; set; }
        /// <summary>
        /// The received sum is divided by this to give TermsPaid, capped at Terms, and a value of
        /// zero or less gives 0 terms instead of a division. For example, 350 received at 100 gives
        /// floor(3.5 + 0.005) = 3, and 299.996 also gives 3 because of the 0.005 added before
        /// flooring.
        /// </summary>
        [Column] public double InstalmentAmount { get; set; }
        [Column] public double VariableMarkup { get; set; }
        [Column] public double VariableMarkupPerc { get; set; }
        [Column] public double VAT { get; set; }
        [Column] public double DealerAmountPayable { get; set; }
        /// <summary>
        /// Null counts as unpaid: the recon draft keeps rows where this is not true, and the
        /// non-payment report shows "No" for both null and false.
        /// </summary>
        [Column] public bool? DealerAmountPaid { get; set; }
        [Column] public DateTime? DealerPaymentDate { get; set; }
        [Column] public string DealerPaymentRef { get; set; }
        [Column] public double XFeePayable { get; set; }
        [Column] public bool? XFeePaid { get; set; }
        [Column] public DateTime? XFeePaymentDate { get; set; }
        [Column] public string XFeePaymentRef { get; set; }
        [Column] public double WelmeViaPayable { get; set; }
        [Column] public bool? WelmeViaPaid { get; set; }
        [Column] public string WelmeViaPaymentRef { get; set; }
        [Column] public double WMMoolahPayable { get; set; }
        [Column] public bool? WMMoolahPaid { get; set; }
        [Column] public DateTime? WMMoolahPaymentDate { get; set; }
        [Column] public string WMMoolahPaymentMethod { get; set; }
        [Column] public double DiscountAmount { get; set; }
        [Column] public double BonusAmount { get; set; }
        [Column] public double OptionalAdditionalDiscount { get; set; }
        [Column] public bool? AllowSpecialDisc { get; set; }
        [Column] public bool? AllowPreRelease { get; set; }
        [Column] public bool? TransItemReleased { get; set; }
        [Column] public DateTime? TransItemReleaseDate { get; set; }
        [Column] public bool? TransCancelled { get; set; }
        [Column] public DateTime? TransCancelDate { get; set; }
        [Column] public bool? TransSettled { get; set; }
        [Column] public DateTime? TransSettleDate { get; set; }
        [Column] public bool? InteconContractLoaded { get; set; }
        [Column] public bool? InteconClientAdded { get; set; }
        [Column] public bool? NoDORequest { get; set; }
        [Column] public bool VATPaid { get; set; }
        [Column] public string VATPaymentRef { get; set; }
        [Column] public bool NonPayment { get; set; }
        [Column] public string NonPaymentRef { get; set; }
        [Column] public bool NonPaymentPosted { get; set; }

        /// <summary>
        /// Backing fields handed by reference to LoadRef and LoadSet, so an association read
        /// through its property is held on this entity.
        /// </summary>
        ClientUser _ClientUser;
        /// <summary>
        /// Passed to LoadRef next to _ClientUser. A null reference alone cannot show whether the
        /// lookup has already run, so this flag records it.
        /// </summary>
        bool _ClientUserLoaded;
        EntitySet<LayByPayment> _LayByPayments;
        EntitySet<CashDepositFee> _CashDepositFees;
        EntitySet<PaymentPenalty> _PaymentPenalties;
        EntitySet<AgreementPromissory> _AgreementPromissories;
        EntitySet<ClientLBAsset> _ClientLBAssets;
        EntitySet<VATInvNumber> _VATInvNumbers;
        EntitySet<BSMapping> _BSMappings;
        EntitySet<ContractNote> _ContractNotes;

        /// <summary>
        /// ClientUserID is a non-nullable int, so the predicate always compares ClientUser.ID with
        /// some number, even on an agreement that has no client row.
        /// </summary>
        [Association(ThisKey = nameof(ClientUserID), OtherKey = nameof(FinDataLib.ClientUser.ID))]
        public ClientUser ClientUser => LoadRef(ref _ClientUser, ref _ClientUserLoaded, x => x.ID == ClientUserID);

        /// <summary>
        /// In each set, the first lambda filters the child table by this agreement's key, and the
        /// second writes that key onto a child object.
        /// </summary>
        [Association(ThisKey = nameof(LayById), OtherKey = nameof(LayByPayment.LayByID))]
        public EntitySet<LayByPayment> LayByPayments => LoadSet(ref _LayByPayments, x => x.LayByID == LayById, x => x.LayByID = LayById);

        [Association(ThisKey = nameof(LayById), OtherKey = nameof(CashDepositFee.LayById))]
        public EntitySet<CashDepositFee> CashDepositFees => LoadSet(ref _CashDepositFees, x => x.LayById == LayById, x => x.LayById = LayById);

        [Association(ThisKey = nameof(LayById), OtherKey = nameof(PaymentPenalty.LayByID))]
        public EntitySet<PaymentPenalty> PaymentPenalties => LoadSet(ref _PaymentPenalties, x => x.LayByID == LayById, x => x.LayByID = LayById);

        [Association(ThisKey = nameof(LayById), OtherKey = nameof(AgreementPromissory.LayById))]
        public EntitySet<AgreementPromissory> AgreementPromissories => LoadSet(ref _AgreementPromissories, x => x.LayById == LayById, x => x.LayById = LayById);

        /// <summary>
        /// ClientLBAsset holds the agreement's key in LoanApplicationId, so both the filter and the
        /// setter use that column instead of a LayById.
        /// </summary>
        [Association(ThisKey = nameof(LayById), OtherKey = nameof(ClientLBAsset.LoanApplicationId))]
        public EntitySet<ClientLBAsset> ClientLBAssets => LoadSet(ref _ClientLBAssets, x => x.LoanApplicationId == LayById, x => x.LoanApplicationId = LayById);

        [Association(ThisKey = nameof(LayById), OtherKey = nameof(VATInvNumber.LayById))]
        public EntitySet<VATInvNumber> VATInvNumbers => LoadSet(ref _VATInvNumbers, x => x.LayById == LayById, x => x.LayById = LayById);

        /// <summary>
        /// The bank statement mappings whose EntityNumber is this agreement's number.
        /// </summary>
        [Association(ThisKey = nameof(AgreementNumber), OtherKey = nameof(BSMapping.EntityNumber))]
        public EntitySet<BSMapping> BSMappings => LoadSet(ref _BSMappings, x => x.EntityNumber == AgreementNumber, x => x.EntityNumber = AgreementNumber);

        [Association(ThisKey = nameof(LayById), OtherKey = nameof(ContractNote.LayById))]
        public EntitySet<ContractNote> ContractNotes => LoadSet(ref _ContractNotes, x => x.LayById == LayById, x => x.LayById = LayById);

        /// <summary>
        /// Any string conversion of an agreement shows its number, which is null for a row that has
        /// none.
        /// </summary>
        public override string ToString()
        {
            return AgreementNumber;
        }
    }

    [Table("ClientUser")]
    public class ClientUser : Entity
    {
        /// <summary>
        /// Identity key, filled in after insert the same way as LayByAgreement.LayById.
        /// </summary>
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public string Title { get; set; }
        [Column] public string FirstName { get; set; }
        [Column] public string LastName { get; set; }
        [Column] public string IdNumber { get; set; }
        [Column] public string CellPhone { get; set; }
        [Column] public string EmailName { get; set; }
        [Column] public string InteconEmployerCode { get; set; }
        [Column] public string InteconClientNumber { get; set; }

        EntitySet<BankAccount> _BankAccounts;

        /// <summary>
        /// Accounts are matched on ClientUserID against this client's ID, so a client that is not
        /// yet inserted (ID still 0) would match accounts whose ClientUserID is 0.
        /// </summary>
        [Association(ThisKey = nameof(ID), OtherKey = nameof(BankAccount.ClientUserID))]
        public EntitySet<BankAccount> BankAccounts => LoadSet(ref _BankAccounts, x => x.ClientUserID == ID, x => x.ClientUserID = ID);
    }

    /// <summary>
    /// A client's bank account; Bank holds a BankInfo.BankIndex.
    /// </summary>
    [Table("BankAccount")]
    public class BankAccount : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public int ClientUserID { get; set; }
        [Column] public int Bank { get; set; }
        [Column] public string AccountHolder { get; set; }
        [Column] public string AccountNumber { get; set; }
        [Column] public bool BusinessAccount { get; set; }
    }

    [Table("BankInfo")]
    public class BankInfo : Entity
    {
        /// <summary>
        /// Primary key without Identity: an insert writes the BankIndex the caller set, and nothing
        /// is read back afterwards.
        /// </summary>
        [Column, PrimaryKey] public int BankIndex { get; set; }
        [Column] public string BankName { get; set; }
    }

    [Table("LayByPayments")]
    public class LayByPayment : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        /// <summary>
        /// The recon code groups non-void payments by this value to get each agreement's received
        /// total.
        /// </summary>
        [Column] public int LayByID { get; set; }
        /// <summary>
        /// The dealer is stored on the payment itself, so the branch recon draft filters payments
        /// by this column without joining the agreement.
        /// </summary>
        [Column] public int DealerID { get; set; }
        [Column] public string BranchName { get; set; }
        [Column] public string ContractNumber { get; set; }
        [Column] public DateTime PaymentDate { get; set; }
        [Column] public double PaymentAmount { get; set; }
        [Column] public bool PaidToFinProvider { get; set; }
        [Column] public DateTime? PFDatePaid { get; set; }
        [Column] public DateTime DatePaid { get; set; }
        [Column] public int BankStatementID { get; set; }
        /// <summary>
        /// Copied into PaymentsAtDealer.PossibleMap.
        /// </summary>
        [Column] public bool Mapped { get; set; }
        [Column] public int RecordID { get; set; }
        /// <summary>
        /// Nullable: only true means void. The recon draft and the received totals test it with !=
        /// true, so null and false are treated alike.
        /// </summary>
        [Column] public bool? PaymentVoid { get; set; }
        /// <summary>
        /// A void row whose reason is "Recon" is still offered in the branch recon draft, while
        /// every other void row is left out.
        /// </summary>
        [Column] public string VoidReason { get; set; }
        [Column] public string VoidBy { get; set; }
        [Column] public bool Split { get; set; }
        [Column] public int SplitID { get; set; }
        /// <summary>
        /// When this is set, the draft offers ReconBalance instead of PaymentAmount, and
        /// GetPaymentsPosted finds the row by this flag together with ReconID.
        /// </summary>
        [Column] public bool ReconPosted { get; set; }
        [Column] public int ReconID { get; set; }
        /// <summary>
        /// Read in place of PaymentAmount while ReconPosted is set. A posted payment left at 0
        /// drops out of the draft, which keeps only positive balances.
        /// </summary>
        [Column] public double ReconBalance { get; set; }
        [Column] public bool ReconProcessed { get; set; }
        /// <summary>
        /// A row with this set is never offered in a branch recon draft, whatever its balance.
        /// </summary>
        [Column] public bool ReconBranchProcessed { get; set; }

        LayByAgreement _LayByAgreement;
        bool _LayByAgreementLoaded;

        [Association(ThisKey = nameof(LayByID), OtherKey = nameof(FinDataLib.LayByAgreement.LayById))]
        public LayByAgreement LayByAgreement => LoadRef(ref _LayByAgreement, ref _LayByAgreementLoaded, x => x.LayById == LayByID);
    }

    [Table("CashDepositFee")]
    public class CashDepositFee : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public int LayById { get; set; }
        [Column] public DateTime TransactionDate { get; set; }
        [Column] public double CashDepositAmount { get; set; }
        /// <summary>
        /// C# does not allow a member with the same name as its enclosing class, so the property
        /// carries a suffix and the Column attribute keeps the column name CashDepositFee.
        /// </summary>
        [Column("CashDepositFee")] public double CashDepositFee1 { get; set; }
        [Column] public int BankSTId { get; set; }

        LayByAgreement _LayByAgreement;
        bool _LayByAgreementLoaded;

        [Association(ThisKey = nameof(LayById), OtherKey = nameof(FinDataLib.LayByAgreement.LayById))]
        public LayByAgreement LayByAgreement => LoadRef(ref _LayByAgreement, ref _LayByAgreementLoaded, x => x.LayById == LayById);
    }

    [Table("PaymentPenalties")]
    public class PaymentPenalty : Entity
    {
        [Column, PrimaryKey, Identity] public int Id { get; set; }
        [Column] public int LayByID { get; set; }
        [Column] public int PromissoryID { get; set; }
        [Column] public string PenaltyType { get; set; }
        [Column] public DateTime TransDate { get; set; }
        [Column] public int NextReplySeq { get; set; }
        [Column] public int Inst_Num { get; set; }
        [Column] public double Amount { get; set; }

        LayByAgreement _LayByAgreement;
        bool _LayByAgreementLoaded;

        [Association(ThisKey = nameof(LayByID), OtherKey = nameof(FinDataLib.LayByAgreement.LayById))]
        public LayByAgreement LayByAgreement => LoadRef(ref _LayByAgreement, ref _LayByAgreementLoaded, x => x.LayById == LayByID);
    }

    [Table("VATInvNumbers")]
    public class VATInvNumber : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public int LayById { get; set; }
        [Column] public int InvNumber { get; set; }
    }

    [Table("InteconContracts")]
    public class InteconContract : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public string ClientNumber { get; set; }
        [Column] public string Initials { get; set; }
        [Column] public string Surname { get; set; }
        [Column] public string Empl { get; set; }
        [Column] public string Reference { get; set; }
        [Column] public int PromissoryID { get; set; }
        [Column] public string Status { get; set; }
        [Column] public DateTime? CreateDate { get; set; }
        [Column] public double Value { get; set; }
        [Column] public double InstAmt { get; set; }

        LayByAgreement _LayByAgreement;
        bool _LayByAgreementLoaded;

        /// <summary>
        /// The agreement whose number is this contract's Reference.
        /// </summary>
        [Association(ThisKey = nameof(Reference), OtherKey = nameof(FinDataLib.LayByAgreement.AgreementNumber))]
        public LayByAgreement LayByAgreement => LoadRef(ref _LayByAgreement, ref _LayByAgreementLoaded, x => x.AgreementNumber == Reference);
    }

    [Table("InteconInstallments")]
    public class InteconInstallment : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public string IntClientNumber { get; set; }
        [Column] public string Surname { get; set; }
        [Column] public string Empl { get; set; }
        [Column] public string TType { get; set; }
        [Column] public string Bank { get; set; }
        [Column] public string Reference { get; set; }
        /// <summary>
        /// Matched by AgreementPromissory.InteconInstallments against the promissory row's
        /// PromissoryID.
        /// </summary>
        [Column] public int PromissoryID { get; set; }
        /// <summary>
        /// COMPLETED, INCOMPLETE, CANCELLED, DISPUTED, SUSPENDED or INVALID.
        /// </summary>
        [Column] public string InstStatus { get; set; }
        [Column] public int Installment { get; set; }
        [Column] public int Cycle { get; set; }
        [Column] public DateTime? InstDate { get; set; }
        [Column] public string Track { get; set; }
        [Column] public double Amount { get; set; }
        [Column] public string Contract_Number { get; set; }

        LayByAgreement _PFTransaction;
        bool _PFTransactionLoaded;

        /// <summary>
        /// The agreement whose number is this instalment's Reference.
        /// </summary>
        [Association(ThisKey = nameof(Reference), OtherKey = nameof(LayByAgreement.AgreementNumber))]
        public LayByAgreement PFTransaction => LoadRef(ref _PFTransaction, ref _PFTransactionLoaded, x => x.AgreementNumber == Reference);
    }

    [Table("AgreementPromissory")]
    public class AgreementPromissory : Entity
    {
        [Column, PrimaryKey, Identity] public int Id { get; set; }
        [Column] public int LayById { get; set; }
        [Column] public int PromissoryID { get; set; }
        [Column] public bool IsActive { get; set; }

        LayByAgreement _LayByAgreement;
        bool _LayByAgreementLoaded;
        EntitySet<InteconInstallment> _InteconInstallments;

        [Association(ThisKey = nameof(LayById), OtherKey = nameof(FinDataLib.LayByAgreement.LayById))]
        public LayByAgreement LayByAgreement => LoadRef(ref _LayByAgreement, ref _LayByAgreementLoaded, x => x.LayById == LayById);

        /// <summary>
        /// The set matches on PromissoryID rather than LayById, so it lists the instalments that
        /// carry this promissory number, and the setter stamps that number onto a child.
        /// </summary>
        [Association(ThisKey = nameof(PromissoryID), OtherKey = nameof(InteconInstallment.PromissoryID))]
        public EntitySet<InteconInstallment> InteconInstallments => LoadSet(ref _InteconInstallments, x => x.PromissoryID == PromissoryID, x => x.PromissoryID = PromissoryID);
    }

    /// <summary>
    /// An item bought on a lay-by; LoanApplicationId holds the agreement's LayById.
    /// </summary>
    [Table("ClientLBAssets")]
    public class ClientLBAsset : Entity
    {
        [Column, PrimaryKey, Identity] public int AssetId { get; set; }
        /// <summary>
        /// Compared with LayByAgreement.LayById by the PFTransaction association, and set to it by
        /// the agreement's ClientLBAssets setter.
        /// </summary>
        [Column] public int LoanApplicationId { get; set; }
        /// <summary>
        /// Firearm, Optics or Other.
        /// </summary>
        [Column] public string AssetType { get; set; }
        [Column] public string AssetDescription { get; set; }
        [Column] public string AssetSerialNumber { get; set; }
        [Column] public bool? IsSerialItem { get; set; }
        [Column] public double SellingPrice { get; set; }

        LayByAgreement _PFTransaction;
        bool _PFTransactionLoaded;

        [Association(ThisKey = nameof(LoanApplicationId), OtherKey = nameof(LayByAgreement.LayById))]
        public LayByAgreement PFTransaction => LoadRef(ref _PFTransaction, ref _PFTransactionLoaded, x => x.LayById == LoanApplicationId);
    }

    [Table("ContractNotes")]
    public class ContractNote : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        /// <summary>
        /// Filled from the agreement's LayById by the setter of LayByAgreement.ContractNotes.
        /// </summary>
        [Column] public int LayById { get; set; }
        [Column] public DateTime NoteDate { get; set; }
        [Column] public string Note { get; set; }
        [Column] public string ByUser { get; set; }
    }
}
