/*
 * Main MDI window shown after login: it builds a role-based menu bar from database tables and
 * opens feature forms, either inside itself as MDI children or as separate windows. Load opens the
 * shared connection conn and creates the top-level menus. SubMenu fills each top-level menu with
 * pages, and ChildClick maps a clicked page to a form type found by reflection. MdiChildActivate
 * and the tab handlers keep a tab for each open child, with the child and its tab linked both ways
 * through Tag. Logging out writes an OUT work record, then hides the dashboard and shows Login
 * again.
 */
using MetroFramework;
using MetroFramework.Forms;
using Restpos_winform.Employees;
using Restpos_winform.Expenses;
using Restpos_winform.Help;
using Restpos_winform.Holiday;
using Restpos_winform.POS;
using Restpos_winform.POS_Reports;
using Restpos_winform.Properties;
using Restpos_winform.Tasks;
using Restpos_winform.Users;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Management;
using System.Reflection;
using System.Windows.Forms;

namespace Restpos_winform.Dashboard_Folder
{
    public partial class Dashboard_Users : Form
    {
        public Dashboard_Users()
        {
            InitializeComponent();

            BackColor = Color.Black;
            foreach (Control c in Controls)
            {
                if (c is MdiClient)
                {
                    c.BackColor = Color.WhiteSmoke;
                }
            }

            // The title reads UserInfo.UserFullName during construction, so that value must be set
            // before the dashboard is created.
            this.Text = "Dashboard: " + UserInfo.UserFullName;
        }

