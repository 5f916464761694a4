/*
 * Searching by sales id loads that sale's lines into the grid and records the id in salesid; a
 * return can be made only after that. The return handler reads the selected grid row and sums
 * earlier returns of the same item code for that sale. It refuses any quantity beyond what
 * remains. An accepted return writes a row whose amounts are scaled to the returned quantity, then
 * adds that quantity to the item's stock, both over one open connection. Any exception in either
 * handler is shown in a message box and the form stays open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Restpos_winform.POS
{
    /// <summary>
    /// Returns part of a sale: find the sale by its sales id, choose a line and a quantity. The
    /// return is stored in tbl_rpw_returnitems with its share of the line's total, discount and
    /// tax, and the quantity goes back into stock.
    /// </summary>
    public partial class Return_product : Form
    {
        // The sales id of the lines in the grid; set only by a successful search.
        private string salesid = "";

        public Return_product()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escape closes the form whichever control has focus; the key is still passed on to the
        /// base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private DataTable saleslines(string id)
        {
            // Lines come back in id order. btnReturn_Click reads the columns itemcode, itemname,
            // qty, total, disamt and taxamt by these names.
            string sql = " select id, itemcode, itemname, qty, total, disamt, taxamt from tbl_rpw_sales where salesid = @salesid order by id asc ";
            return DataAccess.GetDataTable(sql, new SqlParameter("@salesid", (object)id ?? DBNull.Value));
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = saleslines(txtSalesID.Text.Trim());
                // An unknown id clears salesid and the grid, so a return cannot run against lines
                // left over from an earlier search.
                if (dt.Rows.Count == 0)
                {
                    salesid = "";
                    dtgrdSalesItems.DataSource = null;
                    MessageBox.Show(this, "No sale found with this sales id.", "Return items", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // salesid is set only after rows were found. Editing the text box afterwards does
                // not change which sale a return uses until the next search.
                salesid = txtSalesID.Text.Trim();
                dtgrdSalesItems.DataSource = dt;
                lblSelected.Text = "Sales id: " + salesid;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Return items", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtSalesID_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the sales id box runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
                btnSearch_Click(sender, e);
        }

        /// <summary>
        /// The quantity may not exceed what the line sold less what was already returned for the
        /// same item of this sale.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            try
            {
                if (salesid == "" || dtgrdSalesItems.CurrentRow == null)
                {
                    MessageBox.Show(this, "Please search a sales id and choose a line.", "Return items", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                double returnqty;
                // Fractional quantities are accepted, parsed with the current culture; zero,
                // negative or unparsable text is refused.
                if (!double.TryParse(txtReturnQty.Text, out returnqty) || returnqty <= 0)
                {
                    MessageBox.Show(this, "Please enter a quantity to return.", "Return items", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtReturnQty.Focus();
                    return;
                }

                // The grid is bound to the DataTable from saleslines, so each row's bound item is
                // a DataRowView over one of its rows.
                DataRow line = ((DataRowView)dtgrdSalesItems.CurrentRow.DataBoundItem).Row;
                string itemcode = line["itemcode"].ToString();
                double soldqty = Convert.ToDouble(line["qty"]);

                using (SqlConnection conn = new SqlConnection(Properties.Settings.Default.Restpos_winformConstr))
                {
                    conn.Open();
                    // isnull turns "no earlier returns" into 0 so the subtraction below works.
                    // Earlier returns are matched by item code within the sale, not by line id.
                    SqlCommand cmdreturned = new SqlCommand(" select isnull(SUM(qty),0) from tbl_rpw_returnitems where salesid = @salesid and itemcode = @itemcode ", conn);
                    cmdreturned.Parameters.AddWithValue("@salesid", salesid);
                    cmdreturned.Parameters.AddWithValue("@itemcode", itemcode);
                    double returned = Convert.ToDouble(cmdreturned.ExecuteScalar());

                    // Example: sold 3 and returned 1 earlier leaves 2; entering 2.5 is refused
                    // with a message, while entering 2 goes through.
                    if (returnqty > soldqty - returned)
                    {
                        MessageBox.Show(this, "Only " + (soldqty - returned) + " of this item can be returned (sold " + soldqty + ", returned " + returned + ").", "Return items", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The line's amounts are for its whole quantity; the return takes its share.
                    double share = returnqty / soldqty;
                    // Example: a line of qty 4 with total 100, disamt 10 and taxamt 8; returning 1
                    // gives a share of 0.25, so 25, 2.5 and 2 are stored, each rounded to two
                    // decimals.
                    SqlCommand cmd = new SqlCommand(" insert into tbl_rpw_returnitems (salesid, itemcode, itemname, qty, total, disamt, taxamt, shopid, logtime, status) values (@salesid, @itemcode, @itemname, @qty, @total, @disamt, @taxamt, @shopid, GETDATE(), 1) ", conn);
                    cmd.Parameters.AddWithValue("@salesid", salesid);
                    cmd.Parameters.AddWithValue("@itemcode", itemcode);
                    cmd.Parameters.AddWithValue("@itemname", line["itemname"].ToString());
                    cmd.Parameters.AddWithValue("@qty", returnqty);
                    cmd.Parameters.AddWithValue("@total", Math.Round(Convert.ToDouble(line["total"]) * share, 2));
                    cmd.Parameters.AddWithValue("@disamt", Math.Round(Convert.ToDouble(line["disamt"]) * share, 2));
                    cmd.Parameters.AddWithValue("@taxamt", Math.Round(Convert.ToDouble(line["taxamt"]) * share, 2));
                    // TerminalID is stored as the shop id, or as NULL when it is null.
                    cmd.Parameters.AddWithValue("@shopid", (object)UserInfo.TerminalID ?? DBNull.Value);
                    cmd.ExecuteNonQuery();

                    // Stock rises by the returned quantity on every item row with this code.
                    SqlCommand cmdstock = new SqlCommand(" update tbl_rpw_Item set ItemQty = ItemQty + @qty where ItemCode = @itemcode ", conn);
                    cmdstock.Parameters.AddWithValue("@qty", returnqty);
                    cmdstock.Parameters.AddWithValue("@itemcode", itemcode);
                    cmdstock.ExecuteNonQuery();
                }

                MessageBox.Show(this, returnqty + " x " + line["itemname"] + " returned.", "Return items", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The grid is not reloaded, but the limit above is read from the database on each
                // return, so repeated returns still count the earlier ones.
                txtReturnQty.Text = "1";
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Return items", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
