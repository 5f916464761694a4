/*
 * Reads the signed-in user's tbl_users row by UserInfo.UserName when the form loads and shows its
 * name, full name, type and status in read-only boxes; Escape closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Restpos_winform.Users
{
    /// <summary>
    /// The signed-in user's own tbl_users row, read only. Opened for "USR" logins.
    /// </summary>
    public partial class UserProfile : MetroFramework.Forms.MetroForm
    {
        public UserProfile()
        {
            InitializeComponent();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form, yet the key still goes on to the base handler.
            if (keyData == Keys.Escape)
                this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void UserProfile_Load(object sender, EventArgs e)
        {
            try
            {
                string query = " select username, fullname, usertype, status from tbl_users where username = @username ";
                // A null UserName is sent as DBNull, and since = NULL matches no row in SQL, the
                // boxes stay blank.
                DataTable dt = DataAccess.GetDataTable(query, new SqlParameter("@username", (object)UserInfo.UserName ?? DBNull.Value));
                if (dt.Rows.Count > 0)
                {
                    // Only the first matching row is shown.
                    txtusername.Text = dt.Rows[0]["username"].ToString();
                    txtfullname.Text = dt.Rows[0]["fullname"].ToString();
                    txtusertype.Text = dt.Rows[0]["usertype"].ToString();
                    txtstatus.Text = dt.Rows[0]["status"].ToString();
                }
            }
            catch
            {
            }
        }
    }
}
