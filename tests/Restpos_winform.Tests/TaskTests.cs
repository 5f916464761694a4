/*
 * Checks task management and the notice board through user dashboards opened by Staff.Dashboard
 * for a given user and closed by Staff.Leave. The task test adds, searches, edits and deletes a
 * task as admin. Between the edit and the delete, it opens a second dashboard as E03 to see the
 * task in that employee's own list. The notice test inserts 16 notices straight into the table and
 * checks which ones the list and a search show, with titles carrying a random suffix so rows from
 * other runs are not matched.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Restpos_winform.Dashboard_Folder;
using Xunit;

namespace Restpos_winform.Tests
{
    public class TaskTests
    {
        /// <summary>
        /// Reads column i as text from every grid row, in display order.
        /// </summary>
        private static string[] Column(DataGridView g, int i)
        {
            return g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[i].Value.ToString()).ToArray();
        }

        [Fact]
        public void Admin_manages_a_task_for_an_employee_who_sees_it_in_My_tasks()
        {
            string title = "Polish glasses " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Dashboard_Users admin = Staff.Dashboard("admin");
            try
            {
                Form t = Staff.Menu(admin, "Manage Tasks");
                DataGridView grid = Ui.Find<DataGridView>(t, "dtgrdTasklist");
                Assert.Contains("Kitchen stock check", Column(grid, 2));
                Ui.Find<TextBox>(t, "txttitle").Text = title;
                Ui.Find<TextBox>(t, "txtDescription").Text = "All glasses before opening.";
                Ui.Find<TextBox>(t, "txtassignEmp").Text = "Liam Taylor";
                // Cutting one letter off the name must clear the employee id, and the full name
                // Emma Wilson then sets it to E03.
                Ui.Find<TextBox>(t, "txtassignEmp").Text = "Liam Taylo";
                Assert.Equal("", Ui.Find<Label>(t, "lblempid").Text);
                Ui.Find<TextBox>(t, "txtassignEmp").Text = "Emma Wilson";
                Assert.Equal("E03", Ui.Find<Label>(t, "lblempid").Text);
                Ui.Call(t, "btnAddnew_Click");
                // Single fails if the title matched no row or more than one.
                DataRow row = Db.Table("select ID, assignto, empid, description, taskdate from tbl_tasks where tasktitle = @t", "@t", title).Rows.Cast<DataRow>().Single();
                Assert.Equal("Emma Wilson", row["assignto"]);
                Assert.Equal("E03", row["empid"]);
                // The task date is stored as text in yyyy-MM-dd form and set to today.
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), row["taskdate"]);
                // The new task is expected at the top of the grid.
                Assert.Equal(title, grid.Rows[0].Cells[2].Value);

                Ui.Find<TextBox>(t, "txtsearch").Text = title;
                Assert.Equal(new[] { title }, Column(grid, 2));
                // With the search leaving one row, row 0 is the new task, and clicking it loads
                // its ID for editing.
                Ui.Call(t, "dtgrdTasklist_CellClick", grid, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(row["ID"].ToString(), Ui.Find<Control>(t, "lblID").Text);
                Ui.Find<TextBox>(t, "txtDescription").Text = "All glasses and cups before opening.";
                Ui.Call(t, "btnSave_Click");
                Assert.Equal("All glasses and cups before opening.", Db.Scalar("select description from tbl_tasks where ID = @id", "@id", row["ID"]));

                Dashboard_Users emp = Staff.Dashboard("E03");
                try
                {
                    // The employee's own list must show the new task first and not the seeded task
                    // assigned elsewhere.
                    Form mine = Staff.Open(emp, "toolStripStatusMyTask_Click");
                    DataGridView list = Ui.Find<DataGridView>(mine, "dtgrdTasklist");
                    Assert.Equal(title, list.Rows[0].Cells[2].Value);
                    Assert.DoesNotContain("Kitchen stock check", Column(list, 2));
                    Ui.Call(mine, "dtgrdTasklist_CellClick", list, new DataGridViewCellEventArgs(2, 0));
                    Assert.Equal(title, Ui.Find<TextBox>(mine, "txttitle").Text);
                    Assert.Equal("All glasses and cups before opening.", Ui.Find<TextBox>(mine, "txtDescription").Text);
                }
                finally { Staff.Leave(emp); }

                // Deleting asks one confirmation, answered Yes, and removes the row.
                Assert.Equal(new[] { "Do you want to Delete?" }, Modal.Run(() => Ui.Call(t, "btnDelete_Click"), "Yes"));
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("select count(*) from tbl_tasks where tasktitle = @t", "@t", title)));
            }
            finally { Staff.Leave(admin); }
        }

        [Fact]
        public void Notice_board_lists_the_15_newest_searches_and_shows_a_clicked_notice()
        {
            string tag = "Notice" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Sixteen notices, one more than the list shows, are numbered 1 to 16 under one tag.
            for (int i = 1; i <= 16; i++)
                Db.Table("insert into tbl_noticeboard (noticedate, noticetitle, Description) values (@d, @t, @x)",
                    "@d", "2027-02-01", "@t", tag + " " + i, "@x", "Details of notice " + i);
            Dashboard_Users d = Staff.Dashboard("E04");
            try
            {
                Form n = Staff.Open(d, "toolStripStatusNotices_Click");
                DataGridView grid = Ui.Find<DataGridView>(n, "dtgrdTasklist");
                // Only 15 are listed, newest first: Range(2, 15) reversed gives 16, 15, down to 2,
                // so notice 1 is the one left out.
                Assert.Equal(Enumerable.Range(2, 15).Reverse().Select(i => tag + " " + i), Column(grid, 2));

                Ui.Find<TextBox>(n, "txtsearch").Text = tag;
                // Searching the tag lifts the 15 limit, so all 16 rows show, and row 15, the last,
                // is notice 1.
                Assert.Equal(16, grid.Rows.Count);
                Ui.Call(n, "dtgrdTasklist_CellClick", grid, new DataGridViewCellEventArgs(1, 15));
                Assert.Equal(tag + " 1", Ui.Find<TextBox>(n, "txttitle").Text);
                Assert.Equal("Details of notice 1", Ui.Find<TextBox>(n, "txtDescription").Text);
            }
            finally { Staff.Leave(d); }
        }
    }
}
