/*
 * Records a salary payment for one employee through a dialog form. On load, searchappend binds the
 * employee combo to tbl_employees, showing fullname and holding empid as the value, with an
 * autocomplete list of the same names. Choosing an employee runs a lookup that fills the
 * provident-fund share labels and a default amount. Save checks the required fields, passes every
 * field as quoted text to sp_Insert_salary, and then stores the highest tbl_salary id in
 * InvoiceClass.invoiceNo. Two key-press handlers limit amount and tax rate to decimal numbers with
 * at most two fraction digits.
 */
using MetroFramework;
using MetroFramework.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace Restpos_winform.Users.Salary
{
    public partial class AddSalary : MetroForm
    {
        public AddSalary()
        {
            InitializeComponent();
            // The designer sets the Short format. Replacing it here makes dtDate.Text a
            // year-month-day string, and Save sends that text to the procedure.
            dtDate.Format = DateTimePickerFormat.Custom;
            dtDate.CustomFormat = "yyyy-MM-dd";
        }

        /// <summary>
        /// Escape closes the form whichever control has focus, and the key is still passed to the
        /// base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal: O'Neil becomes
        /// O''Neil. A null value stays null and joins the query as empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        private void AddSalary_Load(object sender, EventArgs e)
        {
            try
            {

                searchappend();
                // Clears the name that the data binding leaves in the box, so the user has to
                // choose an employee.
                cmboemployee.Text = string.Empty;
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void searchappend()
        {
            string query = " SELECT  fullname, empid FROM tbl_employees ";

            DataAccess.ExecuteSQL(query);
            DataTable employees = DataAccess.GetDataTable(query);
            System.Windows.Forms.AutoCompleteStringCollection stringCollection = new System.Windows.Forms.AutoCompleteStringCollection();
            // The suggestions come from the same rows the combo is bound to, so each name offered
            // matches a bound item.
            for (int i = 0; i < employees.Rows.Count; i++)
            {
                DataRow dr = employees.Rows[i];
                stringCollection.Add(dr["fullname"].ToString());
            }
            cmboemployee.DataSource = employees;
            cmboemployee.DisplayMember = "fullname";
            cmboemployee.ValueMember = "empid";
            cmboemployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            // CustomSource means suggestions come only from stringCollection and not from the
            // combo's items.
            cmboemployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            cmboemployee.AutoCompleteCustomSource = stringCollection;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                // The checks run in this order and stop at the first failure, which shows a
                // warning and focuses that control. Nothing is saved until all of them pass.
                // Payment type, tax rate and note are not checked.
                if (cmbtype.Text == string.Empty)
                {
                    //Show Message
                    MetroMessageBox.Show(this, "Please Select Salary type", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbtype.Focus();
                }
                else if (txtAmount.Text == string.Empty)
                {
                    //Show Message
                    MetroMessageBox.Show(this, "Please Fill Salary amount ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtAmount.Focus();
                }

                else if (cmboemployee.Text == string.Empty || cmboemployee.SelectedItem == null || cmboemployee.Text != cmboemployee.GetItemText(cmboemployee.SelectedItem))
                {
                    //Show Message
                    MetroMessageBox.Show(this, "Please Select Employee ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmboemployee.Focus();
                }

                else if (cmbomonth.Text == string.Empty)
                {
                    //Show Message
                    MetroMessageBox.Show(this, "Please Select salary month", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbomonth.Focus();
                }
                else if (nmyear.Text == string.Empty)
                {
                    //Show Message
                    MetroMessageBox.Show(this, "Please Select salary year", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    nmyear.Focus();
                }


                else
                {

                    // The procedure gets thirteen arguments in this order: empid, name, salary
                    // type, payment type, amount, tax rate, the two PF percentages from the
                    // labels, date, month, year, note and the current user name. Only the year is
                    // numeric, so it is not escaped.
                    string query = " EXEC sp_Insert_salary  '" + SqlText(cmboemployee.SelectedValue?.ToString()) + "',  '" + SqlText(cmboemployee.Text) + "', '" + SqlText(cmbtype.Text) + "', '" + SqlText(cmboPaytype.Text) + "',  '" + SqlText(txtAmount.Text) + "', '" + SqlText(txtTAXRate.Text) + "', '" + SqlText(lblpfempshare.Text) + "', '" + SqlText(lblpforgshare.Text) + "', '" + SqlText(dtDate.Text) + "',  '" + SqlText(cmbomonth.Text) + "', '" + nmyear.Value.ToString() + "', '" + SqlText(txtNote.Text) + "', '" + SqlText(UserInfo.UserName) + "'  ";

                    DataAccess.ExecuteSQL(query);

                    // Reads the newest id in tbl_salary. When the table is empty, isnull returns
                    // 5101 instead.
                    string query2 =
                   " select" +
                   "	  isnull((Select top 1 id from tbl_salary order by id desc),5101) ";
                    DataAccess.ExecuteSQL(query2);
                    DataTable rows = DataAccess.GetDataTable(query2);
                    InvoiceClass.invoiceNo = rows.Rows[0].ItemArray[0].ToString();


                    // Only the amount and the employee are cleared, so the type, month, year and
                    // the other fields stay set for the next entry.
                    txtAmount.Text = string.Empty;
                    cmboemployee.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Backspace (char 8) is always allowed. Once the text holds a dot followed by two digits,
        /// every other key is blocked: with "12.50", no further digit is accepted anywhere. Other
        /// keys that are not control keys, digits or a dot are rejected, and a second dot is
        /// rejected.
        /// </summary>
        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                bool handled = false;
                bool twoDecimals = System.Text.RegularExpressions.Regex.IsMatch(txtAmount.Text, @"\.\d\d");

                if (e.KeyChar == 8)
                {
                    handled = false;

                }
                else if (twoDecimals)
                {
                    handled = true;
                }
                else if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    handled = true;
                }
                else if (e.KeyChar == '.'
                    && ((sender as Control).Text.IndexOf('.') > -1))
                {
                    handled = true;
                }
                e.Handled = handled;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Uses the same rules as the amount filter, applied to the tax rate text.
        /// </summary>
        private void txtTAXRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                bool handled = false;
                bool twoDecimals = System.Text.RegularExpressions.Regex.IsMatch(txtTAXRate.Text, @"\.\d\d");

                if (e.KeyChar == 8)
                {
                    handled = false;

                }
                else if (twoDecimals)
                {
                    handled = true;
                }
                else if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    handled = true;
                }
                else if (e.KeyChar == '.'
                    && ((sender as Control).Text.IndexOf('.') > -1))
                {
                    handled = true;
                }
                e.Handled = handled;
            }
            catch
            {

            }
        }

        /// <summary>
        /// The left join keeps the employee row even without an approved provident fund, and isnull
        /// then gives '0' for both shares. The third column replaces the amount with the employee's
        /// salaryamount. When no row comes back, Rows[0] throws, and the catch sets both labels and
        /// the amount to 0.
        /// </summary>
        private void cmboemployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string query = " select isnull(pf.empsharepercentage, '0'), isnull(pf.orgsharepercentage, '0'), emp.salaryamount FROM tbl_employees emp "
                    + " left join tbl_providentfunds pf "
                    + " on pf.empid = emp.empid and "
                    + " pf.status = 'Approved' "
                    + " where "
                    + " emp.empid = '" + SqlText(cmboemployee.SelectedValue?.ToString()) + "' ";

                DataAccess.ExecuteSQL(query);
                DataTable rows = DataAccess.GetDataTable(query);
                lblpfempshare.Text = rows.Rows[0].ItemArray[0].ToString();
                lblpforgshare.Text = rows.Rows[0].ItemArray[1].ToString();
                txtAmount.Text = rows.Rows[0].ItemArray[2].ToString();
            }
            catch
            {
                lblpfempshare.Text = "0";
                lblpforgshare.Text = "0";
                txtAmount.Text = "0";
            }
        }
    }
}
