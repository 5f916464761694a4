using System.Data;
using System.Linq;
using System.Windows.Forms;
using Restpos_winform.Settings;
using Xunit;

namespace Restpos_winform.Tests
{
    public class TerminalTests
    {
        private static POS_terminal Open()
        {
            POS_terminal f = new POS_terminal();
            f.Show();
            return f;
        }

        private static string[] Listed(POS_terminal f)
        {
            return Ui.Find<DataGridView>(f, "dtgrdList").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells[0].Value.ToString()).ToArray();
        }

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

        private static int Count(string terminalid)
        {
            return System.Convert.ToInt32(Db.Scalar("select count(*) from tbl_rpw_terminallocation where terminalid = @t", "@t", terminalid));
        }

        [Fact]
        public void Terminal_is_listed_searched_added_edited_and_deleted()
        {
            Db.SignIn("admin");
            POS_terminal f = Open();
            Assert.Contains("DoGB", Listed(f));
            Control search = Ui.Find<Control>(f, "txtsearch");
            search.Text = "555-01";
            Assert.Contains("DoGB", Listed(f));
            search.Text = "Downt";
            Assert.Contains("DoGB", Listed(f));
            search.Text = "zz-none";
            Assert.Empty(Listed(f));

            Fill(f, "Harbour", "1 Quay Road", "HB-778");
            Assert.Equal(new[] { "Terminal info has been Saved" }, Modal.Run(() => Ui.Call(f, "btnAddnew_Click")));
            DataRow t = Db.Table("select * from tbl_rpw_terminallocation where terminalid = 'HaHB'").Rows.Cast<DataRow>().Single();
            Assert.Equal("Harbour", t["location"]);
            // A new terminal belongs to the same restaurant.
            Assert.Equal("Demo Restaurant", t["companyname"]);
            Assert.Equal("admin", t["createdby"]);
            Assert.Contains("HaHB", Listed(f));

            DataGridView grid = Ui.Find<DataGridView>(f, "dtgrdList");
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "HaHB").Index;
            Ui.Call(f, "dtgrdList_CellClick", grid, new DataGridViewCellEventArgs(0, row));
            Assert.Equal("HaHB", Ui.Find<Label>(f, "lblterminalid").Text);
            Assert.Equal("1 Quay Road", Ui.Find<TextBox>(f, "txtTerminalAddress").Text);
            Assert.Equal("EUR", Ui.Find<TextBox>(f, "txtcurrencycode").Text);

            Ui.Find<TextBox>(f, "txtPhone").Text = "777-0200";
            Assert.Equal(new[] { "Terminal info has been Saved" }, Modal.Run(() => Ui.Call(f, "btnSave_Click")));
            Assert.Equal("777-0200", Db.Scalar("select phone from tbl_rpw_terminallocation where terminalid = 'HaHB'"));

            Modal.Run(() => Ui.Call(f, "btnDelete_Click"), "No");
            Assert.Equal(1, Count("HaHB"));
            Modal.Run(() => Ui.Call(f, "btnDelete_Click"), "Yes");
            Assert.Equal(0, Count("HaHB"));
            Assert.DoesNotContain("HaHB", Listed(f));
            f.Dispose();
        }

        // The id is the first two characters of the name and of the registration; a name of one
        // character gives no id, and nothing is added, without a message.
        [Fact]
        public void Terminal_name_of_one_character_adds_nothing()
        {
            Db.SignIn("admin");
            POS_terminal f = Open();
            int before = System.Convert.ToInt32(Db.Scalar("select count(*) from tbl_rpw_terminallocation"));
            Fill(f, "K", "Station Hall", "QX9");
            Assert.Empty(Modal.Run(() => Ui.Call(f, "btnAddnew_Click")));
            Assert.Equal(before, System.Convert.ToInt32(Db.Scalar("select count(*) from tbl_rpw_terminallocation")));
            f.Dispose();
        }

        [Fact]
        public void Terminal_with_an_empty_required_field_is_refused()
        {
            Db.SignIn("admin");
            POS_terminal f = Open();
            int before = System.Convert.ToInt32(Db.Scalar("select count(*) from tbl_rpw_terminallocation"));
            Fill(f, "Harbour", "", "HB-778");
            Assert.Equal(new[] { "Please fill Terminal address" }, Modal.Run(() => Ui.Call(f, "btnAddnew_Click")));
            Assert.Equal(before, System.Convert.ToInt32(Db.Scalar("select count(*) from tbl_rpw_terminallocation")));
            f.Dispose();
        }
    }
}
