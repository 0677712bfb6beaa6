/*
 * The statement's account, from BANKACCTFROM: BANKID, ACCTID and ACCTTYPE (CHECKING, SAVINGS...).
 */
namespace FinAdmin.OFXEntities
{
    public class BankAccount
    {
        public string BankCode { get; set; }

        public string AccountCode { get; set; }

        public string Type { get; set; }
    }
}
