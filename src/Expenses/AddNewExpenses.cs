/*
 * Records an expense for an employee, with one attached file, in the expense table. Loading fills
 * the expense-type list and the employee-name suggestions. Typing a name looks up its employee id
 * and shows it in a label. Choosing a file records its path, extension and size in labels. Saving
 * checks the fields and that label state, inserts one row with the file bytes as a parameter, and
 * then opens a document view for the newest row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Restpos_winform.Expenses
{
    public partial class AddNewExpenses : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Path of the file picked in the browse dialog; it stays null until a file is chosen.
        /// </summary>
        String imgLoc = null;

        public AddNewExpenses()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Escape closes the form, but the key still goes on to the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Doubles each single quote so text can sit inside a quoted SQL literal, for example
        /// "O'Brien" becomes "O''Brien"; null is passed through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void Expensetype()
        {
            string sqlexpensetype = "select   DISTINCT  Source   " +
                                          "from tbl_Sourcename where Accounttype = 'Expense' AND Status = 1 order by Source ";
            DataAccess.ExecuteSQL(sqlexpensetype);
            DataTable dtexpensetype = DataAccess.GetDataTable(sqlexpensetype);
            // Binding a data source replaces the single blank item added in the designer, and
            // DisplayMember makes cmbtype.Text the Source value that Save stores.
            cmbtype.DataSource = dtexpensetype;
            cmbtype.DisplayMember = "Source";
        }




        /// <summary>
        /// The order matters: the date format is set before anything reads dtEntrydatetime.Text,
        /// and the attachment path defaults to minus.png in the startup folder. Both lists are then
        /// filled before the user types.
        /// </summary>
        private void AddNewExpenses_Load(object sender, EventArgs e)
        {
            try
            {
                dtEntrydatetime.Format = DateTimePickerFormat.Custom;
                dtEntrydatetime.CustomFormat = "yyyy-MM-dd";
                picfile.ImageLocation = System.Windows.Forms.Application.StartupPath + "\\minus.png";
                Expensetype();
                searchappend();
                this.txtAmount.Focus();
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// The checks run in order and stop at the first one that fails, focusing the field that
        /// caused it. A name that matches no employee leaves lblempid at "-", so it is rejected
        /// here even when the text box is filled.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbtype.Text == String.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please Select Expense type", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbtype.Focus();
                }
                else if (txtAmount.Text == String.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please Fill Amount", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtAmount.Focus();
                }
                else if (txtexpensetitle.Text == String.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please Fill Expense title", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtexpensetitle.Focus();
                }
                else if (txtassignEmp.Text == String.Empty || lblempid.Text == "-")
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please Assign Applicant ", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtassignEmp.Focus();
                }
                else if (Convert.ToDouble(lblsize.Text) > 10000000 && Convert.ToDouble(lblsize.Text) != 179)
                {
                    MessageBox.Show("File size excced.  \nFile size should be Less than 10 000 000 Bytes / 10MB ", "Warning",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    string insertexpensequery = " Insert into tbl_expenses " +
                                                      " (attachment, empid, empname, applydate, expensetype, expensetitle, amount, note, logby, extension)  " +
                                                      "SELECT @attachment, '" + SqlText(lblempid.Text) + "', '" + SqlText(txtassignEmp.Text) + "', '" + SqlText(dtEntrydatetime.Text) + "',   '" + SqlText(cmbtype.Text) + "', '" + SqlText(txtexpensetitle.Text) + "', '" + SqlText(txtAmount.Text) + "',  '" + SqlText(txtNote.Text) + "', '" + SqlText(UserInfo.UserName) + "', '" + SqlText(lblExtension.Text) + "'  ";
                    // The attachment bytes come from picfile.ImageLocation. If no file was
                    // browsed, this is the default minus.png set in Load, and the extension label
                    // still reads "000".
                    DataAccess.ExecuteSQL(insertexpensequery, new SqlParameter("@attachment", File.ReadAllBytes(picfile.ImageLocation)));


                    MetroFramework.MetroMessageBox.Show(this, "Successfully Inserted!", "Successful",
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The new row's id is taken as the highest id in tbl_expenses at this moment,
                    // and a ViewDoc window opens for it under the same MDI parent.
                    new ViewDoc(DataAccess.GetDataTable("select top 1 id from tbl_expenses order by id desc").Rows[0][0].ToString()) { MdiParent = this.MdiParent }.Show();
                    // Only the amount is cleared, so the other fields stay filled for the next
                    // entry.
                    txtAmount.Text = String.Empty;

                }
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// The text box click also runs this handler. Cancelling the dialog leaves the earlier file
        /// and its labels unchanged.
        /// </summary>
        private void btnbrowse_Click(object sender, EventArgs e)
        {
            using OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.CheckFileExists = true;
            openFileDialog1.CheckPathExists = true;

            openFileDialog1.Filter = "Pdf files (*.pdf)|*.pdf|jpg files (*.jpg)|*.jpg|PNG files (*.png)|*.png|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtAttachmentFileName.Text = openFileDialog1.FileName;
                imgLoc = openFileDialog1.FileName;
                picfile.ImageLocation = imgLoc;
                System.IO.FileInfo thisFile = new System.IO.FileInfo(openFileDialog1.FileName);

                lblExtension.Text = thisFile.Extension;
                lblfilelength.Text = thisFile.Length.ToString() + " Bytes";
                lblsize.Text = thisFile.Length.ToString();

            }
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                bool handled = false;
                // The test is for a dot followed by two digits anywhere in the current text.
                bool hastwodecimals = Regex.IsMatch(txtAmount.Text, "\\.\\d\\d");

                // Backspace (code 8) is always allowed. With text "12.34" and nothing selected,
                // every other key is blocked, digits included, until a selection is made. With
                // "12." a digit passes, and a second "." is blocked.
                if (e.KeyChar == 8)
                    handled = false;
                else if (hastwodecimals && txtAmount.SelectionLength == 0)
                    handled = true;
                else if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                    handled = true;
                else if (e.KeyChar == '.' && txtAmount.Text.IndexOf('.') > -1)
                    handled = true;

                e.Handled = handled;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs on every change of the text and looks for an exact match on fullname. The first
        /// match's empid goes into lblempid; no match or an error resets it to "-".
        /// </summary>
        private void txtassignEmp_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string sqlverify = " SELECT  empid FROM tbl_employees where fullname = '" + SqlText(txtassignEmp.Text) + "' ";
                DataAccess.ExecuteSQL(sqlverify);
                DataTable dtverify = DataAccess.GetDataTable(sqlverify);
                lblempid.Text = dtverify.Rows.Count > 0 ? dtverify.Rows[0].ItemArray[0].ToString() : "-";
            }
            catch (Exception ex)
            {
                lblempid.Text = "-";
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Loads every employee's full name into the custom source behind the suggest-and-append
        /// autocomplete on txtassignEmp.
        /// </summary>
        public void searchappend()
        {
            string sql = " SELECT  fullname   as empname  FROM tbl_employees";
            DataAccess.ExecuteSQL(sql);
            DataTable dataTable = DataAccess.GetDataTable(sql);
            AutoCompleteStringCollection autoTextSource = new AutoCompleteStringCollection();

            DataRow row;
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                row = dataTable.Rows[i];
                autoTextSource.Add(row["empname"].ToString());
            }

            txtassignEmp.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtassignEmp.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtassignEmp.AutoCompleteCustomSource = autoTextSource;

        }

    }
}
