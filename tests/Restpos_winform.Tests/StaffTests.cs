/*
 * Exercises the provident fund, salary and new expense forms against the seeded database, each
 * opened through Open after signing in as admin. Tests fill controls by name and run handlers by
 * name. They collect the messages shown with Modal.Run, then read the tables to check what was
 * stored or that row counts did not change. Rows a test adds are deleted at its end and each form
 * is disposed in a finally block, so the seeded data other tests read stays as it was.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Restpos_winform.Employees;
using Restpos_winform.Expenses;
using Restpos_winform.Users.Salary;
using Xunit;

namespace Restpos_winform.Tests
{
    // Provident fund, salary and new expenses, each opened as the role menu does (a new form shown).
    public class StaffTests
    {
        /// <summary>
        /// Signs in as admin before the form is built, matching the logby value of admin that the
        /// saved rows are checked for; Ui.Pump runs after Show so the form has loaded before its
        /// controls are read.
        /// </summary>
        static T Open<T>() where T : Form, new()
        {
            Db.SignIn("admin");
            T form = new T();
            form.Show();
            Ui.Pump();
            return form;
        }

        /// <summary>
        /// Sets the Text of any control found by name, so combo boxes get typed text rather than a
        /// chosen item.
        /// </summary>
        static void Set(Form form, string name, string text)
        {
            Ui.Find<Control>(form, name).Text = text;
        }

        [Fact]
        public void Provident_fund_lists_adds_searches_opens_saves_and_deletes()
        {
            ManageProvidentFund form = Open<ManageProvidentFund>();
            try
            {
                DataGridView grid = Ui.Find<DataGridView>(form, "dtgrdList");
                // The list shows at most 15 funds: with 20 rows in the table the grid has 15 rows,
                // and with 3 it has 3.
                Assert.Equal(Math.Min(15, Convert.ToInt32(Db.Scalar("select count(*) from tbl_providentfunds"))), grid.Rows.Count);
                Set(form, "txtassignEmp", "Liam Taylor");
                // Typing a full employee name fills the employee id label, and Liam Taylor
                // resolves to E04.
                Assert.Equal("E04", Ui.Find<Label>(form, "lblempid").Text);
                Set(form, "cmboPFtype", "Others");
                Set(form, "txtEmpShare", "2");
                Set(form, "txtOrgShare", "3");
                Set(form, "cmbostatus", "Pending");
                // No message means success, and the new fund is then taken as the row with the
                // highest id.
                Assert.Empty(Modal.Run(() => Ui.Call(form, "btnAddnew_Click")));
                object id = Db.Scalar("select max(id) from tbl_providentfunds");
                DataRow row = Db.Table("select * from tbl_providentfunds where id = @id", "@id", id).Rows[0];
                // Shares come back as the same text that was typed, 2 and 3.
                Assert.Equal(new object[] { "E04", "Others", "2", "3", "Pending" },
                    new[] { row["empid"], row["pftype"], row["empsharepercentage"], row["orgsharepercentage"], row["status"] });

                Set(form, "txtsearch", "Liam");
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["ID"].Value.ToString() == id.ToString());
                // Every row left after searching Liam belongs to Liam Taylor, and the new fund is
                // among them.
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("Liam Taylor", r.Cells["Employee"].Value));

                // Reloading the full list puts the new fund in row 0, so clicking that row loads
                // it for editing.
                Ui.Call(form, "Dataload");
                Ui.Call(form, "dtgrdList_CellClick", form, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(id.ToString(), Ui.Find<Control>(form, "lblID").Text);
                Assert.Equal("Liam Taylor", Ui.Find<Control>(form, "txtassignEmp").Text);
                Set(form, "txtEmpShare", "4");
                Set(form, "cmbostatus", "Approved");
                Ui.Call(form, "btnSave_Click");
                row = Db.Table("select * from tbl_providentfunds where id = @id", "@id", id).Rows[0];
                Assert.Equal(new object[] { "4", "Approved" }, new[] { row["empsharepercentage"], row["status"] });

                // The delete confirmation is answered Yes, and the row must then be gone.
                Modal.Run(() => Ui.Call(form, "btnDelete_Click"), "Yes");
                Assert.Equal(0, Db.Table("select * from tbl_providentfunds where id = @id", "@id", id).Rows.Count);
            }
            finally { form.Dispose(); }
        }

        [Fact]
        public void Provident_fund_refuses_each_empty_field()
        {
            ManageProvidentFund form = Open<ManageProvidentFund>();
            try
            {
                object before = Db.Scalar("select count(*) from tbl_providentfunds");
                var said = new System.Collections.Generic.List<string>();
                // Each pass saves first and then fills one more field, so every message names the
                // first field still empty: type, employee name, employee share, company share.
                foreach (var field in new[] { new[] { "cmboPFtype", "Others" }, new[] { "txtassignEmp", "Liam Tailor" }, new[] { "txtEmpShare", "2" }, new[] { "txtOrgShare", "3" } })
                {
                    said.AddRange(Modal.Run(() => Ui.Call(form, "btnAddnew_Click")));
                    Set(form, field[0], field[1]);
                }
                // A name that matches nobody leaves no employee id.
                said.AddRange(Modal.Run(() => Ui.Call(form, "btnAddnew_Click")));
                // Five attempts give five messages in the order the checks run, and the fund count
                // is unchanged.
                Assert.Equal(new[] { "Please Fill Type", "Please fill employee name", "Please fill employee Share percentage", "Please fill Company Share percentage", "Selected Employee is not valid" }, said);
                Assert.Equal(before, Db.Scalar("select count(*) from tbl_providentfunds"));
            }
            finally { form.Dispose(); }
        }

        [Fact]
        public void Salary_fills_the_approved_fund_and_saves_through_the_procedure()
        {
            AddSalary form = Open<AddSalary>();
            try
            {
                ComboBox emp = Ui.Find<ComboBox>(form, "cmboemployee");
                // Choosing E02 fills the shares from its approved fund and the amount from its
                // salary: 5, 5 and 3200.
                emp.SelectedValue = "E02";
                Assert.Equal(new[] { "5", "5" }, new[] { Ui.Find<Control>(form, "lblpfempshare").Text, Ui.Find<Control>(form, "lblpforgshare").Text });
                Assert.Equal(3200m, Convert.ToDecimal(Ui.Find<Control>(form, "txtAmount").Text));
                Set(form, "cmbtype", "Monthly");
                Set(form, "cmboPaytype", "Cash");
                Set(form, "cmbomonth", "January");
                Ui.Find<NumericUpDown>(form, "nmyear").Value = 2027;
                Set(form, "txtNote", "January pay");
                // The highest id before saving lets the test tell its new row from older ones.
                object before = Db.Scalar("select max(id) from tbl_salary");
                Assert.Empty(Modal.Run(() => Ui.Call(form, "btnSave_Click")));
                DataRow row = Db.Table("select * from tbl_salary order by id desc").Rows[0];
                Assert.NotEqual(before, row["id"]);
                Assert.Equal(new object[] { "E02", "David Brown", "Monthly", "Cash", "5", "5", "January", "2027", "January pay", "admin" },
                    new[] { row["empid"], row["empname"], row["salarytype"], row["paytype"], row["pfempshare"], row["pforgshare"], row["salarymonth"], row["salaryyear"], row["note"], row["logby"] });
                Assert.Equal(3200m, Convert.ToDecimal(row["amount"]));
                // A successful save clears the amount box.
                Assert.Equal("", Ui.Find<Control>(form, "txtAmount").Text);
                // The new salary row is deleted so later counts and max ids start from the seeded
                // data.
                Db.Table("delete from tbl_salary where id = @id", "@id", row["id"]);
            }
            finally { form.Dispose(); }
        }

        // E03's fund is only Pending: the shares are 0 and the amount is E03's salary.
        [Fact]
        public void Salary_fill_without_an_approved_fund_is_the_salary_and_no_shares()
        {
            AddSalary form = Open<AddSalary>();
            try
            {
                ComboBox emp = Ui.Find<ComboBox>(form, "cmboemployee");
                // E02 is chosen first so the shares shown for E03 must replace E02's 5 and 5
                // rather than keep them.
                emp.SelectedValue = "E02";
                emp.SelectedValue = "E03";
                Assert.Equal(new[] { "0", "0" }, new[] { Ui.Find<Control>(form, "lblpfempshare").Text, Ui.Find<Control>(form, "lblpforgshare").Text });
                Assert.Equal(2500m, Convert.ToDecimal(Ui.Find<Control>(form, "txtAmount").Text));
            }
            finally { form.Dispose(); }
        }

        [Fact]
        public void Salary_refuses_each_empty_field()
        {
            AddSalary form = Open<AddSalary>();
            try
            {
                object before = Db.Scalar("select count(*) from tbl_salary");
                var said = new System.Collections.Generic.List<string>();
                // The amount is emptied so the amount check has something to report once the type
                // is set.
                Set(form, "txtAmount", "");
                // A name that matches no employee, typed after one was picked, selects nobody.
                foreach (var field in new[] { new[] { "cmbtype", "Monthly" }, new[] { "txtAmount", "100" }, new[] { "cmboemployee", "Emma Wilson" }, new[] { "cmboemployee", "Nobody Known" }, new[] { "cmboemployee", "Emma Wilson" }, new[] { "cmbomonth", "" } })
                {
                    // Save runs before each field is set, in the order nothing, type, amount 100,
                    // Emma Wilson, Nobody Known, Emma Wilson again. The six messages therefore
                    // trail the fields by one step, and the final month setting is never saved.
                    said.AddRange(Modal.Run(() => Ui.Call(form, "btnSave_Click")));
                    Set(form, field[0], field[1]);
                }
                // The month message comes after the employee one, so the employee check runs
                // before the month check; Nobody Known brings the employee message back.
                Assert.Equal(new[] { "Please Select Salary type", "Please Fill Salary amount ", "Please Select Employee ", "Please Select salary month", "Please Select Employee ", "Please Select salary month" }, said);
                Assert.Equal(before, Db.Scalar("select count(*) from tbl_salary"));
                // Typed into the box, a name that matches no entry leaves nothing selected.
                ComboBox emp = Ui.Find<ComboBox>(form, "cmboemployee");
                // Clearing the selection before typing keeps a previous pick from standing.
                emp.SelectedIndex = -1;
                emp.Text = "Nobody Known";
                Assert.Equal(new[] { "Please Select Employee " }, Modal.Run(() => Ui.Call(form, "btnSave_Click")));
                Assert.Equal(before, Db.Scalar("select count(*) from tbl_salary"));

                // A pasted amount that is no number fails in the procedure: the error is shown and the entry kept.
                emp.Text = "Emma Wilson";
                Set(form, "cmbomonth", "January");
                // The comma makes 1,200 text that the procedure fails to convert, while the checks
                // before it pass.
                Set(form, "txtAmount", "1,200");
                Assert.StartsWith("Error converting data type varchar to float.", Modal.Run(() => Ui.Call(form, "btnSave_Click")).Single());
                Assert.Equal("1,200", Ui.Find<Control>(form, "txtAmount").Text);
                Assert.Equal(before, Db.Scalar("select count(*) from tbl_salary"));
            }
            finally { form.Dispose(); }
        }

        [Fact]
        public void New_expense_stores_the_attachment_and_opens_its_document()
        {
            // A short random suffix keeps the file name and the expense title unique per run, and
            // the 8 by 8 PNG gives a real file with a known size.
            string file = Path.Combine(Path.GetTempPath(), "receipt" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".png");
            using (Bitmap b = new Bitmap(8, 8)) b.Save(file, ImageFormat.Png);
            string title = "EX " + Path.GetFileNameWithoutExtension(file);
            AddNewExpenses form = Open<AddNewExpenses>();
            try
            {
                ComboBox type = Ui.Find<ComboBox>(form, "cmbtype");
                // The type list must hold exactly the active Expense sources, in name order.
                Assert.Equal(Db.Table("select Source from tbl_Sourcename where Accounttype = 'Expense' and Status = 1 order by Source").Rows.Cast<DataRow>().Select(r => r[0].ToString()),
                    type.Items.Cast<DataRowView>().Select(r => r["Source"].ToString()));
                TextBox emp = Ui.Find<TextBox>(form, "txtassignEmp");
                Assert.Contains("Emma Wilson", emp.AutoCompleteCustomSource.Cast<string>());
                emp.Text = "Emma Wilson";
                Assert.Equal("E03", Ui.Find<Control>(form, "lblempid").Text);
                Staff.Pick(() => Ui.Call(form, "btnbrowse_Click"), file);
                Assert.Equal(file, Ui.Find<Control>(form, "txtAttachmentFileName").Text);
                Assert.Equal(".png", Ui.Find<Control>(form, "lblExtension").Text);
                // The size label holds the file length in bytes.
                Assert.Equal(new FileInfo(file).Length.ToString(), Ui.Find<Control>(form, "lblsize").Text);
                type.Text = "Meals";
                Set(form, "txtAmount", "12.50");
                Set(form, "txtexpensetitle", title);
                Set(form, "txtNote", "Team lunch");

                // Only the first message is checked, and the saved row is then found by its unique
                // title.
                Assert.Equal(new[] { "Successfully Inserted!" }, Modal.Run(() => Ui.Call(form, "btnSave_Click")).Take(1));
                DataRow row = Db.Table("select * from tbl_expenses where expensetitle = @t", "@t", title).Rows[0];
                // The stored attachment must be the file's exact bytes.
                Assert.Equal(File.ReadAllBytes(file), (byte[])row["attachment"]);
                Assert.Equal(new object[] { "E03", "Emma Wilson", "Meals", "Team lunch", "admin", ".png", "Pending" },
                    new[] { row["empid"], row["empname"], row["expensetype"], row["note"], row["logby"], row["extension"], row["status"] });
                Assert.Equal(12.5m, Convert.ToDecimal(row["amount"]));
                // Saving opens one document viewer, which the test closes itself.
                Form doc = Application.OpenForms.Cast<Form>().Single(f => f is ViewDoc);
                doc.Dispose();
                Db.Table("delete from tbl_expenses where id = @id", "@id", row["id"]);
            }
            finally { form.Dispose(); File.Delete(file); }
        }

        [Fact]
        public void New_expense_without_an_applicant_is_refused()
        {
            AddNewExpenses form = Open<AddNewExpenses>();
            try
            {
                object before = Db.Scalar("select count(*) from tbl_expenses");
                Set(form, "cmbtype", "Travel");
                Set(form, "txtAmount", "30");
                Set(form, "txtexpensetitle", "Taxi");
                // Type, amount and title are filled, so the only refusal left is the missing
                // applicant, and the expense count stays the same.
                Assert.Equal(new[] { "Please Assign Applicant " }, Modal.Run(() => Ui.Call(form, "btnSave_Click")));
                Assert.Equal(before, Db.Scalar("select count(*) from tbl_expenses"));
            }
            finally { form.Dispose(); }
        }
    }
}
