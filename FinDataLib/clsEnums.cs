/*
 * Rows for the lookups that list an enum's members (agreement status, instalment method).
 */
namespace FinDataLib
{
    public static class clsEnums
    {
        /// <summary>
        /// One lookup row: Value is the text shown, Index the code the editor returns.
        /// </summary>
        public class StatusItem
        {
            public string Value { get; set; }
            public int Index { get; set; }
        }
    }
}
