/*
 * The central database, by the connection string "FINData" of the program's config file.
 */
using MySqlConnector;

namespace FinDataLib
{
    /// <summary>
    /// Opens the central database through the FINData connection string, or any database through a
    /// given string, and exposes one typed table per entity class. GetBranchConnectionString
    /// derives a branch database's string from FINData's, so new
    /// FINDataContext(GetBranchConnectionString(name)) offers these same table properties against
    /// that branch database.
    /// </summary>
    public class FINDataContext : DataContextBase
    {
        public FINDataContext() : base(ConfigConnectionString("FINData"))
        {
        }

        /// <summary>
        /// Takes a connection string built elsewhere, for example by GetBranchConnectionString;
        /// this constructor does not read the config file.
        /// </summary>
        public FINDataContext(string connectionString) : base(connectionString)
        {
        }

        /// <summary>
        /// The connection string of a branch database: FINData's with the database replaced.
        /// </summary>
        public static string GetBranchConnectionString(string branchDatabase)
        {
            // The builder parses FINData's string and replaces only Database, so server,
            // credentials and other options carry over. For example, a string with
            // Database=FINData and branchDatabase "branch1" yields the same settings with
            // Database=branch1.
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(ConfigConnectionString("FINData"));
            builder.Database = branchDatabase;
            return builder.ConnectionString;
        }

        /// <summary>
        /// Each property calls GetTable for its class on every read. Queries built on the result
        /// run through this context, so the rows they return remember it and their associations
        /// load through it later.
        /// </summary>
        public Table<LayByAgreement> LayByAgreements => GetTable<LayByAgreement>();
        public Table<ClientUser> ClientUsers => GetTable<ClientUser>();
        public Table<BankAccount> BankAccounts => GetTable<BankAccount>();
        public Table<BankInfo> BankInfos => GetTable<BankInfo>();
        public Table<LayByPayment> LayByPayments => GetTable<LayByPayment>();
        public Table<CashDepositFee> CashDepositFees => GetTable<CashDepositFee>();
        public Table<PaymentPenalty> PaymentPenalties => GetTable<PaymentPenalty>();
        public Table<VATInvNumber> VATInvNumbers => GetTable<VATInvNumber>();
        public Table<InteconContract> InteconContracts => GetTable<InteconContract>();
        public Table<InteconInstallment> InteconInstallments => GetTable<InteconInstallment>();
        public Table<AgreementPromissory> AgreementPromissories => GetTable<AgreementPromissory>();
        public Table<ClientLBAsset> ClientLBAssets => GetTable<ClientLBAsset>();
        public Table<ContractNote> ContractNotes => GetTable<ContractNote>();
        public Table<BankAccountsFF> BankAccountsFFs => GetTable<BankAccountsFF>();
        public Table<BankStatement> BankStatements => GetTable<BankStatement>();
        public Table<BSMapping> BSMappings => GetTable<BSMapping>();
        public Table<BSMappingLine> BSMappingLines => GetTable<BSMappingLine>();
        public Table<DealerJournal> DealerJournals => GetTable<DealerJournal>();
        public Table<DealerPayment> DealerPayments => GetTable<DealerPayment>();
        public Table<DealerPaymentsRecon> DealerPaymentsRecons => GetTable<DealerPaymentsRecon>();
        public Table<DealerNonPaymentsRecon> DealerNonPaymentsRecons => GetTable<DealerNonPaymentsRecon>();
        public Table<LayByNonPayment> LayByNonPayments => GetTable<LayByNonPayment>();
        public Table<VATPayment> VATPayments => GetTable<VATPayment>();
        public Table<ContractPaymentImport> ContractPaymentImports => GetTable<ContractPaymentImport>();
        public Table<LBConfig> LBConfigs => GetTable<LBConfig>();
        public Table<User> Users => GetTable<User>();
        public Table<UserTask> UserTasks => GetTable<UserTask>();
        public Table<UserTasksUser> UserTasksUsers => GetTable<UserTasksUser>();
        public Table<DealerInfo> DealerInfos => GetTable<DealerInfo>();
        public Table<CompanyGroup> CompanyGroups => GetTable<CompanyGroup>();
        public Table<SMSMessage> SMSMessages => GetTable<SMSMessage>();
    }
}
