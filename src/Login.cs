using Restpos_winform.Dashboard_Folder;
using Restpos_winform.Datamanager;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Restpos_winform
{
    /// <summary>
    /// The start screen. A user name and password are checked against tbl_users, the chosen
    /// terminal sets the shop id and currency sign, and the dashboard opens.
    /// </summary>
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        private void Login_Load(object sender, EventArgs e)
        {
            // Database_Setup rewrites the marker with its welcome text after a successful setup;
            // until then the setup link is shown.
            string path_dblnk = Application.StartupPath + @"\SCRIPT\showdblnk.txt";
            string marker = File.Exists(path_dblnk) ? File.ReadAllText(path_dblnk).Trim() : "";
            if (marker == "Welcome to New Employees Management system")
            {
                lnkDatabaseSetup.Visible = false;
                lblwelcome.Text = marker;
            }
            else
            {
                lnkDatabaseSetup.Visible = true;
                lblwelcome.Text = "";
            }

            // Before the database is set up there is no terminal list to load.
            try
            {
                cmbterminal.DataSource = databindstogrd.terminallocationtbl();
                cmbterminal.DisplayMember = "location";
                cmbterminal.ValueMember = "terminalid";
            }
            catch
            {
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtusername.Text == string.Empty || txtpassword.Text == string.Empty)
            {
                MessageBox.Show("Please enter user name and password", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cmbterminal.SelectedValue == null)
            {
                MessageBox.Show("Please select a terminal", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                DataTable dt = DataAccess.GetDataTable(" select username, fullname, usertype from tbl_users where username = @username and password = @password and status = 1 ",
                    new SqlParameter("@username", txtusername.Text), new SqlParameter("@password", txtpassword.Text));
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Wrong user name or password", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                UserInfo.UserName = dt.Rows[0]["username"].ToString();
                UserInfo.UserFullName = dt.Rows[0]["fullname"].ToString();
                UserInfo.logintype = dt.Rows[0]["usertype"].ToString();
                UserInfo.TerminalID = cmbterminal.SelectedValue.ToString();
                UserInfo.trcursign = ((DataRowView)cmbterminal.SelectedItem)["currencysign"].ToString();

                workRecords();

                this.Hide();
                new Dashboard_Users().Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // The 'IN' row marks a login; Dashboard_Users.workRecords writes the 'OUT' row.
        public void workRecords()
        {
            DataAccess.ExecuteSQL(" insert into tbl_workrecords (Username, datatype, logdate, logtime, logdatetime) values (@username, 'IN', @logdate, @logtime, @logdatetime) ",
                new SqlParameter("@username", UserInfo.UserName),
                new SqlParameter("@logdate", DateTime.Now.ToString("yyyy-MM-dd")),
                new SqlParameter("@logtime", DateTime.Now.ToString("HH:mm:ss")),
                new SqlParameter("@logdatetime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
        }

        private void lnkDatabaseSetup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Database_Setup opens a new Login when it closes.
            Database_Setup ds = new Database_Setup();
            ds.Show();
            this.Hide();
        }

        private void Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the login screen ends the program. Application.Exit would be cancelled by
            // an open dashboard, which refuses every close.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                Environment.Exit(0);
            }
        }
    }
}