        private void Dashboard_Users_Load(object sender, EventArgs e)
        {
            try
            {
                // Every handler below that assigns MdiParent = this depends on IsMdiContainer
                // being true, and it becomes true here.
                IsMdiContainer = true;
                MnuStrip = new MenuStrip();
                MnuStrip.Font = new Font("Segoe UI", 12);
                Controls.Add(MnuStrip);

                string constr = Properties.Settings.Default.Restpos_winformConstr;
                conn = new SqlConnection(constr);
                // Returns one row per distinct parent menu that has a role row for this user with
                // mr.status = 1, because the WHERE filter on mr columns drops parents with no such
                // row.
                string query1 = @"  select distinct mp.menuparval as menuparval, mp.mainmnu as mainmnu, mp.status as  status  FROM  tbl_mnu_parent mp  Left   join tbl_mnu_userrole mr  ON    mp.menuparval =  mr.menuparval  where mr.username = @username and  mr.status = 1 ";

                SqlDataAdapter sda = new SqlDataAdapter(query1, conn);
                sda.SelectCommand.Parameters.AddWithValue("@username", (object)UserInfo.UserName ?? DBNull.Value);
                DataTable dt = new DataTable();
                // The connection is opened here, and SubMenu (once per row) and later ChildClick
                // reuse the same conn for their adapters.
                conn.Open();
                sda.Fill(dt);
                foreach (DataRow Main in dt.Rows)
                {
                    // The field is overwritten on every row, but each item is added to the strip
                    // before the next one replaces it.
                    MnuStripItem = new ToolStripMenuItem(Main["mainmnu"].ToString());
                    SubMenu(MnuStripItem, Main["menuparval"].ToString());
                    MnuStrip.Items.Add(MnuStripItem);
                }
                // Registering the strip as MainMenuStrip lets WinForms merge MDI child menus into
                // it.
                MainMenuStrip = MnuStrip;

                toolStripStatuslblUserFullName.Text = UserInfo.UserFullName;
                toolStripStatusUsername.Text = UserInfo.UserName;
            }
            catch (Exception ex)
            {
                // On any failure the menu bar stays partly built, and the sidebar labels keep
                // their designer text because they are set only after the loop.
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds one dropdown item, in menuorder order, for each page the user may see under parent
        /// menuparval. Each item's text is the Page value, and its click goes to ChildClick, which
        /// looks that text up again.
        /// </summary>
        public void SubMenu(ToolStripMenuItem mnu, string menuparval)
        {
            string childquery = @" select Page from vw_pagerole  where menuparval = @menuparval and status = 1 and username = @username  order by menuorder ";
            SqlDataAdapter ch = new SqlDataAdapter(childquery, conn);
            ch.SelectCommand.Parameters.AddWithValue("@menuparval", (object)menuparval ?? DBNull.Value);
            ch.SelectCommand.Parameters.AddWithValue("@username", (object)UserInfo.UserName ?? DBNull.Value);
            DataTable dt = new DataTable();
            ch.Fill(dt);
            foreach (DataRow childs in dt.Rows)
            {
                ToolStripMenuItem chil = new ToolStripMenuItem(childs["Page"].ToString(), null, ChildClick);
                mnu.DropDownItems.Add(chil);
            }
        }

        private void ChildClick(object sender, EventArgs e)
        {
            string childfrm = " select frm_code from tbl_mnu_submenu where frm_name = @frm_name";
            SqlDataAdapter ch = new SqlDataAdapter(childfrm, conn);
            // For a ToolStripMenuItem, ToString returns its Text, so the lookup key is the page
            // name exactly as shown in the menu.
            ch.SelectCommand.Parameters.AddWithValue("@frm_name", sender.ToString());
            DataTable dt = new DataTable();
            ch.Fill(dt);
            // A page whose text has no submenu row opens nothing.
            if (dt.Rows.Count == 0) return;
            // Scans the types of the running executable and creates every type whose simple Name
            // equals frm_code, by full name, as a Form. The type therefore needs a public
            // parameterless constructor, and a match that is not a Form throws at the cast.
            Assembly asm = Assembly.LoadFile(Application.ExecutablePath);

            foreach (Type t in asm.GetTypes())
            {
                if (t.Name == dt.Rows[0][0].ToString())
                {
                    Form childForm = (Form)asm.CreateInstance(t.ToString());
                    childForm.MdiParent = this;
                    childForm.Show();
                }
            }
        }

        /// <summary>
        /// A Tag of null marks a child that has no tab yet. For example, when NoticeBoard is first
        /// activated it gets a tab titled with its Text; later activations find Tag set and add no
        /// second tab.
        /// </summary>
        private void Dashboard_Users_MdiChildActivate(object sender, EventArgs e)
        {
            // When the last child closes there is no active child, and the tab bar is hidden.
            if (ActiveMdiChild == null)
                tabForms.Visible = false;
            else
            {
                if (ActiveMdiChild.Tag == null)
                {
                    TabPage tab = new TabPage(ActiveMdiChild.Text);
                    tab.Tag = ActiveMdiChild;
                    ActiveMdiChild.Tag = tab;
                    tab.Parent = tabForms;
                    tabForms.SelectedTab = tab;
                    // This is subscribed only once per child, because the Tag check passes only on
                    // the child's first activation.
                    ActiveMdiChild.FormClosed += ActiveMdiChild_FormClosed;
                }

                if (!tabForms.Visible)
                    tabForms.Visible = true;
            }
        }

        /// <summary>
        /// Disposing the TabPage removes it from tabForms, which keeps the tabs in step with the
        /// open children.
        /// </summary>
        private void ActiveMdiChild_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((sender as Form).Tag as TabPage).Dispose();
        }

        private void tabForms_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clicking a tab brings its linked child forward. The null checks cover an empty tab
            // bar.
            if (tabForms.SelectedTab != null && tabForms.SelectedTab.Tag != null)
                (tabForms.SelectedTab.Tag as Form).Select();
        }

        /// <summary>
        /// Inserts one OUT row holding the date, the time and the combined timestamp from the local
        /// clock. Single quotes in the user name are doubled, so ab'c becomes ab''c inside the
        /// literal, and a null name becomes an empty string.
        /// </summary>
        public void workRecords()
        {
            string logdate = DateTime.Now.ToString("yyyy-MM-dd");
            string logtime = DateTime.Now.ToString("HH:mm:ss");
            string LogDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string username = (UserInfo.UserName ?? "").Replace("'", "''");

            string query = " insert into tbl_workrecords (Username, datatype, logdate, logtime, logdatetime)  values ('" + username + "', 'OUT', '" + logdate + "',  '" + logtime + "' , '" + LogDateTime + "'  )";

            DataAccess.ExecuteSQL(query);
        }

        /// <summary>
        /// Both the full-name and the username labels are wired here. Login type "USR" opens
        /// UserProfile, "EMP" opens EmpProfile, and any other value opens nothing.
        /// </summary>
        private void toolStripStatuslblUserFullName_Click(object sender, EventArgs e)
        {
            if (UserInfo.logintype == "USR")
            {
                UserProfile userprofile = new UserProfile();
                userprofile.MdiParent = this;
                userprofile.Show();
            }
            if (UserInfo.logintype == "EMP")
            {
                EmpProfile empprofile = new EmpProfile();
                empprofile.MdiParent = this;
                empprofile.Show();
            }
        }

