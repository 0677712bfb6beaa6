/*
 * The program's users (Users).
 */
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace FinDataLib
{
    public static class clsUsers
    {
        /// <summary>
        /// The active user with that name and password, or null. Users.Password holds the lower-case
        /// hex SHA-256 of the password (HashPassword).
        /// </summary>
        public static User CheckLogin(string userName, string password)
        {
            string hash = HashPassword(password);
            using (FINDataContext XDB = new FINDataContext())
            {
                return XDB.Users.FirstOrDefault(x => x.UserName == userName && x.Password == hash && x.IsActive);
            }
        }

        /// <summary>
        /// A password as Users.Password stores it: the lower-case hex SHA-256 of its UTF-8 bytes.
        /// </summary>
        public static string HashPassword(string password)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? ""));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// The user's e-mail address; "" for an unknown user.
        /// </summary>
        public static string GetUserEmail(string userName)
        {
            using (FINDataContext XDB = new FINDataContext())
            {
                return XDB.Users.Where(x => x.UserName == userName).Select(x => x.Email).FirstOrDefault() ?? "";
            }
        }

        /// <summary>
        /// The user's mail signature (frmMailSignatures); "" for none or an unknown user.
        /// </summary>
        public static string GetMailSignature(string userName)
        {
            using (FINDataContext XDB = new FINDataContext())
            {
                return XDB.Users.Where(x => x.UserName == userName).Select(x => x.MailSignature).FirstOrDefault() ?? "";
            }
        }
    }
}
