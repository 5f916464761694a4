/*
 * Lists ingredients and edits them one at a time on two tabs: the first tab shows rows from
 * vw_ingredients, and the second holds the input fields. Loading the form fills the list and the
 * vendor combo. Clicking a row copies that record from tbl_rpw_ingredients into the fields, keeps
 * its id in lblingredientsid and switches the buttons into edit mode. Save updates the row with
 * that id, Add new inserts a row and Delete removes it, and each then calls DataBind to refresh
 * the list. Every typed value placed inside the SQL strings passes through Quote first.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Restpos_winform.Inventory
{
    public partial class Ingredients : MetroFramework.Forms.MetroForm
    {
        public Ingredients()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Escape closes the form whichever control has focus. The key is still handed to the base
        /// handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                this.Close();

            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Doubles each single quote so the value stays inside one '...' SQL literal, and turns
        /// null into an empty string. For example, Chef's salt becomes Chef''s salt.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        /// <summary>
        /// Shows only the 50 newest rows by id and moves back to the list tab, so after a save,
        /// insert or delete the user lands on the refreshed list.
        /// </summary>
        public void DataBind()
        {
            txtsearch.Focus();
            string SQL = " select top 50 * FROM vw_ingredients order by id desc";
            DataAccess.ExecuteSQL(SQL);
            DataTable DT = DataAccess.GetDataTable(SQL);
            dtgrdList.DataSource = DT;
            // The view must expose a column named ID; otherwise the lookup yields null and setting
            // Width throws, which Load silently swallows and the button handlers report.
            dtgrdList.Columns["ID"].Width = 40;
            tabControlList.SelectedIndex = 0;
        }
        /// <summary>
        /// Binds the vendor names as both the displayed text and the value, so cmbovendors.Text
        /// holds the vendor name that Save and Add new store.
        /// </summary>
        public void VendorsDatabind()
        {
            string SQL = "select   Vendors from    vw_vendors ";
            DataAccess.ExecuteSQL(SQL);
            DataTable DT = DataAccess.GetDataTable(SQL);
            cmbovendors.DataSource = DT;
            cmbovendors.DisplayMember = "Vendors";
            cmbovendors.ValueMember = "Vendors";
        }

        /// <summary>
        /// The list is bound before the vendors, so if DataBind throws, VendorsDatabind is skipped
        /// as well and the empty catch shows nothing.
        /// </summary>
        private void Ingredients_Load(object sender, EventArgs e)
        {
            try
            {
                DataBind();
                VendorsDatabind();
            }
            catch { }
        }

        /// <summary>
        /// A click on the header row gives RowIndex -1, so Rows[-1] throws and the empty catch
        /// makes the click do nothing. A missing record (no Rows[0]) is ignored the same way.
        /// </summary>
        private void dtgrdList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewRow row = dtgrdList.Rows[e.RowIndex];
                // Cell 0 is taken to be the id column of the view. The id stored here is the key
                // that Save and Delete use later.
                lblingredientsid.Text = row.Cells[0].Value.ToString();
                string SQL = " select * FROM tbl_rpw_ingredients  where id = '" + Quote(row.Cells[0].Value.ToString()) + "' ";
                DataAccess.ExecuteSQL(SQL);
                DataTable DT = DataAccess.GetDataTable(SQL);
                DataRow result = DT.Rows[0];
                txtingredientname.Text  = result["ingrname"].ToString();
                txtweights.Text         = result["weight"].ToString(); 
                cmbounit.Text           = result["unit"].ToString();
                txttotalQty.Text        = result["stockqty"].ToString();
                txtpurchasePrice.Text   = result["purchaseprice"].ToString();
                cmbovendors.Text        = result["vendor"].ToString();
                // Edit mode: Add new is disabled, so a loaded record can only be updated, cleared
                // or deleted until Clear re-enables it.
                tabControlList.SelectedIndex = 1;
                tabPageNew.Text = "Edit";
                btnAddnew.Enabled = false;
                btnSave.Enabled = true;
                btnClear.Enabled = true;
                btnDelete.Enabled = true;
            }
            catch { }
        }

        /// <summary>
        /// Checks the fields in screen order and stops at the first empty one with a warning and
        /// focus on it. Only emptiness is checked, so text such as "abc" for the quantity reaches
        /// the database, and any error there is shown in the error box.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtingredientname.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please Fill ingredient name", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtingredientname.Focus();
                }
                else if (txtweights.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please fill weight", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtweights.Focus();
                }
                else if (cmbounit.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please Select Unit", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbounit.Focus();
                }
                else if (txttotalQty.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please add Total Quantity", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txttotalQty.Focus();
                }
                else if (txtpurchasePrice.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please add purchase price", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtpurchasePrice.Focus();
                }
                else if (cmbovendors.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please select vendors", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbovendors.Focus();
                }
                else
                {
                    // Every column, numeric ones included, is written as a quoted string literal.
                    // The WHERE clause matches the id held in lblingredientsid.
                    string SQL = " UPDATE   tbl_rpw_ingredients     set" +
                                 "   ingrname                  = '" + Quote(txtingredientname.Text) + "',"  +
                                 "   weight                    = '" + Quote(txtweights.Text) + "',"  +
                                 "   unit                      = '" + Quote(cmbounit.Text) + "'," +
                                 "   stockqty                    = '" + Quote(txttotalQty.Text) + "'," +
                                 "   purchaseprice             = '" + Quote(txtpurchasePrice.Text) + "'," +
                                 "   vendor                    = '" + Quote(cmbovendors.Text) + "'" +
                                 "   where  id                 = '" + Quote(lblingredientsid.Text) + "' ";
                    DataAccess.ExecuteSQL(SQL);
                    DataBind();
                }
            }
            catch (Exception ex) { MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Uses the same validation chain as Save, then inserts a new row without an id column. The
        /// fields are not cleared afterwards, and there is no duplicate check, so each further
        /// click with the same input adds another identical row.
        /// </summary>
        private void btnAddnew_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtingredientname.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please Fill ingredient name", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtingredientname.Focus();
                }
                else if (txtweights.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please fill weight", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtweights.Focus();
                }
                else if (cmbounit.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please Select Unit", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning) ;
                    cmbounit.Focus();
                }
                else if (txttotalQty.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please add Total Quantity", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txttotalQty.Focus();
                }
                else if (txtpurchasePrice.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please add purchase price", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtpurchasePrice.Focus();
                }
                else if (cmbovendors.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please select vendors", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbovendors.Focus();
                }
                else
                { 
                    string SQL = " INSERT INTO tbl_rpw_ingredients " +
                                 " (ingrname, weight, unit, stockqty, purchaseprice, vendor) " +
                                 " VALUES    " +
                                 " ('" + Quote(txtingredientname.Text) + "', '"+ Quote(txtweights.Text)+ "',  " +
                                 "'" + Quote(cmbounit.Text) + "', '" + Quote(txttotalQty.Text) + "', '" + Quote(txtpurchasePrice.Text) + "', '" + Quote(cmbovendors.Text) + "') ";
                    DataAccess.ExecuteSQL(SQL);
                    DataBind();
                }
            }
            catch (Exception ex) { MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Resets every field and the id label and returns the buttons to add mode: only Add new is
        /// enabled.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            lblingredientsid.Text = string.Empty;
            txtingredientname.Text = string.Empty;
            txtweights.Text = string.Empty;
            cmbounit.Text = string.Empty;
            txttotalQty.Text = string.Empty;
            txtpurchasePrice.Text = string.Empty;
            cmbovendors.Text = string.Empty;
            btnAddnew.Enabled = true;
            btnSave.Enabled = false;
            btnClear.Enabled = false;
            btnDelete.Enabled = false;
        }

        /// <summary>
        /// The confirmation defaults to No (Button2), so pressing Enter does not delete.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult resp = MetroFramework.MetroMessageBox.Show(this, "Do you want to Delete?", "Yes or No", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (resp == DialogResult.Yes)
            {
                string SQL = " Delete from tbl_rpw_ingredients  where  id = '" + Quote(lblingredientsid.Text) + "' ";
                DataAccess.ExecuteSQL(SQL);
                DataBind();
                // Only the id label is reset after deleting; the edit fields and the button states
                // stay as they were.
                lblingredientsid.Text = string.Empty;
            }
        }

        /// <summary>
        /// Filters by prefix on name or vendor: typing "ch" gives LIKE 'ch%', which matches rows
        /// starting with ch in either column. Unlike DataBind, there is no 50-row limit and the tab
        /// is not changed, and query errors are ignored.
        /// </summary>
        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string SQL = " select * FROM vw_ingredients  where  Name like '" + Quote(txtsearch.Text) + "%'  OR vendor like '" + Quote(txtsearch.Text) + "%'  order by id desc";
                DataAccess.ExecuteSQL(SQL);
                DataTable DT = DataAccess.GetDataTable(SQL);
                dtgrdList.DataSource = DT;
            }
            catch { }
        }
    }
}
