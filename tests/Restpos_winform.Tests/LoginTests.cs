/*
 * Drives the login form and the role-based user dashboard end to end. Helpers fill the login
 * boxes, run the login handler under Modal.Run so its prompts are collected, and take the
 * dashboard that login opened from Application.OpenForms. Tests then compare the built menus with
 * the submenu and role tables. They also check the IN and OUT rows in tbl_workrecords around login
 * and logout, and exercise the lock screen and profile forms. Each test releases its forms through
 * Done, because the helpers find forms through the process-wide OpenForms list, which later tests
 * search too.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Restpos_winform.Dashboard_Folder;
using Restpos_winform.Employees;
using Restpos_winform.Users;
using Xunit;

namespace Restpos_winform.Tests
{
    public class LoginTests
    {
        // Types in the user's name and password on a shown Login and presses Login.
        private static List<string> Press(Login login, string user, string password)
        {
            Ui.Find<TextBox>(login, "txtusername").Text = user;
            Ui.Find<TextBox>(login, "txtpassword").Text = password;
            // Returns what Modal.Run collects while the login handler runs; the tests compare it
            // with the expected prompt texts, and an empty list is what a successful login must
            // give.
            return Modal.Run(() => Ui.Call(login, "btnLogin_Click"));
        }

        /// <summary>
        /// Logs in through the real form and returns the dashboard it opened. It asserts the two
        /// visible signs of success: no prompt was shown and the login form has hidden itself.
        /// </summary>
        private static Dashboard_Users LogIn(string user, string password)
        {
            Db.Ensure();
            Login login = new Login();
            login.Show();
            Assert.Empty(Press(login, user, password));
            Assert.False(login.Visible);
            login.Dispose();
            // The Visible filter skips dashboards left hidden in OpenForms, for instance by a
            // logout in another test.
            Dashboard_Users dash = Application.OpenForms.OfType<Dashboard_Users>().Last(d => d.Visible);
            Ui.Pump();
            return dash;
        }

        private static void Done(Form dash)
        {
            // Logout shows the login form again, so every Login still open is hidden and disposed
            // here. ToArray copies the list first because disposing a form removes it from
            // OpenForms while it is being enumerated.
            foreach (Login l in Application.OpenForms.OfType<Login>().ToArray()) { l.Hide(); l.Dispose(); }
            dash.Dispose();
        }

        private static Dictionary<string, string[]> Menu(Dashboard_Users dash)
        {
            // Maps each top-level menu text to the texts of its dropdown items; ToDictionary
            // throws if two top-level items share a text.
            return dash.MainMenuStrip.Items.Cast<ToolStripMenuItem>().ToDictionary(
                m => m.Text, m => m.DropDownItems.Cast<ToolStripItem>().Select(c => c.Text).ToArray());
        }

        private static int Records(string user, string type)
        {
            // Counts tbl_workrecords rows for one user and datatype. Tests take this count before
            // and after login ('IN') or logout ('OUT'), so rows left by earlier runs do not
            // matter.
            return Convert.ToInt32(Db.Scalar("select count(*) from tbl_workrecords where Username = @u and datatype = @t", "@u", user, "@t", type));
        }

        [Fact]
        public void Admin_logs_in_to_the_dashboard_whose_role_menu_opens_each_form_as_a_tab()
        {
            Db.Ensure();
            // Counted before logging in so the assertion below needs exactly one new IN row from
            // this login.
            int before = Records("admin", "IN");
            Dashboard_Users dash = LogIn("admin", "admin");

            Assert.Equal("Dashboard: Administrator", dash.Text);
            Assert.Equal(before + 1, Records("admin", "IN"));
            Assert.Equal("DoGB", UserInfo.TerminalID);

            Dictionary<string, string[]> menu = Menu(dash);
            // Keys are sorted so the check does not depend on the order the menu was built in.
            Assert.Equal(new[] { "Data", "Help", "Sales", "Staff" }, menu.Keys.OrderBy(k => k));
            TabControl tabs = Ui.Find<TabControl>(dash, "tabForms");
            foreach (var parent in menu)
            {
                // The expected dropdown for a parent is every submenu row joined to it by
                // menuparval, in menuorder; for admin the built menu must match this list exactly.
                DataTable expected = Db.Table("select s.frm_name, s.frm_code from tbl_mnu_submenu s, tbl_mnu_parent p where s.menuparval = p.menuparval and p.mainmnu = @m order by s.menuorder", "@m", parent.Key);
                Assert.Equal(expected.Rows.Cast<DataRow>().Select(r => r[0].ToString()), parent.Value);
                foreach (DataRow page in expected.Rows)
                {
                    // What ChildClick does once Assembly.LoadFile has given it the program.
                    Assembly asm = typeof(Login).Assembly;
                    // Single fails if no type, or more than one type, has the frm_code name, so
                    // each menu row must name exactly one form class in the program.
                    Type t = asm.GetTypes().Single(x => x.Name == page["frm_code"].ToString());
                    Assert.True(typeof(Form).IsAssignableFrom(t), t.Name);
                    Assert.NotNull(t.GetConstructor(Type.EmptyTypes));
                    // CreateInstance takes the full type name and needs the parameterless
                    // constructor checked just above.
                    Form child = (Form)asm.CreateInstance(t.ToString());
                    child.MdiParent = dash;
                    // Showing a child with this MDI parent must add a tab whose Tag is that child;
                    // Modal.Run absorbs any prompt the form raises while loading.
                    Modal.Run(() => { child.Show(); Ui.Pump(); });
                    Assert.Contains(tabs.TabPages.Cast<TabPage>(), tab => tab.Tag == child);
                    child.Dispose();
                }
            }

            // A page renamed in the submenu table after the menu was built opens nothing.
            ToolStripMenuItem sales = dash.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "Sales");
            // Renamed after the menu items exist, so the clicked item's text matches no frm_name
            // and nothing opens. The finally restores the row even if the click throws, keeping
            // the seeded data for other tests.
            Db.Table("update tbl_mnu_submenu set frm_name = 'Serving Board' where frm_name = 'Serving Now'");
            try { sales.DropDownItems.Cast<ToolStripItem>().Single(c => c.Text == "Serving Now").PerformClick(); }
            finally { Db.Table("update tbl_mnu_submenu set frm_name = 'Serving Now' where frm_name = 'Serving Board'"); }
            Assert.Empty(dash.MdiChildren);
            Done(dash);
        }

        [Fact]
        public void Employee_logs_in_and_sees_own_menu_and_profile()
        {
            Dashboard_Users dash = LogIn("E01", "1234");

            Assert.Equal("Dashboard: Sarah Miller", dash.Text);
            Dictionary<string, string[]> menu = Menu(dash);
            // A role sees only the parents its rows grant; this employee gets a single one.
            Assert.Equal(new[] { "Staff" }, menu.Keys);
            Assert.Equal(new[] { "Apply Leave", "Holidays", "Expenses Claim", "My Tasks", "Notice Board", "Chat Box" }, menu["Staff"]);

            // The full-name status label opens a profile as an MDI child: EmpProfile for this
            // employee, UserProfile for admin, as the lock screen test shows.
            Ui.Call(dash, "toolStripStatuslblUserFullName_Click");
            EmpProfile profile = dash.MdiChildren.OfType<EmpProfile>().Single();
            Assert.Equal("Sarah Miller", Ui.Find<TextBox>(profile, "txtfullname").Text);
            Assert.NotNull(Ui.Find<PictureBox>(profile, "picemployee").Image);
            Done(dash);
        }

        [Fact]
        public void Login_refuses_a_wrong_password_and_says_when_a_field_is_empty()
        {
            Db.Ensure();
            // Dashboards already open are counted so the refused logins can be shown to open none.
            int dashboards = Application.OpenForms.OfType<Dashboard_Users>().Count();
            Login login = new Login();
            login.Show();

            Assert.Equal(new[] { "Wrong user name or password" }, Press(login, "admin", "nimda"));
            // An empty password gets the field message rather than the wrong-password one.
            Assert.Equal(new[] { "Please enter user name and password" }, Press(login, "admin", ""));

            Assert.True(login.Visible);
            Assert.Equal(dashboards, Application.OpenForms.OfType<Dashboard_Users>().Count());
            login.Hide();
            login.Dispose();
        }

        [Fact]
        public void Role_menu_lists_only_the_users_status_1_rows()
        {
            Db.Ensure();
            // E04 gets a switched-off page in its own parent menu and in a parent only admin has.
            Db.Table("insert into tbl_mnu_userrole (username, menuparval, frm_code, status) values ('E04', 2, 'ManageLeave', 0), ('E04', 3, 'Backup_Data', 0)");
            try
            {
                Dashboard_Users dash = LogIn("E04", "1234");
                Dictionary<string, string[]> menu = Menu(dash);
                Assert.Equal(new[] { "Staff" }, menu.Keys);
                Assert.DoesNotContain("Manage Leave", menu["Staff"]);
                // The page count shows that no item came from the status 0 rows.
                Assert.Equal(6, menu["Staff"].Length);
                Done(dash);
            }
            finally
            {
                // Deletes only the status 0 rows inserted above and leaves E04's own rows in
                // place.
                Db.Table("delete from tbl_mnu_userrole where username = 'E04' and status = 0");
            }
        }

        [Fact]
        public void Logout_Yes_writes_OUT_and_returns_to_Login()
        {
            Dashboard_Users dash = LogIn("admin", "admin");
            int before = Records("admin", "OUT");

            // "Yes" is the answer given to the confirmation; the returned list holds the prompts
            // shown.
            Assert.Equal(new[] { "Do you want to Logout?" }, Modal.Run(() => Ui.Call(dash, "toolStripStatusLogout_Click"), "Yes"));

            Assert.Equal(before + 1, Records("admin", "OUT"));
            Assert.False(dash.Visible);
            Assert.Contains(Application.OpenForms.OfType<Login>(), l => l.Visible);
            Done(dash);
        }

        [Fact]
        public void Logout_No_reminds_of_the_backup_and_Cancel_does_nothing()
        {
            Dashboard_Users dash = LogIn("admin", "admin");
            int before = Records("admin", "OUT");

            // Answering No keeps the session and adds a backup reminder; Cancel shows only the
            // question; neither writes an OUT row.
            Assert.Equal(new[] { "Do you want to Logout?", "Don't forget to take Database Backup" },
                Modal.Run(() => Ui.Call(dash, "toolStripStatusLogout_Click"), "No"));
            Assert.Equal(new[] { "Do you want to Logout?" }, Modal.Run(() => Ui.Call(dash, "toolStripStatusLogout_Click"), "Cancel"));

            Assert.Equal(before, Records("admin", "OUT"));
            Assert.True(dash.Visible);
            Done(dash);
        }

        [Fact]
        public void Lock_screen_stays_until_the_right_password_and_profile_opens_for_admin()
        {
            Dashboard_Users dash = LogIn("admin", "admin");

            Ui.Call(dash, "lockScreenToolStripMenuItem_Click");
            Lockscreen lockscreen = Application.OpenForms.OfType<Lockscreen>().Single();
            // Close is called to show that the lock screen stays open while locked.
            lockscreen.Close();
            Assert.True(lockscreen.Visible);
            Ui.Find<TextBox>(lockscreen, "txtPassword").Text = "1234";
            Assert.Equal(new[] { "Wrong password" }, Modal.Run(() => Ui.Call(lockscreen, "btnUnlock_Click")));
            Assert.True(lockscreen.Visible);
            // A wrong password also clears the box.
            Assert.Equal("", Ui.Find<TextBox>(lockscreen, "txtPassword").Text);
            Ui.Find<TextBox>(lockscreen, "txtPassword").Text = "admin";
            Assert.Empty(Modal.Run(() => Ui.Call(lockscreen, "btnUnlock_Click")));
            // The right password disposes the lock screen rather than only hiding it.
            Assert.True(lockscreen.IsDisposed);

            Ui.Call(dash, "toolStripStatuslblUserFullName_Click");
            UserProfile profile = dash.MdiChildren.OfType<UserProfile>().Single();
            Assert.Equal("Administrator", Ui.Find<TextBox>(profile, "txtfullname").Text);
            Done(dash);
        }
    }
}
