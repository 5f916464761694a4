/*
 * Tests the leave screens and the holiday view against the database, opening forms as a signed-in
 * user would. ApplyLeave is reached through the dashboard's side bar handler and torn down with
 * Done. ManageLeave and its grid are shown on their own. Every inserted row carries a random tag
 * in its subject, so Rows finds only this test's records and Forget deletes them in finally. The
 * mail test points the SMTP port in EmailConfig.xml at an in-process SmtpSink and restores the
 * file afterwards. SmtpSink accepts one connection on a background thread and keeps the recipients
 * and message body for the assertions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Restpos_winform.Dashboard_Folder;
using Restpos_winform.Employees;
using Restpos_winform.Holiday;
using Xunit;

namespace Restpos_winform.Tests
{
    public class LeaveTests
    {
        // Opens the form as the side bar of the signed-in user's dashboard does.
        internal static T FromSideBar<T>(string handler, out Dashboard_Users dash) where T : Form
        {
            dash = new Dashboard_Users();
            dash.Show();
            Ui.Pump();
            Ui.Call(dash, handler);
            Ui.Pump();
            // Single fails if the handler opened none or several forms of that type.
            return dash.MdiChildren.OfType<T>().Single();
        }

        // The dashboard cancels every close; it is hidden and disposed as on logout.
        internal static void Done(Form dash)
        {
            // Children go first, so no MDI child outlives its parent.
            foreach (Form f in dash.MdiChildren) f.Dispose();
            dash.Hide();
            dash.Dispose();
        }

        // The pickers sit on the "Apply New" tab; as for a user, their dates show once it is open.
        internal static void Pick(Form form, string from, string to)
        {
            // Index 1 is the "Apply New" tab.
            Ui.Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Ui.Pump();
            Ui.Find<DateTimePicker>(form, "dtfromDate").Value = DateTime.Parse(from);
            Ui.Find<DateTimePicker>(form, "dtToDate").Value = DateTime.Parse(to);
            Ui.Pump();
        }

        static void Click(Form form, int row)
        {
            // Column 0 of the given row is clicked, with the form itself passed as sender.
            Ui.Call(form, "dtgrdLeavesApplications_CellClick", form, new DataGridViewCellEventArgs(0, row));
        }

        static DataTable Rows(string subjectPrefix)
        {
            // The tag is a prefix, so several rows written by one test are all returned, oldest id
            // first.
            return Db.Table("select * from tbl_leave where leavename like @n order by id", "@n", subjectPrefix + "%");
        }

        static void Forget(string subjectPrefix)
        {
            // Db.Table is used here only to run the delete.
            Db.Table("delete from tbl_leave where leavename like @n", "@n", subjectPrefix + "%");
        }

        [Fact]
        public void Apply_leave_lists_files_opens_saves_searches_and_deletes()
        {
            Db.SignIn("E04");
            // Six hex characters from a new Guid keep this run's subjects apart from other runs
            // and tests.
            string tag = "AL" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Sixteen old rows push the total past the 15-row limit of the grid.
            for (int i = 0; i < 16; i++)
                Db.Table("insert into tbl_leave (applydate, empid, empname, leavename, leavetype, Leavepaytype, Leavedaytype, datefrom, dateto, totalleave, leavestatus, remarks) values ('2026-01-01', 'E04', 'Liam Taylor', @n, 'Annual Leave', 'Paid', 'Full Day', '2026-01-05', '2026-01-05', '1', 'Pending', 'old')", "@n", tag + " old " + i);
            ApplyLeave form = FromSideBar<ApplyLeave>("toolStripStatusApplyLeave_Click", out Dashboard_Users dash);
            try
            {
                DataGridView grid = Ui.Find<DataGridView>(form, "dtgrdLeavesApplications");
                // Fifteen rows are listed even though at least seventeen exist for this employee.
                Assert.Equal(15, grid.Rows.Count);
                Assert.Equal(Db.Scalar("select max(id) from tbl_leave where empid = 'E04'").ToString(), grid.Rows[0].Cells["ID"].Value.ToString());

                Ui.Find<TextBox>(form, "txtsubject").Text = tag + " new";
                Ui.Find<TextBox>(form, "txtDescription").Text = "Flu";
                Ui.Find<ComboBox>(form, "cmboleavetype").Text = "Sick Leave";
                Pick(form, "2027-01-04", "2027-01-08");
                // Monday to Friday counts as five days.
                Assert.Equal("5", Ui.Find<Label>(form, "lbldaycount").Text);
                // An empty result means the add showed no dialog.
                Assert.Empty(Modal.Run(() => Ui.Call(form, "btnAddnew_Click")));
                DataRow row = Rows(tag + " new").Rows[0];
                // The apply date is today in yyyy-MM-dd form, and the count is stored as the text
                // "5".
                Assert.Equal(new object[] { DateTime.Now.ToString("yyyy-MM-dd"), "E04", "Liam Taylor", "Sick Leave", "2027-01-04", "2027-01-08", "5", "Pending", "Flu" },
                    new[] { row["applydate"], row["empid"], row["empname"], row["leavetype"], row["datefrom"], row["dateto"], row["totalleave"], row["leavestatus"], row["remarks"] });
                Assert.Equal(tag + " new", grid.Rows[0].Cells["Subject"].Value);

                // Opening a row switches the form to edit mode, with Save enabled and Add
                // disabled.
                Click(form, 0);
                Assert.Equal(row["id"].ToString(), Ui.Find<Control>(form, "lblID").Text);
                Assert.True(Ui.Find<Control>(form, "btnSave").Enabled);
                Assert.False(Ui.Find<Control>(form, "btnAddnew").Enabled);
                Ui.Find<TextBox>(form, "txtsubject").Text = tag + " new, edited";
                Ui.Call(form, "btnSave_Click");
                Assert.Equal(tag + " new, edited", Db.Scalar("select leavename from tbl_leave where id = @id", "@id", row["id"]));

                TextBox search = Ui.Find<TextBox>(form, "txtsearch");
                search.Text = "Sick";
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["ID"].Value.ToString() == row["id"].ToString());
                // Every row left by the search has a type beginning "Sick", so the term matched
                // the type column.
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.StartsWith("Sick", r.Cells["Type"].Value.ToString()));
                search.Text = "Liam";
                // Sixteen seeded rows plus the new one make 17, so the search result is not cut at
                // 15.
                Assert.Equal(17, grid.Rows.Count);
                search.Text = "Sarah";
                Assert.Empty(grid.Rows.Cast<DataGridViewRow>());

                // Reloading clears the search, so row 0 is again the newest record, the one to
                // delete.
                Ui.Call(form, "Dataload");
                Click(form, 0);
                // The confirmation text is shown; answering "No" keeps the row.
                Assert.Equal(new[] { "Do you want to Delete?" }, Modal.Run(() => Ui.Call(form, "btnDelete_Click"), "No"));
                Assert.Equal(1, Rows(tag + " new").Rows.Count);
                Modal.Run(() => Ui.Call(form, "btnDelete_Click"), "Yes");
                Assert.Equal(0, Rows(tag + " new").Rows.Count);
            }
            finally { Done(dash); Forget(tag); }
        }

        [Fact]
        public void Apply_leave_refuses_an_empty_subject_or_description()
        {
            Db.SignIn("E01");
            ApplyLeave form = FromSideBar<ApplyLeave>("toolStripStatusApplyLeave_Click", out Dashboard_Users dash);
            try
            {
                object before = Db.Scalar("select count(*) from tbl_leave");
                Ui.Find<TextBox>(form, "txtDescription").Text = "Reason";
                // With only the description filled, the subject is reported first.
                Assert.Equal(new[] { "Please Fill Subject" }, Modal.Run(() => Ui.Call(form, "btnAddnew_Click")));
                Ui.Find<TextBox>(form, "txtsubject").Text = "Subject";
                Ui.Find<TextBox>(form, "txtDescription").Text = "";
                Assert.Equal(new[] { "Please Fill Description" }, Modal.Run(() => Ui.Call(form, "btnAddnew_Click")));
                // Neither refused attempt inserted a row.
                Assert.Equal(before, Db.Scalar("select count(*) from tbl_leave"));
            }
            finally { Done(dash); }
        }

        // Saturdays, Sundays and the seeded holidays (Fri 2026-12-25, Mon 2026-12-28) are not counted.
        [Fact]
        public void Leave_day_count_leaves_out_weekends_and_holidays()
        {
            Db.SignIn("E01");
            ApplyLeave form = FromSideBar<ApplyLeave>("toolStripStatusApplyLeave_Click", out Dashboard_Users dash);
            try
            {
                Label days = Ui.Find<Label>(form, "lbldaycount");
                // Six days, Thursday to Tuesday: the weekend and the two holidays drop out,
                // leaving Thursday and Tuesday, so 2.
                Pick(form, "2026-12-24", "2026-12-29");
                Assert.Equal("2", days.Text);
                // A range that ends before it starts counts 0.
                Pick(form, "2026-12-31", "2026-12-30");
                Assert.Equal("0", days.Text);
            }
            finally { Done(dash); }
        }

        // Pay and day type are stored as the radios' captions and read back into the radios.
        [Fact]
        public void Leave_pay_and_day_type_round_trip()
        {
            Db.SignIn("E01");
            string tag = "RT" + Guid.NewGuid().ToString("N").Substring(0, 6);
            ApplyLeave form = FromSideBar<ApplyLeave>("toolStripStatusApplyLeave_Click", out Dashboard_Users dash);
            try
            {
                RadioButton paid = Ui.Find<RadioButton>(form, "rdbtnpaid"), unpaid = Ui.Find<RadioButton>(form, "rdbtnunpaid");
                RadioButton full = Ui.Find<RadioButton>(form, "rdbtnfullday"), half = Ui.Find<RadioButton>(form, "rdbtnhalfday");
                Ui.Find<TextBox>(form, "txtsubject").Text = tag;
                Ui.Find<TextBox>(form, "txtDescription").Text = "Errand";
                Pick(form, "2027-02-01", "2027-02-02");
                unpaid.Checked = true;
                half.Checked = true;
                Ui.Call(form, "btnAddnew_Click");
                DataRow row = Rows(tag).Rows[0];
                Assert.Equal(new object[] { "UnPaid", "Half Day" }, new[] { row["Leavepaytype"], row["Leavedaytype"] });

                // The radios are flipped away before the click, so the assertion proves the click
                // set them from the stored row.
                paid.Checked = true;
                full.Checked = true;
                Click(form, 0);
                Assert.True(unpaid.Checked && half.Checked);

                paid.Checked = true;
                full.Checked = true;
                // Save writes the current captions over the stored values.
                Ui.Call(form, "btnSave_Click");
                row = Rows(tag).Rows[0];
                Assert.Equal(new object[] { "Paid", "Full Day" }, new[] { row["Leavepaytype"], row["Leavedaytype"] });
                unpaid.Checked = true;
                half.Checked = true;
                Click(form, 0);
                Assert.True(paid.Checked && full.Checked);
            }
            finally { Done(dash); Forget(tag); }
        }

        [Fact]
        public void Apply_leave_mails_the_leave_address()
        {
            Db.SignIn("E01");
            string tag = "EM" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The config file sits next to the application.
            string config = Path.Combine(Application.StartupPath, "EmailConfig.xml");
            // The original text is kept so finally can restore it whatever happens.
            string saved = File.ReadAllText(config);
            SmtpSink sink = new SmtpSink();
            // The port is swapped by replacing the literal PORT="2525", so the file must contain
            // exactly that text.
            File.WriteAllText(config, saved.Replace("PORT=\"2525\"", "PORT=\"" + sink.Port + "\""));
            ApplyLeave form = FromSideBar<ApplyLeave>("toolStripStatusApplyLeave_Click", out Dashboard_Users dash);
            try
            {
                Ui.Find<TextBox>(form, "txtsubject").Text = tag;
                Ui.Find<TextBox>(form, "txtDescription").Text = "Dentist appointment";
                Pick(form, "2027-02-03", "2027-02-03");
                Ui.Find<CheckBox>(form, "chksendemail").Checked = true;
                Ui.Call(form, "btnAddnew_Click");

                // The wait gives up after ten seconds; a false result fails with the message
                // given.
                Assert.True(sink.Received.Wait(10000), "no mail reached the sink");
                Assert.Equal(new[] { "<manager@localhost>" }, sink.To);
                // The mail subject is the employee id, " - ", then the leave subject.
                Assert.Contains("Subject: E01 - " + tag, sink.Data);
                Assert.Contains("Dentist appointment", sink.Data);
                // Sending the mail did not prevent or duplicate the saved row.
                Assert.Equal(1, Rows(tag).Rows.Count);
            }
            finally { Done(dash); Forget(tag); File.WriteAllText(config, saved); sink.Stop(); }
        }

        [Fact]
        public void Manage_leave_adds_opens_saves_searches_and_deletes_for_an_employee()
        {
            Db.SignIn("admin");
            string tag = "ML" + Guid.NewGuid().ToString("N").Substring(0, 6);
            ManageLeave form = new ManageLeave();
            form.Show();
            Ui.Pump();
            try
            {
                DataGridView grid = Ui.Find<DataGridView>(form, "dtgrdLeavesApplications");
                // The grid shows at most 15 rows of the whole table.
                Assert.Equal(Math.Min(15, Convert.ToInt32(Db.Scalar("select count(*) from tbl_leave"))), grid.Rows.Count);
                TextBox emp = Ui.Find<TextBox>(form, "txtassignEmp");
                // The employee box offers employee names through its auto-complete list.
                Assert.Contains("Liam Taylor", emp.AutoCompleteCustomSource.Cast<string>());
                emp.Text = "Liam Taylor";
                // Typing a known name puts that employee's id in the label, and that id is stored
                // with the row.
                Assert.Equal("E04", Ui.Find<Label>(form, "lblempid").Text);
                Ui.Find<TextBox>(form, "txtsubject").Text = tag;
                Ui.Find<TextBox>(form, "txtDescription").Text = "Move house";
                Ui.Find<ComboBox>(form, "cmboleavetype").Text = "Personal Leave";
                Ui.Find<ComboBox>(form, "cmbostatus").Text = "Approved";
                Pick(form, "2027-01-04", "2027-01-05");
                Assert.Empty(Modal.Run(() => Ui.Call(form, "btnAddnew_Click")));
                DataRow row = Rows(tag).Rows[0];
                // Monday to Tuesday gives a total of 2.
                Assert.Equal(new object[] { "E04", "Liam Taylor", "Approved", "2" }, new[] { row["empid"], row["empname"], row["leavestatus"], row["totalleave"] });

                Click(form, 0);
                Assert.Equal(row["id"].ToString(), Ui.Find<Control>(form, "lblID").Text);
                // Once a row is opened the employee cannot be changed; only its other fields can
                // be edited.
                Assert.False(emp.Enabled);
                Assert.Equal("Approved", Ui.Find<ComboBox>(form, "cmbostatus").Text);
                Ui.Find<ComboBox>(form, "cmbostatus").Text = "Rejected";
                Ui.Call(form, "btnSave_Click");
                Assert.Equal("Rejected", Db.Scalar("select leavestatus from tbl_leave where id = @id", "@id", row["id"]));

                Ui.Find<TextBox>(form, "txtsearch").Text = "Liam";
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["Subject"].Value.ToString() == tag);
                // Searching by the employee's name leaves only that applicant's rows.
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("Liam Taylor", r.Cells["Applicant"].Value));

                Ui.Call(form, "Dataload");
                Click(form, 0);
                Modal.Run(() => Ui.Call(form, "btnDelete_Click"), "Yes");
                Assert.Equal(0, Rows(tag).Rows.Count);
            }
            finally { form.Dispose(); Forget(tag); }
        }

        [Fact]
        public void Manage_leave_refuses_an_unknown_employee()
        {
            Db.SignIn("admin");
            ManageLeave form = new ManageLeave();
            form.Show();
            Ui.Pump();
            try
            {
                object before = Db.Scalar("select count(*) from tbl_leave");
                Ui.Find<TextBox>(form, "txtsubject").Text = "Trip";
                Ui.Find<TextBox>(form, "txtDescription").Text = "Away";
                Ui.Find<TextBox>(form, "txtassignEmp").Text = "Nobody Known";
                // An unknown name leaves the id label empty, which is what the add checks.
                Assert.Equal("", Ui.Find<Label>(form, "lblempid").Text);
                // The employee check gives its own message and stops the insert.
                Assert.Equal(new[] { "Selected Employee is not valid" }, Modal.Run(() => Ui.Call(form, "btnAddnew_Click")));
                Assert.Equal(before, Db.Scalar("select count(*) from tbl_leave"));
            }
            finally { form.Dispose(); }
        }

        [Fact]
        public void Holidays_are_marked_and_listed()
        {
            Db.SignIn("E01");
            HolidayView form = FromSideBar<HolidayView>("toolStripStatusHolidayCalendarview_Click", out Dashboard_Users dash);
            try
            {
                DataGridView grid = Ui.Find<DataGridView>(form, "dtgrdHolidays");
                List<string> listed = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Date"].Value + " " + r.Cells["Holiday"].Value).ToList();
                Assert.Contains("2026-12-25 Christmas Day", listed);
                Assert.Contains("2027-01-01 New Year Day", listed);
                // Each listed holiday is a bolded date on the calendar.
                DateTime[] bold = Ui.Find<MonthCalendar>(form, "monthCalendarHolidays").BoldedDates;
                Assert.Equal(listed.Count, bold.Length);
                Assert.Contains(new DateTime(2026, 12, 28), bold);
            }
            finally { Done(dash); }
        }
    }

    /// <summary>A one-message SMTP server on a free loopback port; it keeps the recipients and the data.</summary>
    internal class SmtpSink
    {
        /// <summary>
        /// Port 0 lets the system pick a free loopback port; Port reads it back after Start.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// Set when the message body has been read, so the test can wait on it.
        /// </summary>
        public readonly ManualResetEventSlim Received = new ManualResetEventSlim();
        public readonly List<string> To = new List<string>();
        /// <summary>
        /// Body lines are kept joined with "\n", without the closing ".".
        /// </summary>
        public string Data = "";
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public SmtpSink()
        {
            listener.Start();
            // A background thread does not keep the test process alive if no client ever connects.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            try
            {
                // Only one client is accepted; a second send would find no server.
                using (TcpClient client = listener.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(client.GetStream()))
                using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                {
                    writer.WriteLine("220 sink");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // The verb is compared in upper case, so "rcpt" and "RCPT" are treated
                        // alike.
                        string verb = line.Split(' ')[0].ToUpperInvariant();
                        // The address after the colon is kept as sent, angle brackets included.
                        // The reply still comes from the final else, "250 ok".
                        if (verb == "RCPT") To.Add(line.Substring(line.IndexOf(':') + 1).Trim());
                        if (verb == "DATA")
                        {
                            // After "354" every line up to a lone "." is body.
                            writer.WriteLine("354 go on");
                            string data;
                            while ((data = reader.ReadLine()) != null && data != ".") Data += data + "\n";
                            writer.WriteLine("250 kept");
                            // The loop keeps running after DATA so the client's QUIT still gets
                            // its "221".
                            Received.Set();
                        }
                        else if (verb == "QUIT") { writer.WriteLine("221 bye"); break; }
                        else writer.WriteLine("250 ok");
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Stopping the listener makes a blocked AcceptTcpClient throw, and Serve's catch ends the
        /// thread quietly.
        /// </summary>
        public void Stop() { listener.Stop(); }
    }
}
