/*
 * Small text helpers.
 */
using System.Text;

namespace FinDataLib
{
    public static class clsGeneral
    {
        /// <summary>
        /// An enum member's name as words: a space before each capital that follows a lower-case
        /// letter or digit, and underscores as spaces ("DebitOrderActive" gives "Debit Order
        /// Active", "Debit_Order" gives "Debit Order").
        /// </summary>
        public static string SplitOnCapitalLetters3(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            StringBuilder words = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '_')
                {
                    c = ' ';
                }
                else if (i > 0 && char.IsUpper(c) && char.IsLetterOrDigit(text[i - 1]) && !char.IsUpper(text[i - 1]))
                {
                    words.Append(' ');
                }
                words.Append(c);
            }
            return words.ToString();
        }
    }
}
