/*
 * User accounts: the program's users, the ones the login checks (Users). The grid lists them; the
 * editors beside it show the picked user's name, e-mail and whether the user may log in. New User
 * adds one; a password typed in New Password is stored, on Save, as the login reads it
 * (clsUsers.HashPassword) for the picked user; unticking Active deactivates a user. Save writes
 * every change made on the screen.
 */
using DevExpress.XtraEditors;
using FinDataLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class ctrlUserAccounts : XtraUserControl
    {
        FINDataContext XDB;
        List<User> users = new List<User>();

        public ctrlUserAccounts()
        {
            InitializeComponent();
        }

        private void ctrlUserAccounts_Load(object sender, EventArgs e)
        {
            LoadUsers();
        }

        private void LoadUsers()
        {
            XDB = new FINDataContext();
            users = XDB.Users.OrderBy(x => x.UserName).ToList();
            bsUsers.DataSource = users;
        }

        /// <summary>
        /// A password typed for one user is not kept for the next one picked.
        /// </summary>
        private void bsUsers_CurrentChanged(object sender, EventArgs e)
        {
            txtPassword.Text = "";
        }

        private void btnNewUser_Click(object sender, EventArgs e)
        {
            User user = new User { UserName = "", Email = "", IsActive = true };
            XDB.Users.InsertOnSubmit(user);
            bsUsers.Add(user);
            bsUsers.Position = bsUsers.Count - 1;
            txtUserName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            bsUsers.EndEdit();
            User current = bsUsers.Current as User;
            if (current != null && txtPassword.Text.Length > 0)
            {
                current.Password = clsUsers.HashPassword(txtPassword.Text);
            }
            foreach (User user in users)
            {
                user.UserName = (user.UserName ?? "").Trim();
                if (user.UserName.Length == 0)
                {
                    XtraMessageBox.Show("Every user needs a user name.", "User Accounts", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (users.Count(x => string.Equals(x.UserName, user.UserName, StringComparison.OrdinalIgnoreCase)) > 1)
                {
                    XtraMessageBox.Show("The user name " + user.UserName + " is used twice.", "User Accounts", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (string.IsNullOrEmpty(user.Password))
                {
                    XtraMessageBox.Show("The user " + user.UserName + " has no password: pick the user and type one in New Password.", "User Accounts", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            XDB.SubmitChanges();
            txtPassword.Text = "";
            gvUsers.RefreshData();
            XtraMessageBox.Show("The users are saved.", "User Accounts", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
