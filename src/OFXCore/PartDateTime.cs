/*
 * Numbers the parts of a date and time, from day (0) to second (5).
 */
namespace FinAdmin.OFXCore
{
    public enum PartDateTime
    {
       DAY=0,      
       MONTH=1,        
       YEAR=2,        
       HOUR=3,        
       MINUTE=4,        
       SECOND=5,
    }


}
