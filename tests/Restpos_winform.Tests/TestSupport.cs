using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Restpos_winform.Datamanager;
using Xunit;
using Xunit.Abstractions;

// The forms share one database and one UI thread, so tests run one at a time, collections in
// name order: "0 Start" shows Login on a new install, "1 Setup" installs the database first, "~Reset" empties tables last.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("Restpos_winform.Tests.ByNameOrderer", "Restpos_winform.Tests")]

namespace Restpos_winform.Tests
{
    public class ByNameOrderer : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections)
        {
            return collections.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
        }
    }

    /// <summary>Answers the modal boxes a handler opens, as a user would.</summary>
    public static class Modal
    {
        /// <summary>
        /// Runs the action; each modal form that opens meanwhile is answered by clicking the
        /// button whose text is the next answer ("OK" once the answers run out).
        /// Returns each box's message (or title for other dialogs).
        /// </summary>
        public static List<string> Run(Action action, params string[] answers)
        {
            var seen = new List<string>();
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!f.Modal || !f.Visible || answered.Contains(f)) continue;
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    string answer = seen.Count <= answers.Length ? answers[seen.Count - 1] : "OK";
                    Button b = All<Button>(f).FirstOrDefault(x => x.Text.Replace("&", "").Trim() == answer);
                    answered.Add(f);
                    if (b != null) b.PerformClick(); else f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        public static IEnumerable<T> All<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T t) yield return t;
                foreach (T inner in All<T>(c)) yield return inner;
            }
        }
    }

    /// <summary>Finds a form's controls and calls its handlers as the designer wires them.</summary>
    public static class Ui
    {
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static object Call(object form, string method, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { form, EventArgs.Empty };
            try { return m.Invoke(form, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }
    }

    /// <summary>The test database: installed once through the program's own setup wizard.</summary>
    public static class Db
    {
        public static string ConnectionString
        {
            get { return System.Configuration.ConfigurationManager.ConnectionStrings["Restpos_winform.Properties.Settings.Restpos_winformConstr"].ConnectionString; }
        }

        public static bool Installed()
        {
            try { return Table("select count(*) from tbl_users").Rows.Count == 1; }
            catch (SqlException) { SqlConnection.ClearAllPools(); return false; }
        }

        /// <summary>Runs Database_Setup as a new user does: test connection, create, start setup.</summary>
        public static List<string> Install()
        {
            var messages = new List<string>();
            Database_Setup setup = new Database_Setup();
            setup.Show();
            // The server the tests' config names (127.0.0.1, or 127.0.0.1,PORT with SQLPORT).
            Ui.Find<ComboBox>(setup, "CmbServerName").Text = new SqlConnectionStringBuilder(ConnectionString).DataSource;
            Ui.Find<RadioButton>(setup, "rdsqlsrvauthentication").Checked = true;
            Ui.Find<TextBox>(setup, "txtUserID").Text = "sa";
            Ui.Find<TextBox>(setup, "txtpassword").Text = "sa";
            messages.AddRange(Modal.Run(() => Ui.Call(setup, "btntestConnection_Click")));
            messages.AddRange(Modal.Run(() => Ui.Call(setup, "btnCreateDB_Click")));
            messages.AddRange(Modal.Run(() => Ui.Call(setup, "btnSetupstart_Click")));
            // Setup and its FormClosing each open a Login; hide them without closing the program.
            foreach (Login l in Application.OpenForms.OfType<Login>().ToArray()) { l.Hide(); l.Dispose(); }
            if (!setup.IsDisposed) setup.Dispose();
            // A failed open before the install leaves pooled "cannot open database" answers.
            SqlConnection.ClearAllPools();
            return messages;
        }

        public static void Ensure()
        {
            if (!Installed()) Install();
        }

        public static DataTable Table(string sql, params object[] nameValues)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(ConnectionString))
            {
                SqlDataAdapter da = new SqlDataAdapter(sql, con);
                for (int i = 0; i + 1 < nameValues.Length; i += 2)
                    da.SelectCommand.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
                da.Fill(dt);
            }
            return dt;
        }

        public static object Scalar(string sql, params object[] nameValues)
        {
            DataTable dt = Table(sql, nameValues);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        /// <summary>Sets the session as Login does for this user on the seeded terminal.</summary>
        public static void SignIn(string username)
        {
            Ensure();
            DataRow u = Table("select username, fullname, usertype from tbl_users where username = @u", "@u", username).Rows[0];
            DataRow t = databindstogrd.terminallocationtbl().Rows[0];
            UserInfo.UserName = u["username"].ToString();
            UserInfo.UserFullName = u["fullname"].ToString();
            UserInfo.logintype = u["usertype"].ToString();
            UserInfo.TerminalID = t["terminalid"].ToString();
            UserInfo.trcursign = t["currencysign"].ToString();
        }
    }
}
