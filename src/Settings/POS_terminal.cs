/*
 * Keeps POS terminal records in the database. A grid shows every row of vw_terminallist and is
 * filtered as search text is typed. Clicking a row loads that terminal's full record from
 * tbl_rpw_terminallocation into the "Add New" tab, where it can be updated or deleted. New
 * terminals are added through a stored procedure. Save and Delete work on the id held in
 * lblterminalid, so a row must be clicked first; doing so enables Save, Clear and Delete and
 * disables Add new, and Clear switches them back. Every typed value goes into the SQL through
 * SqlText.
 */
using MetroFramework;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace Restpos_winform.Settings
{
    public partial class POS_terminal : MetroFramework.Forms.MetroForm
    {
        public POS_terminal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null becomes an empty string and each single quote is doubled, so O'Neil becomes O''Neil
        /// and stays inside the quoted SQL literal it is placed in.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        public void Dataload()
        {
            // The list has no filter and no ORDER BY, so rows appear in the order the view returns
            // them. Save, Add new and Delete all call this method to refresh the grid.
            string sql = @" select * from vw_terminallist    ";
            DataAccess.ExecuteSQL(sql);
            DataTable dt = DataAccess.GetDataTable(sql);
            dtgrdList.DataSource = dt;
        }


        private void POS_terminal_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception is swallowed, so if the query fails the form still opens, with an
                // empty grid.
                Dataload();
            }
            catch
            {

            }
        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Prefix match on phone or location, newest terminal id first; typing "55" keeps
                // rows whose phone or location starts with "55". Empty text becomes LIKE '%',
                // which matches every row with a non-null phone or location.
                string sql = " select * FROM vw_terminallist  where phone like '" + SqlText(txtsearch.Text) + "%'  OR location like '" + SqlText(txtsearch.Text) + "%' order by terminalid desc";
                DataAccess.ExecuteSQL(sql);
                DataTable dt = DataAccess.GetDataTable(sql);
                dtgrdList.DataSource = dt;
            }
            catch
            {
            }
        }

        private void dtgrdList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the column header gives RowIndex -1, so Rows throws and the catch
                // below ignores the click.
                DataGridViewRow row = dtgrdList.Rows[e.RowIndex];
                lblID.Text = row.Cells[0].Value.ToString();

                // The lookup uses the value in cell 0 of the grid row; the id that Save and Delete
                // use is read separately from column 2 of the result.
                string sql = @" select *  from tbl_rpw_terminallocation   where terminalid = '" + SqlText(lblID.Text) + "' ";
                DataAccess.ExecuteSQL(sql);
                DataTable dt = DataAccess.GetDataTable(sql);
                // Columns are read by position, so the table's column order must stay fixed: 2 is
                // the id, 3 the name (written back as location), 4 the address, 5 the phone, and
                // so on up to 12, the currency sign. If no row matches, Rows[0] throws and the
                // fields keep their old values, although lblID has already changed.
                lblterminalid.Text = dt.Rows[0].ItemArray[2].ToString();
                txtterminalname.Text = dt.Rows[0].ItemArray[3].ToString();
                txtPhone.Text = dt.Rows[0].ItemArray[5].ToString();
                txtTerminalAddress.Text = dt.Rows[0].ItemArray[4].ToString();
                txtemailaddr.Text = dt.Rows[0].ItemArray[6].ToString();
                txttaxrate.Text = dt.Rows[0].ItemArray[7].ToString();
                txtregistrationno.Text = dt.Rows[0].ItemArray[8].ToString();
                txtdiscountrate.Text = dt.Rows[0].ItemArray[9].ToString();
                txtfootermsg.Text = dt.Rows[0].ItemArray[10].ToString();

                txtcurrencycode.Text = dt.Rows[0].ItemArray[11].ToString();
                txtcurrencysign.Text = dt.Rows[0].ItemArray[12].ToString();

                // Opens the edit tab and turns the buttons to edit mode, so Add new can't be
                // pressed while a loaded record is shown.
                tabCtrlpanel.SelectedIndex = 1;
                btnAddnew.Enabled = false;
                btnSave.Enabled = true;
                btnClear.Enabled = true;
                btnDelete.Enabled = true;
            }
            catch
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Fields are checked in form order and the first empty one is reported and
                // focused. Discount rate, footer and currency fields are not checked and may be
                // saved empty. Text made only of spaces counts as filled.
                if (txtterminalname.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please Fill Terminal Name", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtterminalname.Focus();
                }
                else if (txtTerminalAddress.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please fill Terminal address", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTerminalAddress.Focus();
                }
                else if (txtPhone.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please fill terminal phone", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPhone.Focus();
                }
                else if (txtemailaddr.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please fill emaill address", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtemailaddr.Focus();
                }
                else if (txtregistrationno.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please add registration number", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtregistrationno.Focus();
                }
                else if (txttaxrate.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please fill Tax Rate \n GST Rate ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txttaxrate.Focus();
                }
                else
                {
                    // The WHERE clause uses lblterminalid, which only a grid click fills; if it is
                    // empty, no row is updated.
                    string sql = @" UPDATE   tbl_rpw_terminallocation   set   
                                    location                      = '" + SqlText(txtterminalname.Text) + @"',
                                    terminaladdr                  = '" + SqlText(txtTerminalAddress.Text) + @"',
                                    phone                         = '" + SqlText(txtPhone.Text) + @"',
                                    emailaddress                  = '" + SqlText(txtemailaddr.Text) + @"',
                                    vatrate                       = '" + SqlText(txttaxrate.Text) + @"',
                                    vatregistration               = '" + SqlText(txtregistrationno.Text) + @"',
                                    discountrate                  = '" + SqlText(txtdiscountrate.Text) + @"',
                                    footermsg                     = '" + SqlText(txtfootermsg.Text) + @"',
                                    currencycode                     = '" + SqlText(txtcurrencycode.Text) + @"',
                                    currencysign                     = '" + SqlText(txtcurrencysign.Text) + @"'
                                    where  terminalid             = '" + SqlText(lblterminalid.Text) + @"' ";
                    DataAccess.ExecuteSQL(sql);
                    lblmsg.Visible = true;
                    lblmsg.Text = "Terminal info has been Saved";
                    MetroMessageBox.Show(this, "Terminal info has been Saved", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Dataload();
                }
            }
            catch (Exception ex)
            {
                // A database error is shown to the user and the form keeps its input, so Save can
                // be tried again.
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAddnew_Click(object sender, EventArgs e)
        {
            try
            {
                // These checks are the same as in Save, in the same order.
                if (txtterminalname.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please Fill Terminal Name", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtterminalname.Focus();
                }
                else if (txtTerminalAddress.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please fill Terminal address", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTerminalAddress.Focus();
                }
                else if (txtPhone.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please fill terminal phone", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPhone.Focus();
                }
                else if (txtemailaddr.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please fill emaill address", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtemailaddr.Focus();
                }
                else if (txtregistrationno.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please add registration number", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtregistrationno.Focus();
                }
                else if (txttaxrate.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please fill Tax Rate \n GST Rate ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txttaxrate.Focus();
                }
                else
                {
                    // The generated id is the first two characters (or the one there is) of the
                    // terminal name and of the registration number, followed by the time of the add
                    // as for sales ids, e.g. "Downtown" with "GB123" gives "DoGB2607151430125", so
                    // two terminals sharing those characters still get distinct ids.
                    string tid = string.Concat(txtterminalname.Text.Take(2)) + string.Concat(txtregistrationno.Text.Take(2)) + DateTime.Now.ToString("yyMMddHHmmssf");
                    // The procedure's arguments are positional: id, name, address, phone, email,
                    // tax rate, registration number, discount rate, footer, currency code,
                    // currency sign, then the user name from UserInfo. Note that the tax rate
                    // comes before the registration number, unlike on the form.
                    string sql = @" EXEC SP_POS_Add_Terminal  '" + SqlText(tid) + "', '" + SqlText(txtterminalname.Text) + "','" + SqlText(txtTerminalAddress.Text) + "',  '" + SqlText(txtPhone.Text) + "',  '" + SqlText(txtemailaddr.Text) + "', '" + SqlText(txttaxrate.Text) + "', '" + SqlText(txtregistrationno.Text) + "',  '" + SqlText(txtdiscountrate.Text) + @"',   '" + SqlText(txtfootermsg.Text) + @"',  '" + SqlText(txtcurrencycode.Text) + @"',   '" + SqlText(txtcurrencysign.Text) + @"', '" + SqlText(UserInfo.UserName) + "'   ";
                    DataAccess.ExecuteSQL(sql);
                    lblmsg.Visible = true;
                    lblmsg.Text = "Submitted a new Terminal";
                    MetroMessageBox.Show(this, "Terminal info has been Saved", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Dataload();
                    // After adding, the fields keep their values and the list tab is shown with
                    // the new row loaded.
                    tabCtrlpanel.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Both id labels are emptied, so a later Save can match no row until a grid row is
            // clicked again.
            lblID.Text = string.Empty;
            lblterminalid.Text = string.Empty;
            txtTerminalAddress.Text = string.Empty;
            txtterminalname.Text = string.Empty;
            txtPhone.Text = string.Empty;
            txtemailaddr.Text = string.Empty;
            txttaxrate.Text = string.Empty;
            txtregistrationno.Text = string.Empty;
            txtdiscountrate.Text = string.Empty;
            txtfootermsg.Text = string.Empty;
            txtcurrencycode.Text = string.Empty;
            txtcurrencysign.Text = string.Empty;

            // Restores the button states the designer sets at startup: only Add new enabled. The
            // grid and lblmsg are not changed.
            btnAddnew.Enabled = true;
            btnSave.Enabled = false;
            btnClear.Enabled = false;
            btnDelete.Enabled = false;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default, so pressing Enter does not delete.
            DialogResult dialog = MetroMessageBox.Show(this, "Do you want to Delete?", "Yes or No", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialog == DialogResult.Yes)
            {
                // This handler has no try/catch, so a failing delete propagates out of the click
                // event instead of showing a message box.
                string sql = @" Delete from tbl_rpw_terminallocation  where  terminalid = '" + SqlText(lblterminalid.Text) + "' ";
                DataAccess.ExecuteSQL(sql);
                // Only the terminal id label is cleared. The other fields keep the deleted
                // terminal's values until Clear is pressed; Save is disabled, as it would now
                // update no row.
                lblterminalid.Text = string.Empty;
                btnSave.Enabled = false;
                Dataload();
                tabCtrlpanel.SelectedIndex = 0;
            }
        }

        private void txttaxrate_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                bool handled = false;
                // The pattern is tested on the text before the new key is added; it is true once a
                // dot has at least three digits after it. For example, "13.00" still accepts '5',
                // giving "13.005", after which only backspace is let through.
                bool match = System.Text.RegularExpressions.Regex.IsMatch(txttaxrate.Text, @"\.\d\d\d");
                // Key code 8 is backspace, always allowed, so a value with three decimals can
                // still be shortened.
                if (e.KeyChar == 8)
                {
                    handled = false;
                }
                else if (match == true)
                {
                    handled = true;
                }
                else if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    handled = true;
                }
                else if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                {
                    handled = true;
                }

                // Setting Handled to true drops the key. Only typed keys are filtered, and the
                // check looks at the whole text, not at the caret position.
                e.Handled = handled;
            }
            catch
            {

            }

        }

        private void txtdiscountrate_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                bool handled = false;
                // Same rules as the tax rate handler, applied to the discount rate text: backspace
                // always allowed, at most one dot, digits only, and no key except backspace once a
                // dot has three digits after it.
                bool match = System.Text.RegularExpressions.Regex.IsMatch(txtdiscountrate.Text, @"\.\d\d\d");
                if (e.KeyChar == 8)
                {
                    handled = false;
                }
                else if (match == true)
                {
                    handled = true;
                }
                else if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    handled = true;
                }
                else if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                {
                    handled = true;
                }

                e.Handled = handled;
            }
            catch
            {

            }
        }
    }
}
