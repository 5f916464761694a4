/*
 * Drives the terminal maintenance form end to end against the shared test database, then checks
 * what the form shows and what the table holds. Each test signs in as admin and opens a shown
 * form. It fills its text boxes and calls its click handlers by name through Ui.Call, while
 * Modal.Run answers and records every message box. The grid's first column and the
 * tbl_rpw_terminallocation rows are the evidence checked.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Restpos_winform.Settings;
using Xunit;

namespace Restpos_winform.Tests
{
    public class TerminalTests
    {
        /// <summary>
        /// Showing the form raises its Load event, so the grid and controls are populated before a
        /// test reads them.
        /// </summary>
        private static POS_terminal Open()
        {
            POS_terminal f = new POS_terminal();
            f.Show();
            return f;
        }

        private static string[] Listed(POS_terminal f)
        {
            // The new-row placeholder is skipped so only data rows count, and a grid with none
            // yields an empty array.
            return Ui.Find<DataGridView>(f, "dtgrdList").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells[0].Value.ToString()).ToArray();
        }

        /// <summary>
        /// Phone, email, rates and currency are fixed here, so tests vary only name, address and
        /// registration, or override a box after calling Fill.
        /// </summary>
        private static void Fill(POS_terminal f, string name, string address, string registration)
        {
            Ui.Find<TextBox>(f, "txtterminalname").Text = name;
            Ui.Find<TextBox>(f, "txtTerminalAddress").Text = address;
            Ui.Find<TextBox>(f, "txtPhone").Text = "777-0199";
            Ui.Find<TextBox>(f, "txtemailaddr").Text = "harbour@demo-restaurant.test";
            Ui.Find<TextBox>(f, "txtregistrationno").Text = registration;
            Ui.Find<TextBox>(f, "txttaxrate").Text = "7.5";
            Ui.Find<TextBox>(f, "txtdiscountrate").Text = "2";
            Ui.Find<TextBox>(f, "txtcurrencycode").Text = "EUR";
            Ui.Find<TextBox>(f, "txtcurrencysign").Text = "E";
        }

        /// <summary>
        /// A parameterized count for one id, so the tests can tell 1 before a delete from 0 after.
        /// </summary>
        private static int Count(string terminalid)
        {
            return System.Convert.ToInt32(Db.Scalar("select count(*) from tbl_rpw_terminallocation where terminalid = @t", "@t", terminalid));
        }

        [Fact]
        public void Terminal_is_listed_searched_added_edited_and_deleted()
        {
            // SignIn installs the database if needed and sets the session user, which the add
            // records as createdby.
            Db.SignIn("admin");
            POS_terminal f = Open();
            Assert.Contains("DoGB", Listed(f));
            Control search = Ui.Find<Control>(f, "txtsearch");
            // Setting each search text should refilter the grid, and a text that matches nothing
            // must leave it empty.
            search.Text = "555-01";
            Assert.Contains("DoGB", Listed(f));
            search.Text = "Downt";
            Assert.Contains("DoGB", Listed(f));
            search.Text = "zz-none";
            Assert.Empty(Listed(f));

            Fill(f, "Harbour", "1 Quay Road", "HB-778");
            // Comparing the whole list confirms exactly one box opened and that it carried the
            // success text.
            Assert.Equal(new[] { "Terminal info has been Saved" }, Modal.Run(() => Ui.Call(f, "btnAddnew_Click")));
            DataRow t = Db.Table("select * from tbl_rpw_terminallocation where location = 'Harbour'").Rows.Cast<DataRow>().Single();
            string id = t["terminalid"].ToString();
            // The name Harbour gives "Ha" and the registration HB-778 gives "HB", so the id begins
            // "HaHB".
            Assert.StartsWith("HaHB", id);
            // A new terminal belongs to the same restaurant.
            Assert.Equal("Demo Restaurant", t["companyname"]);
            Assert.Equal("admin", t["createdby"]);
            Assert.Contains(id, Listed(f));

            DataGridView grid = Ui.Find<DataGridView>(f, "dtgrdList");
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == id).Index;
            // Clicking the new row's first cell must load that terminal into the id label and the
            // edit boxes.
            Ui.Call(f, "dtgrdList_CellClick", grid, new DataGridViewCellEventArgs(0, row));
            Assert.Equal(id, Ui.Find<Label>(f, "lblterminalid").Text);
            Assert.Equal("1 Quay Road", Ui.Find<TextBox>(f, "txtTerminalAddress").Text);
            Assert.Equal("EUR", Ui.Find<TextBox>(f, "txtcurrencycode").Text);

            Ui.Find<TextBox>(f, "txtPhone").Text = "777-0200";
            // Only the phone changes, so the stored value proves Save updated the row loaded by
            // the click.
            Assert.Equal(new[] { "Terminal info has been Saved" }, Modal.Run(() => Ui.Call(f, "btnSave_Click")));
            Assert.Equal("777-0200", Db.Scalar("select phone from tbl_rpw_terminallocation where terminalid = @t", "@t", id));

            // Answering "No" to the confirmation keeps the row, while "Yes" removes it from both
            // table and grid.
            Modal.Run(() => Ui.Call(f, "btnDelete_Click"), "No");
            Assert.Equal(1, Count(id));
            Modal.Run(() => Ui.Call(f, "btnDelete_Click"), "Yes");
            Assert.Equal(0, Count(id));
            Assert.DoesNotContain(id, Listed(f));
            f.Dispose();
        }

        // The id is the first two characters (or one) of the name and of the registration, then
        // the time of the add, so terminals sharing those characters get distinct ids. An add the
        // database refuses shows its error, not the success message.
        [Fact]
        public void Terminal_ids_are_distinct_and_a_refused_add_is_reported()
        {
            Db.SignIn("admin");
            POS_terminal f = Open();
            Fill(f, "Kiosk", "Station Hall", "QX9");
            Assert.Equal(new[] { "Terminal info has been Saved" }, Modal.Run(() => Ui.Call(f, "btnAddnew_Click")));
            // A user's next add comes at least a tenth of a second later.
            System.Threading.Thread.Sleep(100);
            // This name and registration still start with "Ki" and "QX", so both ids share the
            // prefix KiQX and can differ only by the time part.
            Fill(f, "Kiosk West", "Station Hall", "QX7");
            Assert.Equal(new[] { "Terminal info has been Saved" }, Modal.Run(() => Ui.Call(f, "btnAddnew_Click")));
            string[] ids = Db.Table("select terminalid from tbl_rpw_terminallocation where location like 'Kiosk%'").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
            Assert.Equal(2, ids.Length);
            Assert.All(ids, i => Assert.StartsWith("KiQX", i));
            // The first id is found once, so the two adds did not produce the same id.
            Assert.Equal(1, Count(ids[0]));

            // A one-character name adds only "K", giving the prefix "KQX".
            Fill(f, "K", "Station Hall", "QX9");
            Assert.Equal(new[] { "Terminal info has been Saved" }, Modal.Run(() => Ui.Call(f, "btnAddnew_Click")));
            Assert.StartsWith("KQX", Db.Scalar("select terminalid from tbl_rpw_terminallocation where location = 'K'").ToString());

            int before = System.Convert.ToInt32(Db.Scalar("select count(*) from tbl_rpw_terminallocation"));
            Fill(f, "Lakeside", "Pier 2", "LK-1");
            // With "7,5" the database fails the float conversion, so the server's error is shown
            // and the row count stays the same.
            Ui.Find<TextBox>(f, "txttaxrate").Text = "7,5";
            Assert.StartsWith("Error converting data type varchar to float.", Assert.Single(Modal.Run(() => Ui.Call(f, "btnAddnew_Click"))));
            Assert.Equal(before, System.Convert.ToInt32(Db.Scalar("select count(*) from tbl_rpw_terminallocation")));
            f.Dispose();
        }

        [Fact]
        public void Terminal_with_an_empty_required_field_is_refused()
        {
            Db.SignIn("admin");
            POS_terminal f = Open();
            int before = System.Convert.ToInt32(Db.Scalar("select count(*) from tbl_rpw_terminallocation"));
            // An empty address is refused with a message before any row is written.
            Fill(f, "Harbour", "", "HB-778");
            Assert.Equal(new[] { "Please fill Terminal address" }, Modal.Run(() => Ui.Call(f, "btnAddnew_Click")));
            Assert.Equal(before, System.Convert.ToInt32(Db.Scalar("select count(*) from tbl_rpw_terminallocation")));
            f.Dispose();
        }
    }
}
