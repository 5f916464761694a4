/*
 * Tests the expense claim flow end to end: an employee files a claim through the dashboard's
 * Expense Claim form, and ViewDoc shows the stored row, prints it and updates its status. Staff is
 * shared with the other test classes. It signs a user in and opens the dashboard, opens and closes
 * its child forms, and Pick answers the open file dialog that Browse raises. Claim fills and saves
 * the form and returns what the boxes said; NewClaim wraps it in a fresh dashboard and returns the
 * new row's id. SmtpSink receives the mail sent when a claim asks for one.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Restpos_winform.Dashboard_Folder;
using Restpos_winform.Expenses;
using Xunit;

namespace Restpos_winform.Tests
{
    /// <summary>The dashboard a user reaches after Login, and the forms its side bar and menus open.</summary>
    internal static class Staff
    {
        /// <summary>
        /// Signs in before the dashboard is built, so it builds itself for that user.
        /// </summary>
        public static Dashboard_Users Dashboard(string user)
        {
            Db.SignIn(user);
            Dashboard_Users d = new Dashboard_Users();
            d.Show();
            Ui.Pump();
            return d;
        }

        /// <summary>Calls a side bar or context menu handler and returns the form it opened.</summary>
        public static Form Open(Dashboard_Users d, string handler)
        {
            // Forms open before the call are excluded, so Single finds only the new one; it fails
            // if the handler opened none or several.
            Form[] before = d.MdiChildren;
            Ui.Call(d, handler);
            Ui.Pump();
            return d.MdiChildren.Except(before).Single();
        }

        /// <summary>
        /// Opens a page of the user's role menu bar as ChildClick does: its frm_code names the form
        /// class. (ChildClick loads Application.ExecutablePath, which in a test is the runner.)
        /// </summary>
        public static Form Menu(Dashboard_Users d, string page)
        {
            // The page must be among the role menu's drop-down items before it is opened.
            Assert.Contains(page, d.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripItem>()).Select(i => i.Text));
            string code = Db.Scalar("select frm_code from tbl_mnu_submenu where frm_name = @p", "@p", page).ToString();
            // frm_code is matched against type names in the application's assembly; Single fails
            // if no type, or more than one, has that name.
            Form f = (Form)Activator.CreateInstance(typeof(Dashboard_Users).Assembly.GetTypes().Single(t => t.Name == code));
            f.MdiParent = d;
            f.Show();
            Ui.Pump();
            return f;
        }

        // The dashboard cancels every close, so it is hidden and disposed as logout leaves it.
        public static void Leave(Dashboard_Users d)
        {
            // Children are disposed first, then the dashboard is hidden and disposed.
            foreach (Form f in d.MdiChildren) f.Dispose();
            d.Hide();
            d.Dispose();
        }

        /// <summary>Runs Browse and picks the file in the open file dialog as a user types its path.</summary>
        public static void Pick(Action browse, string path)
        {
            // The dialog is modal, so browse blocks until it closes. A Windows Forms timer still
            // ticks every 100 ms on the same thread while the dialog's message loop runs, so it
            // can fill in the dialog.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // The file dialog is recognised as a visible modal form that has an editable
                    // combo box and an Open button.
                    if (!f.Modal || !f.Visible) continue;
                    ComboBox name = Modal.All<ComboBox>(f).FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    Button open = Modal.All<Button>(f).FirstOrDefault(b => b.Text.Replace("&", "") == "Open");
                    if (name == null || open == null) continue;
                    // The timer is stopped before clicking, so a later tick cannot fill another
                    // dialog.
                    timer.Stop();
                    name.Text = path;
                    open.PerformClick();
                }
            };
            timer.Start();
            // The finally stops and disposes the timer even if browse throws or no dialog ever
            // appeared.
            try { browse(); }
            finally { timer.Stop(); timer.Dispose(); }
        }
    }

    public class ExpenseTests
    {
        private static string ImageFile(Color c)
        {
            // A random eight-character name in the temp folder keeps each test's files apart.
            string path = Path.Combine(Path.GetTempPath(), "claim" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".png");
            using (Bitmap b = new Bitmap(40, 30))
            {
                // A single solid colour lets the print test check one pixel against it.
                using (Graphics g = Graphics.FromImage(b)) g.Clear(c);
                b.Save(path, ImageFormat.Png);
            }
            return path;
        }

        // Files the signed-in employee's claim through the side bar's Expense Claim form; returns the boxes' messages.
        private static string[] Claim(Dashboard_Users d, string file, string title, bool email)
        {
            Form f = Staff.Open(d, "toolStripStatusExpenseClaim_Click");
            Assert.IsType<ExpensesClaim>(f);
            // The type list's bound rows, read through their Source column, must include Travel.
            Assert.Contains("Travel", Ui.Find<ComboBox>(f, "cmbtype").Items.Cast<System.Data.DataRowView>().Select(r => r["Source"].ToString()));
            Staff.Pick(() => Ui.Call(f, "btnbrowse_Click"), file);
            // Browse shows the chosen path in the attachment box.
            Assert.Equal(file, Ui.Find<TextBox>(f, "txtAttachmentFileName").Text);
            Ui.Find<ComboBox>(f, "cmbtype").Text = "Travel";
            Ui.Find<TextBox>(f, "txtAmount").Text = "12.50";
            Ui.Find<TextBox>(f, "txtexpensetitle").Text = title;
            Ui.Find<TextBox>(f, "txtNote").Text = "Taxi to the supplier";
            Ui.Find<CheckBox>(f, "chksendemail").Checked = email;
            // ToArray captures the messages before the form is closed.
            string[] seen = Modal.Run(() => Ui.Call(f, "btnSave_Click")).ToArray();
            f.Close();
            return seen;
        }

        private static int NewClaim(string user, string file, string title)
        {
            Dashboard_Users d = Staff.Dashboard(user);
            try { Assert.Equal(new[] { "Successfully Submitted!" }, Claim(d, file, title, false)); }
            finally { Staff.Leave(d); }
            // Titles are unique per call, so this select finds this claim's id.
            return Convert.ToInt32(Db.Scalar("select id from tbl_expenses where expensetitle = @t", "@t", title));
        }

        [Fact]
        public void Employee_claims_an_expense_with_its_file_and_mails_the_LEAVEMAIL_address()
        {
            string file = ImageFile(Color.SteelBlue);
            string title = "Taxi " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The mail settings file beside the application is rewritten for the test and restored
            // from the saved text in the finally.
            string config = Path.Combine(Application.StartupPath, "EmailConfig.xml");
            string original = File.ReadAllText(config);
            Dashboard_Users d = Staff.Dashboard("E01");
            SmtpSink sink = new SmtpSink();
            try
            {
                // Points the port at the sink and gives the two addresses different values, so the
                // recipient check below shows which attribute the claim mail goes to.
                File.WriteAllText(config, original.Replace("PORT=\"2525\"", "PORT=\"" + sink.Port + "\"")
                    .Replace("EXPEMAIL=\"manager@localhost\"", "EXPEMAIL=\"leave@localhost\"")
                    .Replace("LEAVEMAIL=\"manager@localhost\"", "LEAVEMAIL=\"claims@localhost\""));

                Assert.Equal(new[] { "Successfully Submitted!" }, Claim(d, file, title, true));

                // Waits up to five seconds for the mail to arrive.
                Assert.True(sink.Received.Wait(5000), "mail reached the sink");
                Assert.Equal(new[] { "<claims@localhost>" }, sink.To);
                // The subject is the employee id, a dash and the title.
                Assert.Contains("Subject: E01 - " + title, sink.Data);
                Assert.Contains("Taxi to the supplier", sink.Data);
            }
            finally
            {
                sink.Stop();
                File.WriteAllText(config, original);
                Staff.Leave(d);
            }
            // Single fails unless exactly one row has this title.
            var row = Db.Table("select empid, empname, expensetype, amount, extension, status, attachment from tbl_expenses where expensetitle = @t", "@t", title).Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("E01", row["empid"]);
            Assert.Equal("Sarah Miller", row["empname"]);
            Assert.Equal("Travel", row["expensetype"]);
            Assert.Equal(12.5, Convert.ToDouble(row["amount"]));
            Assert.Equal(".png", row["extension"]);
            Assert.Equal("Pending", row["status"]);
            // The file's bytes are stored unchanged.
            Assert.Equal(File.ReadAllBytes(file), (byte[])row["attachment"]);
        }

        [Fact]
        public void ViewDoc_shows_an_image_claim_prints_it_and_changes_its_status()
        {
            string file = ImageFile(Color.FromArgb(200, 30, 40));
            string title = "Receipt " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // E02 is David Brown, as the applicant label must show.
            int id = NewClaim("E02", file, title);

            ViewDoc v = new ViewDoc(id.ToString());
            v.Show();
            Ui.Pump();
            Assert.Equal("Applicant: David Brown", Ui.Find<Label>(v, "lblempname").Text);
            Assert.Equal("Expense Type: Travel", Ui.Find<Label>(v, "lblExpensetype").Text);
            Assert.Equal("Note: Taxi to the supplier", Ui.Find<Label>(v, "lblNote").Text);
            Assert.Equal("Post by: E02", Ui.Find<Label>(v, "lblUploadedby").Text);
            // The size is the byte length divided by 1000.0; for example, 1500 bytes shows "1.5
            // KB".
            Assert.Equal((new FileInfo(file).Length / 1000.0) + " KB", Ui.Find<Label>(v, "lblFileSize").Text);
            Assert.Equal("Pending", Ui.Find<ComboBox>(v, "cmbostatus").Text);
            PictureBox pic = Ui.Find<PictureBox>(v, "picfile");
            Assert.NotNull(pic.Image);
            Assert.True(Ui.Find<Button>(v, "btnprint").Visible);

            // The printed page carries the picture as shown.
            using (Bitmap page = new Bitmap(900, 700))
            {
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    // The print handler draws onto a 900 by 700 white bitmap. The centre of the
                    // picture box must then carry the claim's colour.
                    Ui.Call(v, "printDocument1_PrintPage", v, new PrintPageEventArgs(g, new Rectangle(0, 0, 900, 700), new Rectangle(0, 0, 900, 700), null));
                }
                Assert.Equal(Color.FromArgb(200, 30, 40).ToArgb(), page.GetPixel(pic.Width / 2, pic.Height / 2).ToArgb());
            }

            // Selecting a status writes it to the row straight away.
            Ui.Find<ComboBox>(v, "cmbostatus").SelectedItem = "Approved";
            Assert.Equal("Approved", Db.Scalar("select status from tbl_expenses where id = @id", "@id", id));
            v.Close();
        }

        // A pdf or Word file, its extension in any letter case, goes to the browser control through
        // DocFile_ with that extension, with no picture and no print button. The file is over 8000 bytes,
        // so the client sends it as varbinary(max); it is stored whole.
        [Fact]
        public void ViewDoc_hands_a_pdf_or_Word_claim_to_the_browser_through_DocFile()
        {
            // Mixed-case extensions check that the stored extension keeps its case, while the
            // DocFile_ name uses lower case.
            foreach (string ext in new[] { ".pdf", ".Pdf", ".DOCX" })
            {
                string file = Path.Combine(Path.GetTempPath(), "claim" + Guid.NewGuid().ToString("N").Substring(0, 8) + ext);
                // 9000 filler characters put the file over 8000 bytes.
                File.WriteAllText(file, "%PDF-1.4\n%" + new string('x', 9000) + "\n1 0 obj << /Type /Catalog >> endobj\ntrailer << /Root 1 0 R >>\n%%EOF\n");
                string title = "Invoice " + Guid.NewGuid().ToString("N").Substring(0, 6);
                int id = NewClaim("E03", file, title);
                Assert.Equal(File.ReadAllBytes(file), (byte[])Db.Scalar("select attachment from tbl_expenses where id = @id", "@id", id));
                Assert.Equal(ext, Db.Scalar("select extension from tbl_expenses where id = @id", "@id", id));
                string doc = Path.Combine(Application.StartupPath, "DocFile_" + ext.ToLowerInvariant());
                // Deleting any earlier copy makes the comparison below read the file this view
                // wrote.
                File.Delete(doc);

                ViewDoc v = new ViewDoc(id.ToString());
                // A document opens without any box.
                Assert.Empty(Modal.Run(() => { v.Show(); Ui.Pump(); }));
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(doc));
                Assert.Equal(DockStyle.Fill, Ui.Find<WebBrowser>(v, "webBrowser1").Dock);
                Assert.False(Ui.Find<PictureBox>(v, "picfile").Visible);
                Assert.False(Ui.Find<Button>(v, "btnprint").Visible);
                Assert.Equal((new FileInfo(file).Length / 1000.0) + " KB", Ui.Find<Label>(v, "lblFileSize").Text);
                Assert.Equal("Applicant: Emma Wilson", Ui.Find<Label>(v, "lblempname").Text);
                v.Close();
            }
        }

        // A claim stored without an attachment shows its details and no picture; an attachment that
        // is neither a document nor a picture is reported.
        [Fact]
        public void ViewDoc_shows_a_claim_without_attachment_and_reports_an_attachment_it_cannot_show()
        {
            Db.Ensure();
            string title = "Parking " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Inserted straight into the table, with no attachment or extension columns set.
            Db.Table("insert into tbl_expenses (empid, empname, applydate, expensetype, expensetitle, amount, note, logby) values ('E02', 'David Brown', '2024-05-02', 'Travel', @t, 4, 'Parking', 'E02')", "@t", title);
            ViewDoc v = new ViewDoc(Db.Scalar("select id from tbl_expenses where expensetitle = @t", "@t", title).ToString());
            // A claim without an attachment opens without any box.
            Assert.Empty(Modal.Run(() => { v.Show(); Ui.Pump(); }));
            Assert.Equal("Applicant: David Brown", Ui.Find<Label>(v, "lblempname").Text);
            Assert.Equal("Pending", Ui.Find<ComboBox>(v, "cmbostatus").Text);
            Assert.Null(Ui.Find<PictureBox>(v, "picfile").Image);
            v.Close();

            // A .txt file is neither a picture nor a document.
            string file = Path.Combine(Path.GetTempPath(), "claim" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".txt");
            File.WriteAllText(file, "Parking 4.00");
            int id = NewClaim("E02", file, "Parking " + Guid.NewGuid().ToString("N").Substring(0, 6));
            v = new ViewDoc(id.ToString());
            // Exactly one box reports the attachment it cannot show.
            Assert.Single(Modal.Run(() => { v.Show(); Ui.Pump(); }));
            v.Close();
        }

        // Saving a claim whose file has gone since Browse shows the error, not success, and saves nothing.
        [Fact]
        public void Saving_a_claim_whose_file_is_gone_shows_the_error_and_saves_nothing()
        {
            // Runs once as an employee through ExpensesClaim and once as admin through
            // AddNewExpenses, which also needs an assigned employee.
            foreach (string user in new[] { "E01", "admin" })
            {
                string file = ImageFile(Color.Olive);
                string title = "Lost " + Guid.NewGuid().ToString("N").Substring(0, 6);
                Db.SignIn(user);
                Form f = user == "admin" ? new AddNewExpenses() : (Form)new ExpensesClaim();
                f.Show();
                Ui.Pump();
                Staff.Pick(() => Ui.Call(f, "btnbrowse_Click"), file);
                Ui.Find<ComboBox>(f, "cmbtype").Text = "Travel";
                Ui.Find<TextBox>(f, "txtAmount").Text = "8";
                Ui.Find<TextBox>(f, "txtexpensetitle").Text = title;
                if (f is AddNewExpenses) Ui.Find<TextBox>(f, "txtassignEmp").Text = "Emma Wilson";
                // The file is deleted after Browse picked it, so saving must read a file that is
                // gone.
                File.Delete(file);

                string[] seen = Modal.Run(() => Ui.Call(f, "btnSave_Click")).ToArray();
                f.Dispose();
                // The single box names the missing file.
                Assert.Contains(Path.GetFileName(file), Assert.Single(seen));
                // A null id means no row was written.
                Assert.Null(Db.Scalar("select id from tbl_expenses where expensetitle = @t", "@t", title));
            }
        }
    }
}
