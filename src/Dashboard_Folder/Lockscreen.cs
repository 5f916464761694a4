using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Restpos_winform.Dashboard_Folder
{
    /// <summary>
    /// Covers the screen until the signed-in user types the password of UserInfo.UserName in
    /// tbl_users. Any other close request is cancelled.
    /// </summary>
    public partial class Lockscreen : Form
    {
        bool unlocked = false;

        public Lockscreen()
        {
            InitializeComponent();
            // The bounds cover the screen where no window manager maximizes the form.
            this.Bounds = Screen.PrimaryScreen.Bounds;
            lblUser.Text = "Locked: " + UserInfo.UserFullName + " (" + UserInfo.UserName + ")";
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            try
            {
                string query = " select password from tbl_users where username = @username ";
                using (SqlConnection conn = new SqlConnection(Properties.Settings.Default.Restpos_winformConstr))
                {
                    SqlCommand cmd = new SqlCommand(query, conn);
                    cmd.Parameters.AddWithValue("@username", (object)UserInfo.UserName ?? DBNull.Value);
                    conn.Open();
                    object password = cmd.ExecuteScalar();
                    // No row, or a null password, never unlocks.
                    if (password != null && password != DBNull.Value && password.ToString() == txtPassword.Text)
                    {
                        unlocked = true;
                        this.Close();
                        return;
                    }
                }
                MessageBox.Show(this, "Wrong password", "Lock Screen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Text = String.Empty;
                txtPassword.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Lock Screen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Lockscreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the right password closes the lock screen.
            if (!unlocked)
                e.Cancel = true;
        }
    }
}
