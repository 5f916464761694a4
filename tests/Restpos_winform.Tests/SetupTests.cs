/*
 * Drives the database setup wizard through its handlers against the SQL Server named in
 * Db.ConnectionString. The first test starts from Login's setup link and fails one sign-in. It
 * then passes the connection, database and setup steps, and checks that Login returns and that the
 * admin account exists. The second test checks a failed connection to an unknown server.
 * SetupScriptTests swaps the wizard's private script for a small one to check how batches are
 * split, and each test disposes the forms it opens so later Application.OpenForms lookups do not
 * find them.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Restpos_winform.Datamanager;
using Xunit;

namespace Restpos_winform.Tests
{
    [Collection("1 Setup")]
    public class SetupTests
    {
        // 127.0.0.1, or 127.0.0.1,PORT when tests/run starts the stand-in on another port.
        private static readonly string Server = new SqlConnectionStringBuilder(Db.ConnectionString).DataSource;

        // A new user: Login's "Database setup" link, then the wizard's three steps.
        [Fact]
        public void Setup_wizard_installs_the_database_and_returns_to_Login()
        {
            Login login = new Login();
            login.Show();
            Ui.Call(login, "lnkDatabaseSetup_LinkClicked", login, new LinkLabelLinkClickedEventArgs(null));
            // Single fails if the link opened no wizard or more than one.
            Database_Setup setup = Application.OpenForms.OfType<Database_Setup>().Single();
            Assert.False(login.Visible);
            TabControl tabs = Ui.Find<TabControl>(setup, "tabControlDBsetup");
            // The wizard starts with one tab, and each later step's tab appears only after the
            // step before it succeeds, as the checks below rely on.
            Assert.Single(tabs.TabPages);

            // The first Login's terminal list failed (no database yet); the client's pool keeps that
            // error for 5 s, which a user spends typing in the wizard.
            SqlConnection.ClearAllPools();

            Ui.Find<ComboBox>(setup, "CmbServerName").Text = Server;
            Ui.Find<RadioButton>(setup, "rdsqlsrvauthentication").Checked = true;
            Ui.Find<TextBox>(setup, "txtUserID").Text = "sa";
            Ui.Find<TextBox>(setup, "txtpassword").Text = "wrong";
            // A wrong sa password must fail and add no tab, so the wizard cannot move on.
            Assert.StartsWith("Failure: Login failed for user 'sa'.", Modal.Run(() => Ui.Call(setup, "btntestConnection_Click")).Single());
            Assert.Single(tabs.TabPages);
            Ui.Find<TextBox>(setup, "txtpassword").Text = "sa";

            Assert.Equal(new[] { "SQL Connection tested Successfully" }, Modal.Run(() => Ui.Call(setup, "btntestConnection_Click")));
            Assert.Equal("tabPageCreateDB", tabs.SelectedTab.Name);

            // The database name box comes filled with RestposWinDB, which is also the name the
            // sysdatabases check below queries.
            Assert.Equal("RestposWinDB", Ui.Find<TextBox>(setup, "txtdatabasename").Text);
            Assert.Equal(new[] { "Successfully database has been Created" }, Modal.Run(() => Ui.Call(setup, "btnCreateDB_Click")));
            Assert.Equal("tabPageStartSetup", tabs.SelectedTab.Name);

            string done = Modal.Run(() => Ui.Call(setup, "btnSetupstart_Click")).Single();
            Assert.StartsWith("Successfully Setup Database", done);
            Assert.Contains("User name: admin \nPassword: admin", done);

            // The wizard closed and Login is back, now without the setup link.
            Assert.True(setup.IsDisposed);
            // Only visible Login forms count, since the first Login was hidden when the wizard
            // opened.
            Login[] again = Application.OpenForms.OfType<Login>().Where(l => l.Visible).ToArray();
            Assert.Single(again);
            Ui.Pump();
            Assert.False(Ui.Find<LinkLabel>(again[0], "lnkDatabaseSetup").Visible);
            Assert.Equal("DoGB", Ui.Find<ComboBox>(again[0], "cmbterminal").SelectedValue);

            // The database must exist once on the server, and the default admin account must have
            // been written into it.
            Assert.Equal(1, Db.Table("select name from master.dbo.sysdatabases where name = 'RestposWinDB'").Rows.Count);
            Assert.Equal("Administrator", Db.Scalar("select fullname from tbl_users where username = 'admin' and password = 'admin'"));

            // Every Login, hidden or shown, is disposed so none is left in Application.OpenForms
            // for later tests.
            foreach (Login l in Application.OpenForms.OfType<Login>().ToArray()) { l.Hide(); l.Dispose(); }
        }

        [Fact]
        public void Setup_test_connection_to_a_wrong_server_says_it_failed()
        {
            Database_Setup setup = new Database_Setup();
            setup.Show();
            Ui.Find<ComboBox>(setup, "CmbServerName").Text = "nosuchserver";
            Ui.Find<RadioButton>(setup, "rdsqlsrvauthentication").Checked = true;
            Ui.Find<TextBox>(setup, "txtUserID").Text = "sa";
            Ui.Find<TextBox>(setup, "txtpassword").Text = "sa";

            // One message is expected, and only its Failure: prefix is checked, since the rest
            // depends on the network error.
            string said = Modal.Run(() => Ui.Call(setup, "btntestConnection_Click")).Single();

            Assert.StartsWith("Failure:", said);
            Assert.Single(Ui.Find<TabControl>(setup, "tabControlDBsetup").TabPages);
            setup.Dispose();
        }
    }

    // Runs after "1 Setup", on the installed database.
    public class SetupScriptTests
    {
        private static readonly string Server = new SqlConnectionStringBuilder(Db.ConnectionString).DataSource;

        // Only a line holding GO ends a batch; GO inside a word stays in its statement.
        [Fact]
        public void Setup_splits_the_script_only_on_GO_lines()
        {
            Db.Ensure();
            Database_Setup setup = new Database_Setup();
            setup.Show();
            Ui.Find<ComboBox>(setup, "CmbServerName").Text = Server;
            Ui.Find<RadioButton>(setup, "rdsqlsrvauthentication").Checked = true;
            Ui.Find<TextBox>(setup, "txtUserID").Text = "sa";
            Ui.Find<TextBox>(setup, "txtpassword").Text = "sa";
            Modal.Run(() => Ui.Call(setup, "btntestConnection_Click"));
            // The private script field is replaced with two batches. 'GOLD' holds GO inside a
            // word, so a split on any GO text would cut the INSERT and the value check below would
            // fail.
            typeof(Database_Setup).GetField("script", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(setup,
                "CREATE TABLE [dbo].[tbl_setup_check] ([CATEGORY] nvarchar(20))\r\nGO\r\nINSERT INTO tbl_setup_check (CATEGORY) VALUES ('GOLD')\r\nGO\r\n");

            string said = Modal.Run(() => Ui.Call(setup, "btnSetupstart_Click")).Single();
            // The forms that a finished setup opens or leaves behind are disposed before
            // asserting, so a failing assert leaves nothing open.
            foreach (Login l in Application.OpenForms.OfType<Login>().ToArray()) { l.Hide(); l.Dispose(); }
            if (!setup.IsDisposed) setup.Dispose();
            Assert.StartsWith("Successfully Setup Database", said);
            Assert.Equal("GOLD", Db.Scalar("select CATEGORY from tbl_setup_check"));
        }
    }
}
