/*
 * Exercises the data maintenance forms. Backup_Data writes a .bak file into the folder typed in
 * its path box. Reset_Data empties the tables behind whichever radio button is checked, once its
 * confirmation is answered Yes. Modal.Run answers the boxes and returns their messages, so each
 * test checks exactly what was shown. ResetTests runs in a test collection of its own, because it
 * truncates tables that the other tests also use.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Restpos_winform.Datamanager;
using Xunit;

namespace Restpos_winform.Tests
{
    public class DataTests
    {
        [Fact]
        public void Backup_exports_a_timestamped_bak_into_the_chosen_folder()
        {
            Db.SignIn("admin");
            // A fresh folder per run means the single file found afterwards is the backup.
            string folder = Path.Combine(Path.GetTempPath(), "restpos-backup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                Backup_Data backup = new Backup_Data();
                backup.Show();
                // What Browse puts in the box once a folder is picked in its FolderBrowserDialog.
                Ui.Find<TextBox>(backup, "txtfilepath").Text = folder;

                // The export must show exactly one box, the success message.
                Assert.Equal(new[] { "Successfully database backup has been Completed" }, Modal.Run(() => Ui.Call(backup, "btnExport_Click")));

                string file = Path.GetFileName(Directory.GetFiles(folder).Single());
                // The name carries the date, then the time as hours, minutes, seconds and
                // three-digit milliseconds.
                Assert.Matches(new Regex(@"^RestposWinDB_\d{4}-\d\d-\d\d_\d\d-\d\d-\d\d-\d{3}\.bak$"), file);
                Assert.True(new FileInfo(Path.Combine(folder, file)).Length > 0);
                // After a successful export the button is disabled.
                Assert.False(Ui.Find<Button>(backup, "btnExport").Enabled);
                backup.Dispose();
            }
            finally
            {
                // Removes the folder and the backup in it even when an assertion fails.
                Directory.Delete(folder, true);
            }
        }
    }

    [Collection("~Reset")]
    public class ResetTests
    {
        [Fact]
        public void Reset_empties_the_chosen_set_only_on_Yes()
        {
            Db.SignIn("admin");
            // Each radio button paired with the tables it must empty; the sales set clears four
            // tables at once.
            var sets = new[]
            {
                new { Radio = "rdtblWorklogs", Tables = new[] { "tbl_workrecords" } },
                new { Radio = "rdChattransactions", Tables = new[] { "tbl_chatlogs" } },
                new { Radio = "rdbtnItems", Tables = new[] { "tbl_rpw_Item" } },
                new { Radio = "rdbtnsalestransactions", Tables = new[] { "tbl_rpw_salespayment", "tbl_rpw_sales", "tbl_rpw_duepayment", "tbl_rpw_salespaid" } },
                new { Radio = "rdbtnExpenses", Tables = new[] { "tbl_expenses" } },
            };
            // One row in every table of every set.
            Db.Table("insert into tbl_workrecords (Username, datatype) values ('admin', 'IN');" +
                     " insert into tbl_chatlogs (senderempid, receiverempid, message) values ('E01', 'E02', 'hi');" +
                     " insert into tbl_rpw_Item (ItemCode, ItemName, photo) values ('R001', 'Reset item', 0x00);" +
                     " insert into tbl_rpw_salespayment (salesid) values ('R1');" +
                     " insert into tbl_rpw_sales (salesid) values ('R1');" +
                     " insert into tbl_rpw_duepayment (salesid) values ('R1');" +
                     " insert into tbl_rpw_salespaid (salesid) values ('R1');" +
                     " insert into tbl_expenses (empid, expensetitle) values ('E01', 'Reset');");
            // Table names come only from the fixed set list above and are concatenated into the
            // count query.
            Func<string, int> count = t => Convert.ToInt32(Db.Scalar("select count(*) from " + t));

            Reset_Data reset = new Reset_Data();
            reset.Show();
            for (int i = 0; i < sets.Length; i++)
            {
                var set = sets[i];
                Ui.Find<RadioButton>(reset, set.Radio).Checked = true;

                // Answering No leaves every table of the set with its rows.
                Assert.Equal(new[] { "Do you want to Delete?" }, Modal.Run(() => Ui.Call(reset, "btnReset_Click"), "No"));
                Assert.All(set.Tables, t => Assert.True(count(t) > 0, t));

                // Yes brings a second box reporting success, after which every table of the set is
                // empty.
                Assert.Equal(new[] { "Do you want to Delete?", "Successfully truncated !!! " }, Modal.Run(() => Ui.Call(reset, "btnReset_Click"), "Yes"));
                Assert.All(set.Tables, t => Assert.Equal(0, count(t)));
                // The sets not chosen yet keep their rows.
                Assert.All(sets.Skip(i + 1).SelectMany(s => s.Tables), t => Assert.True(count(t) > 0, t));
            }
            reset.Dispose();
        }
    }
}
