/*
 * Asks for a user name and password and checks them against the program's users. A right pair
 * signs the user in (PubClass.UserName and UserID) and closes with LoggedIn set; a wrong one says so
 * and lets the user try again; Cancel closes with LoggedIn left false.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FinDataLib;

namespace FinAdmin
{
    public partial class frmLogin : XtraForm
    {
        public bool LoggedIn = false;

        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            User user = clsUsers.CheckLogin(txtUserName.Text.Trim(), txtPassword.Text);
            if (user == null)
            {
                XtraMessageBox.Show("The user name or password is wrong.", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Text = string.Empty;
                txtPassword.Focus();
                return;
            }
            PubClass.UserName = user.UserName;
            PubClass.UserID = user.UserID;
            LoggedIn = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            LoggedIn = false;
            Close();
        }
    }
}
