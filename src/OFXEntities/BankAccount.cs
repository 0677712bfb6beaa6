/*
 * The statement's account, from BANKACCTFROM: ACCTID and ACCTTYPE (CHECKING, SAVINGS...).
 */
namespace FinAdmin.OFXEntities
{
    public class BankAccount
    {
        public string AccountCode { get; set; }

        public string Type { get; set; }
    }
}