        /// <summary>
        /// Shared by the sidebar toggle icon and the "Show sidebar menu" context item. It flips the
        /// sidebar's visibility and keeps the check mark matching it.
        /// </summary>
        private void toolStripMenuToggle_Click(object sender, EventArgs e)
        {
            if (!statusStripSideMenu.Visible)
            {
                statusStripSideMenu.Visible = true;
                showSideBarMenuToolStripMenuItem.Checked = true;
            }
            else
            {
                statusStripSideMenu.Visible = false;
                showSideBarMenuToolStripMenuItem.Checked = false;
            }
        }

        /// <summary>
        /// Each click creates a new instance, so clicking twice opens two NoticeBoard children with
        /// two tabs. The other MDI openers below behave the same way.
        /// </summary>
        private void toolStripStatusNotices_Click(object sender, EventArgs e)
        {
            NoticeBoard noticeboard = new NoticeBoard();
            noticeboard.MdiParent = this;
            noticeboard.Show();
        }

        private void toolStripStatusMyTask_Click(object sender, EventArgs e)
        {
            MyTasks mytask = new MyTasks();
            mytask.MdiParent = this;
            mytask.Show();
        }

        private void toolStripStatusHolidayCalendarview_Click(object sender, EventArgs e)
        {
            HolidayView holidayview = new HolidayView();
            holidayview.MdiParent = this;
            holidayview.Show();
        }

        private void toolStripStatusApplyLeave_Click(object sender, EventArgs e)
        {
            ApplyLeave leave = new ApplyLeave();
            leave.MdiParent = this;
            leave.Show();
        }

        private void toolStripStatusExpenseClaim_Click(object sender, EventArgs e)
        {
            ExpensesClaim exp = new ExpensesClaim();
            exp.MdiParent = this;
            exp.Show();
        }

        private void toolStripStatusHelp_Click(object sender, EventArgs e)
        {
            User_guide userguide = new User_guide();
            userguide.MdiParent = this;
            userguide.Show();
        }

        private void toolStripStatusChatbox_Click(object sender, EventArgs e)
        {
            ChatBox chatbox = new ChatBox();
            chatbox.MdiParent = this;
            chatbox.Show();
        }

        /// <summary>
        /// No is the default button. Yes records OUT, hides the dashboard and shows a fresh Login.
        /// No only shows a backup reminder and leaves the user logged in. Cancel does nothing.
        /// </summary>
        private void toolStripStatusLogout_Click(object sender, EventArgs e)
        {
            DialogResult result = MetroMessageBox.Show(this, "Do you want to Logout?", "Yes or No",
        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                this.workRecords();
                Hide();
                Login logout = new Login();
                logout.Show();
            }
            else if (result == DialogResult.No)
            {
                MetroMessageBox.Show(this, "Don't forget to take Database Backup", "Database Backup", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void Dashboard_Users_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close request raised through FormClosing is cancelled, so the dashboard leaves
            // the screen only through the Hide in the logout handler.
            e.Cancel = true;
        }

        /// <summary>
        /// The kitchen display, queue list, lock screen and serving-now windows open without an
        /// MdiParent, so they get no tab and appear outside the dashboard's client area.
        /// </summary>
        private void toolStripStatusKD_Click(object sender, EventArgs e)
        {
            Kitchen_display kd = new Kitchen_display();
            kd.Show();
        }

        private void toolStripStatusQueuelist_Click(object sender, EventArgs e)
        {
            Queuelist queuelist = new Queuelist();
            queuelist.Show();
        }

        private void lockScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lockscreen lockscreen = new Lockscreen();
            lockscreen.Show();
        }

        private void salesRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesRegister sr = new SalesRegister();
            sr.MdiParent = this;
            sr.Show();
        }

        private void returnItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Return_product rp = new Return_product();
            rp.MdiParent = this;
            rp.Show();
        }

        private void dashboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dashboard_DataFlow df = new Dashboard_DataFlow();
            df.MdiParent = this;
            df.Show();
        }

        private void rightNowServingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ServingNow rns = new ServingNow();
            rns.Show();
        }

        /// <summary>
        /// The Update Software context item opens the About form as an MDI child.
        /// </summary>
        private void updateSoftwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About frm = new About();
            frm.MdiParent = this;
            frm.Show();
        }

    }
}
