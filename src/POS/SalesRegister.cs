/*
 * Runs the sales register: item and category buttons come from the item table, and picking or
 * scanning an item fills the cart grid. Each cart change recomputes that line's discount and tax
 * and then the totals labels, whose texts serve as the running store for totals:
 * DiscountCalculation writes total, discount and subtotal, vatcal reads the subtotal and adds tax,
 * and the overall-rate and paid-amount handlers read those labels again. Saving writes the payment
 * row, then one call per cart line, then the sauces, all under one time-based sales id. Holding
 * writes the lines to a hold table, and resuming sets parameter.resumesalesstatus and
 * holdtransactionID so that a later save or hold deletes the held copy. Receipts print through a
 * static page handler that gets the sales id from InvoiceClass.salesidsr.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Restpos_winform.POS
{
    public partial class SalesRegister : Form
    {
        /// <summary>
        /// The currency control calls back through these delegates, so CoinandNotes and NumericKeypad
        /// must be attached before the control is used.
        /// </summary>
        public SalesRegister()
        {
            // The designer code must run first, because currency_Shortcuts1 and every control used
            // below are only created here.
            InitializeComponent();
            txtBarcodeReaderBox.Focus();

            // The event field gathers the handler, and its current delegate value is then handed
            // to the control. Delegates are immutable, so a handler added to the field after this
            // line would not reach the control.
            formFunctionPointer += CoinandNotes;
            currency_Shortcuts1.CoinandNotesFunctionPointer = formFunctionPointer;

            // Same wiring for the keypad: digits pressed on the currency control arrive in
            // NumericKeypad.
            numformFunctionPointer += NumericKeypad;
            currency_Shortcuts1.NumericKeypad = numformFunctionPointer;
        }

        #region Pageload
        /// <summary>
        /// Startup order matters. Categories and the first item page are built, then the cart
        /// columns are created before any line can be added, then customers, held orders and the
        /// next token are loaded. An exception in one step skips the steps after it, and the empty
        /// catch leaves the form open with whatever was built.
        /// </summary>
        private void SalesRegister_Load(object sender, EventArgs e)
        {
            try
            {

                CategoryList_with_images();
                // An empty filter turns each LIKE into a bare '%', which matches every name and
                // code, so the first page lists up to 20 in-stock items.
                ItemList_with_images("");


                // Rows are added by position elsewhere, so these columns must exist, in this
                // order, before addtocartitem runs.
                addcartdtgrdheader();
                customerdatabind();
                holdorders();
                tokennumberget();
            }
            catch
            {


            }
        }
        #endregion

        #region Add New Item
        /// <summary>
        /// Defines the cart's positional layout, which every other method reads by index. 0 item
        /// name, 1 price, 2 qty, 3 line total, 4 item code (named "ID"), 5 discount amount, 6 tax
        /// amount, 7 discount percent, 8 tax percent ("taxapply"), 9 kitchen-display flag, and then
        /// the buttons at 10 inc, 11 minus and 12 del. It is called once, from the Load handler. A
        /// second call would add duplicate columns.
        /// </summary>
        public void addcartdtgrdheader()
        {

            // Column names are the keys used in Cells["..."] lookups, and the header texts are
            // only what the cashier sees.
            dgrvSalesItemList.Columns.Add("itm", "Items Name");
            dgrvSalesItemList.Columns.Add("Price", "Price");
            dgrvSalesItemList.Columns.Add("Qty", "Qty");
            dgrvSalesItemList.Columns.Add("Total", "Total");
            dgrvSalesItemList.Columns.Add("ID", "ID");
            dgrvSalesItemList.Columns.Add("disamt", "Disamt");
            dgrvSalesItemList.Columns.Add("taxamt", "taxamt");
            dgrvSalesItemList.Columns.Add("dis", "Dis");
            dgrvSalesItemList.Columns.Add("taxapply", "Tax");
            dgrvSalesItemList.Columns.Add("kitdisplay", "KD");


            // The hidden columns hold the computed amounts and percentages that the totals and the
            // save methods read. They stay in the row but off screen.
            dgrvSalesItemList.Columns["ID"].Visible = false;
            dgrvSalesItemList.Columns["disamt"].Visible = false;
            dgrvSalesItemList.Columns["taxamt"].Visible = false;
            dgrvSalesItemList.Columns["dis"].Visible = false;
            dgrvSalesItemList.Columns["taxapply"].Visible = false;
            dgrvSalesItemList.Columns["kitdisplay"].Visible = false;


            // Item name and total get a smaller font than the grid default so that long names fit
            // in the fixed 125-pixel width.
            dgrvSalesItemList.Columns["itm"].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9F);

            dgrvSalesItemList.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgrvSalesItemList.Columns["taxapply"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgrvSalesItemList.Columns["Total"].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9F);


            // The button columns are added after the ten data columns, so they take positions 10
            // to 12. CellClick finds them by name, not by index.
            DataGridViewButtonColumn bic = new DataGridViewButtonColumn();
            dgrvSalesItemList.Columns.Add(bic);
            // The column object is already in the grid, and these settings still apply because the
            // grid holds this same instance.
            bic.HeaderText = "Inc";
            bic.Text = "+";
            bic.Name = "inc";
            bic.ToolTipText = "Increase Item Qty";
            // Shows the column's Text ("+") on every button cell rather than a per-cell value.
            bic.UseColumnTextForButtonValue = true;

            DataGridViewButtonColumn bic1 = new DataGridViewButtonColumn();
            dgrvSalesItemList.Columns.Add(bic1);
            bic1.HeaderText = "Dec";
            bic1.Text = "-";
            bic1.Name = "minus";
            bic1.ToolTipText = "minus Item Qty";
            bic1.UseColumnTextForButtonValue = true;


            DataGridViewButtonColumn bic2 = new DataGridViewButtonColumn();
            dgrvSalesItemList.Columns.Add(bic2);
            bic2.HeaderText = "Del";
            bic2.Text = "x";
            bic2.Name = "del";
            bic2.ToolTipText = "Delete this Item";
            bic2.UseColumnTextForButtonValue = true;

            
           

            // Only Price (1) and Qty (2) are editable. Editing either raises CellEndEdit, which
            // recomputes the line and the totals.
            dgrvSalesItemList.Columns[0].ReadOnly = true;
            dgrvSalesItemList.Columns[1].ReadOnly = false;
            dgrvSalesItemList.Columns[2].ReadOnly = false;
            dgrvSalesItemList.Columns[3].ReadOnly = true;
            dgrvSalesItemList.Columns[4].ReadOnly = true;
            dgrvSalesItemList.Columns[5].ReadOnly = true;
            dgrvSalesItemList.Columns[6].ReadOnly = true;
            dgrvSalesItemList.Columns[7].ReadOnly = true;
            dgrvSalesItemList.Columns[8].ReadOnly = true;
            dgrvSalesItemList.Columns[9].ReadOnly = true;

            // The qty cell keeps the same silver background and black text when selected, so the
            // editable cell stays recognisable on a highlighted row.
            dgrvSalesItemList.Columns["Qty"].DefaultCellStyle.ForeColor = Color.Black;
            dgrvSalesItemList.Columns["Qty"].DefaultCellStyle.BackColor = Color.Silver;
            dgrvSalesItemList.Columns["Qty"].DefaultCellStyle.SelectionForeColor = Color.Black;
            dgrvSalesItemList.Columns["Qty"].DefaultCellStyle.SelectionBackColor = Color.Silver;
            dgrvSalesItemList.Columns["Qty"].DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);



            // Fixed widths for the name and the three narrow button columns. With the Fill
            // auto-size mode set in the designer, the other columns share the rest.
            dgrvSalesItemList.Columns["itm"].Width = 125;
            // Mono's column lookup by name is case-sensitive, so the name is spelt as given: "del".
            dgrvSalesItemList.Columns["del"].Width = 35;
            dgrvSalesItemList.Columns["inc"].Width = 35;
            dgrvSalesItemList.Columns["minus"].Width = 35;


            // The sauces cart has column 0 for the sauce name and column 1 for its quantity.
            // Findsaucesitem and insertsauces read them by index.
            dgrdsaucesitemsadded.Columns.Add("Sauces", "Sauces");
            dgrdsaucesitemsadded.Columns.Add("Qty", "Qty");
           

            dgrdsaucesitemsadded.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgrdsaucesitemsadded.Columns["Qty"].Width = 70;
          

        }
        #endregion

        #region Databind to item image and click and database

        /// <summary>
        /// Rebuilds the item buttons for one filter value, used three ways: as a prefix of
        /// ItemName, as a prefix of ItemCode, and as an exact ItemCategory. AND binds tighter than
        /// OR, so each branch carries its own ItemQty &gt;= 1 test, and TOP 20 caps the list. For
        /// example, a category button passing "Drinks" matches that category exactly and any name
        /// or code starting with "Drinks".
        /// </summary>
        public void ItemList_with_images(string value)
        {

            // The old buttons are disposed with their own font and image before the panel is cleared.
            foreach (Button old in flowLayoutPanelItemList.Controls.OfType<Button>().ToArray())
            {
                old.Font.Dispose();
                old.Image?.Dispose();
                old.Dispose();
            }
            // Clearing after the disposal loop empties the panel. The buttons removed here are the
            // ones already disposed.
            flowLayoutPanelItemList.Controls.Clear();

            try
            {
                string sqlitem = "select top 20 * from tbl_rpw_Item   where  ( ItemName like '" + SqlText(value) + "%' )   and  ItemQty >= 1  OR ( ItemCode like '" + SqlText(value) + "%' )   and  ItemQty >= 1  OR (ItemCategory = '" + SqlText(value) + "')   and  ItemQty >= 1 ";

                DataAccess.ExecuteSQL(sqlitem);
                DataTable dtitem = DataAccess.GetDataTable(sqlitem);

                // One button per returned row. The photo column is cast straight to byte[], so a
                // database null there throws, and the outer catch ends the loop with only the
                // buttons built so far.
                for (int i = 0; i < dtitem.Rows.Count; i++)
                {
                    DataRow row = dtitem.Rows[i];
                    byte[] imgdata = (byte[])row["photo"];

                    Button b = new Button();
                    MemoryStream mstream = new MemoryStream(imgdata);
                    ImageList profileImage = new ImageList();

                    if (imgdata == null)
                    {
                        profileImage.Images.Add(Image.FromStream(null));
                    }
                    else
                    {
                        // The tag carries ItemCode, which b_Click reads back to add the item.
                        b.Tag = row["ItemCode"];

                        // Only buttons built in this branch get the click handler, and only these
                        // are added to the panel.
                        b.Click += new EventHandler(b_Click);
                        profileImage.ColorDepth = ColorDepth.Depth32Bit;
                        profileImage.TransparentColor = Color.Transparent;
                        // The ImageList rescales the stored photo to 78 by 80 pixels when it is
                        // added.
                        profileImage.ImageSize = new System.Drawing.Size(78, 80);
                        // An item with no photo stored (an empty value) is listed without an image.
                        if (imgdata.Length > 0)
                        {
                            profileImage.Images.Add(Image.FromStream(mstream));
                            b.Image = profileImage.Images[0];
                        }
                        // The button's image is a copy, so the list is no longer needed.
                        profileImage.Dispose();
                        b.Margin = new Padding(3, 3, 3, 3);
                        // The button shows the image left of four text lines. For example, a row
                        // with name Burger, stock 12, price 5.5 and discount 10 reads " Burger", "
                        // Stock: 12", " Price: 5.5", " Dis: 10% ".
                        b.Size = new System.Drawing.Size(208, 100);
                        b.Text.PadRight(4);
                        b.Text = b.Text + " " + (row["ItemName"]).ToString();
                        b.Text = b.Text + "\n Stock: " + (row["ItemQty"])?.ToString();
                        b.Text = b.Text + "\n Price: " + (row["RetailPrice"])?.ToString();
                        b.Text = b.Text + "\n Dis: " + (row["Discount"])?.ToString() + "% ";
                        b.Font = new System.Drawing.Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point);
                        b.TextAlign = ContentAlignment.MiddleLeft;
                        b.TextImageRelation = TextImageRelation.ImageBeforeText;
                        flowLayoutPanelItemList.Controls.Add(b);
                    }
                }

            }
            catch
            {


            }
        }

        /// <summary>
        /// Adds the clicked item by writing its code into the scanner box, whose TextChanged
        /// handler does the cart work. It then rebinds the sauce choices for the new line.
        /// </summary>
        protected void b_Click(object sender, EventArgs e)
        {

            try
            {
                Button b = sender as Button;
                string itemcode = b.Tag.ToString();

                // This assignment is what adds the item. addtocartitem runs from
                // txtBarcodeReaderBox_TextChanged and clears the box again.
                txtBarcodeReaderBox.Text = itemcode;

                // Columns are cleared before rebinding, so the "Add" button column is not added
                // again on every click.
                dgrdsaucesitems.Columns.Clear();

                // The sauce list's generated columns must include one named "Sauces", because
                // dgrdsaucesitems_CellClick reads that cell by name.
                dgrdsaucesitems.DataSource = databindsalesregister.saucesoptins;

                //Sauces//
                DataGridViewButtonColumn bic1 = new DataGridViewButtonColumn();
                // The button column is appended after the bound columns, so it sits at the right
                // edge. The CellClick handler finds it by the name "Add".
                dgrdsaucesitems.Columns.Add(bic1);
                bic1.HeaderText = "Add";
                bic1.Text = "+";
                bic1.Name = "Add";
                bic1.ToolTipText = "Add sauce item to cart";
                bic1.UseColumnTextForButtonValue = true;

                dgrdsaucesitems.Columns["Add"].Width = 65;
           
            }
            catch
            {


            }
        }
        #endregion

        #region select category and search item

        /// <summary>
        /// Builds one flat button per distinct in-stock category. Every button shares a background
        /// image read from category2.png in the startup folder, with the category name drawn over
        /// it in white. If that file is missing, the read throws on the first row, and the catch
        /// leaves the panel empty.
        /// </summary>
        public void CategoryList_with_images()
        {

            flwLyoutCategoryPanel.Controls.Clear();

            try
            {
                string sql = " select DISTINCT   ItemCategory from tbl_rpw_Item  where ItemQty >= 1 ";

                DataAccess.ExecuteSQL(sql);
                DataTable dtitem = DataAccess.GetDataTable(sql);

                for (int i = 0; i < dtitem.Rows.Count; i++)
                {
                    DataRow row = dtitem.Rows[i];

                    // The file is read again for each category, so every button gets its own
                    // stream and image.
                    byte[] imgdata = System.IO.File.ReadAllBytes(Application.StartupPath + "\\category2.png");

                    MemoryStream mstream = new MemoryStream(imgdata);
                    ImageList profileImage = new ImageList();

                    if (imgdata == null)
                    {
                        profileImage.Images.Add(Image.FromStream(null));
                    }
                    else
                    {
                        Button b = new Button();
                        // The category name goes into the tag, and category_Click passes it to
                        // ItemList_with_images as the filter.
                        b.Tag = row["ItemCategory"];
                        b.Click += new EventHandler(category_Click);

                        profileImage.ColorDepth = ColorDepth.Depth32Bit;
                        profileImage.TransparentColor = Color.Blue;
                        profileImage.ImageSize = new System.Drawing.Size(115, 49);
                        profileImage.Images.Add(Image.FromStream(mstream));
                        b.Image = profileImage.Images[0];
                        b.Margin = new Padding(3, 3, 3, 3);
                        b.Size = new System.Drawing.Size(122, 49);
                        b.Text.PadRight(1);
                        b.Text += (row["ItemCategory"]).ToString();
                        b.Font = new System.Drawing.Font("Arial", 11, FontStyle.Regular, GraphicsUnit.Point);
                        b.ForeColor = Color.White;
                        b.TextAlign = ContentAlignment.MiddleCenter;
                        // Overlay draws the text centred over the image instead of beside it.
                        b.TextImageRelation = TextImageRelation.Overlay;
                        b.FlatStyle = FlatStyle.Flat;
                        flwLyoutCategoryPanel.Controls.Add(b);
                    }
                }

            }
            catch
            {


            }
        }
        /// <summary>
        /// Shows the items of the clicked category. Setting Parent puts the Items tab back into
        /// tabControlitems should it have been detached, and selecting it brings the rebuilt list
        /// into view.
        /// </summary>
        protected void category_Click(object sender, EventArgs e)
        {
            Button b = sender as Button;
            ItemList_with_images(b.Tag.ToString());

            tabPageitems.Parent = tabControlitems;

            tabControlitems.SelectedTab = tabPageitems;
           
        }
        #endregion

        #region Item search by name and  ---------------- GOES FIRE WHEN KEY PRESS
        /// <summary>
        /// Fires on every change, whether typed, scanned or set in code. Each non-empty text is
        /// tried as a full item code with qty 1. A text that matches no in-stock item makes
        /// addtocartitem throw, and the catch keeps the text so the next character can complete it.
        /// For example, scanning "1001" tries "1", "10", "100" and "1001", and the first of these
        /// that is an in-stock code is added. After a match the box is cleared, and that clearing
        /// re-enters here with "", which does nothing.
        /// </summary>
        private void txtBarcodeReaderBox_TextChanged(object sender, EventArgs e)
        {
            if (txtBarcodeReaderBox.Text == "")
            {
                //do  nothing
            }
            else
            {
                try
                {

                    // Options are passed empty here, and addtocartitem does not read its options
                    // argument.
                    addtocartitem(txtBarcodeReaderBox.Text, 1, "");

                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Adds one item to the cart or raises its existing line. The item's row and its discount
        /// and tax amounts for itemqty come from one query. A new line gets itemqty. An existing
        /// line, matched by item name, rises by exactly one whatever itemqty is, and only while it
        /// is below stock. Every path ends by enabling the action buttons and recomputing the
        /// totals.
        /// </summary>
        public void addtocartitem(string ItemCode, double itemqty, string options)
        {
            dgrvSalesItemList.Visible = true;
            // For a new line, disamt = price * qty * Discount / 100 and taxamt = (price * qty -
            // disamt) * Tax / 100, as the recalculations take it. Price 10, qty 2, Discount 10,
            // Tax 5 gives disamt 2 and taxamt 0.9.
            string itemquery = "Select ID, ItemCode, ItemName, PurchasePrice, RetailPrice, ItemQty,   ItemCategory, Tax, Discount, options, description, mdate, edate, kditem, weight, photo,  (((RetailPrice * " + itemqty.ToString() + " ) * Discount) / 100.00) as 'disamt' ,  ((((RetailPrice * " + itemqty.ToString() + " ) - ((RetailPrice * " + itemqty.ToString() + " ) * Discount) / 100.00) * Tax) / 100.00) as 'taxamt'  FROM  tbl_rpw_Item where ItemCode = '" + SqlText(ItemCode) + "'  and ItemQty >= 1 ";
            DataAccess.ExecuteSQL(itemquery);
            DataTable dt = DataAccess.GetDataTable(itemquery);

            // With no in-stock row for the code, Rows[0] throws. The exception goes to the caller:
            // the scanner handler's catch, or the resume loop in dtgrdHolditemList_CellClick.
            DataRow row = dt.Rows[0];
            string itmname = row["ItemName"].ToString();
            double retailprice = Convert.ToDouble(row["RetailPrice"].ToString());
            double itemtotalprice = Convert.ToDouble(row["RetailPrice"].ToString()) * itemqty;
            string itmcode = row["ItemCode"].ToString();

            double disamt = Convert.ToDouble(row["disamt"].ToString());
            double taxamt = Convert.ToDouble(row["taxamt"].ToString());

            double dis = Convert.ToDouble(row["Discount"].ToString());

            int kdisplay = Convert.ToInt32(row["kditem"].ToString());

            double stockqty = Convert.ToDouble(row["ItemQty"].ToString());
            double tax = Convert.ToDouble(row["Tax"].ToString());

            // Lines are matched by item name, not code, so two items sharing a name would share
            // one line.
            int rowindex = Finditem(itmname);

            if (rowindex == -1)
            {

                // The values follow the column order set in addcartdtgrdheader. The item's tax
                // percent goes into "taxapply" (index 8), and its discount percent into "dis"
                // (index 7).
                dgrvSalesItemList.Rows.Add(
                    itmname,
                     retailprice,
                      itemqty,
                     itemtotalprice,
                     itmcode,

                     disamt,
                     taxamt,
                     dis,
                     tax,
                     kdisplay
                     );
            }
            else
            {
                // An existing line at or above the stored stock is left unchanged, with a warning.
                // New lines skip this test, because the query already requires ItemQty >= 1.
                if (Convert.ToDouble(dgrvSalesItemList.Rows[rowindex].Cells[2].Value) >= stockqty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Quantity Exceed from Stcok Qty", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Convert.ToInt32 rounds half to even, so a hand-edited qty of 2.5 becomes 2
                    // and then 3.
                    int previousqty = Convert.ToInt32(dgrvSalesItemList.Rows[rowindex].Cells[2].Value);
                    dgrvSalesItemList.Rows[rowindex].Cells[2].Value = previousqty + 1;
                    dgrvSalesItemList.Rows[rowindex].Cells[3].Value = retailprice * (previousqty + 1);

                    double Qty = Convert.ToDouble(dgrvSalesItemList.Rows[rowindex].Cells[2].Value);
                    double disper = Convert.ToDouble(dgrvSalesItemList.Rows[rowindex].Cells["dis"].Value);

                    // The amounts are refreshed only for non-zero percentages. A line with a zero
                    // rate started at 0 and stays 0. For example, price 10, qty 3, discount 10 and
                    // tax 5 give disamt 3 and taxamt (30 - 3) * 5 / 100 = 1.35.
                    if (disper > 0)
                    {
                        double disamtapply = (((retailprice * Qty) * disper) / 100);
                        dgrvSalesItemList.Rows[rowindex].Cells["disamt"].Value = disamtapply;
                    }
                    if (tax > 0)
                    {
                        double taxamtapply = (((retailprice * Qty) - ((retailprice * Qty) * disper) / 100) * tax) / 100;
                        dgrvSalesItemList.Rows[rowindex].Cells["taxamt"].Value = taxamtapply;
                    }


                }

            }
            dgrvSalesItemList.Columns["ID"].Visible = false;
            dgrvSalesItemList.Columns["disamt"].Visible = false;
            dgrvSalesItemList.Columns["taxamt"].Visible = false;
            dgrvSalesItemList.Columns["dis"].Visible = false;
            dgrvSalesItemList.Columns["taxapply"].Visible = false;
            dgrvSalesItemList.Columns["kitdisplay"].Visible = false;


            // Clearing the box re-enters its TextChanged handler with "", which returns at once.
            // Focus goes back so the next scan lands here.
            txtBarcodeReaderBox.Text = "";
            txtBarcodeReaderBox.Focus();
            // Any line in the cart makes every action available. The clear, hold and save paths
            // disable them again once the cart is emptied.
            btnsplitpaidamount.Enabled = true;
            btnhold.Enabled = true;
            btnSuspend.Enabled = true;
            btnSaveOnly.Enabled = true;
            btnSendtokitchen.Enabled = true;
            btnPayment.Enabled = true;
            btnPrintDirect.Enabled = true;

            // DiscountCalculation must run first, because vatcal reads the subtotal label it
            // writes. vatcal then writes the tax label and the final payable amount, and resets
            // the paid boxes to "0".
            DiscountCalculation();
            vatcal();
            // The totals above leave out the overall rate, so the rate is reset to match them, as
            // every other cart change does.
            txtDiscountRate.Text = "0";

        }
        /// <summary>
        /// Linear scan for the first line whose name cell equals the argument exactly.
        /// String.Equals compares ordinally, so case and spaces must match. Returns the row index,
        /// or -1 when nothing matches or the cart is empty.
        /// </summary>
        public int Finditem(string item)
        {
            int result;

            result = -1;

            if (dgrvSalesItemList.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in dgrvSalesItemList.Rows)
                {
                    if (dr.Cells["itm"].Value.ToString().Equals(item))
                    {
                        result = dr.Index;
                        break;
                    }

                }
            }

            return result;
        }
        #endregion

        #region Pay amount only decimal

        /// <summary>
        /// Filters keyboard input to the paid box. Backspace always passes. Once the text holds a
        /// point followed by three digits, every other key is refused. Letters and symbols other
        /// than '.' are refused, and so is a second '.'. For example, "12.34" accepts one more
        /// digit to become "12.345", and then only backspace works. Text set in code, such as
        /// keypad digits, does not pass through this filter.
        /// </summary>
        private void txtPaidAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                bool ret = false;
                bool match = Regex.IsMatch(txtPaidAmount.Text, @"\.\d\d\d");


                // Character 8 is backspace. It is tested first so that it still works after the
                // three-decimal limit is reached.
                if (e.KeyChar == (char)8)
                    ret = false;
                else if (match)
                    ret = true;
                else if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
                    ret = true;
                else if (e.KeyChar == '.' && ((sender as TextBox).Text.IndexOf('.') > -1))
                    ret = true;

                e.Handled = ret;
            }
            catch
            {


            }
        }
        #endregion

        #region Click Event To Remove Items
        /// <summary>
        /// Handles the three button columns, each acting on the selected rows. With full-row
        /// selection, the clicked row is among them. Every change is followed by the usual
        /// recalculation and a reset of the overall rate to 0.
        /// </summary>
        private void dgrvSalesItemList_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                //remove  Row//
                if (e.ColumnIndex == dgrvSalesItemList.Columns["del"].Index && e.RowIndex >= 0)
                {
                    foreach (DataGridViewRow row in dgrvSalesItemList.SelectedRows)
                    {
                        // The new-row guard matters only if AllowUserToAddRows is turned on, since
                        // the grid has no placeholder row now.
                        if (!row.IsNewRow) dgrvSalesItemList.Rows.Remove(row);
                        //After cart is updated  calculate the  subtotal and  over all  total 
                        DiscountCalculation();
                        vatcal();
                        txtDiscountRate.Text = "0";

                    }

                }

                // "+" raises the qty by one. A line already at or above its stock is set back to
                // the stock figure instead, with a warning. For example, with stock 5, a qty of 5
                // shows the warning and stays 5.
                if (e.ColumnIndex == dgrvSalesItemList.Columns["inc"].Index && e.RowIndex >= 0)
                {

                    foreach (DataGridViewRow row in dgrvSalesItemList.SelectedRows)
                    {
                        // Stock is looked up for the clicked row's item code (cell 4) on every
                        // click, so a change made elsewhere in the database is seen at once.
                        if (Convert.ToDouble(row.Cells[2].Value) >= CheckStockQty(dgrvSalesItemList.Rows[e.RowIndex].Cells[4].Value.ToString()))
                        {
                            MetroFramework.MetroMessageBox.Show(this, "You don't have sufficient item Quantity \n\n Your  Item Quantity is greater than Stock Qty", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            // Clamping to the stock figure also pulls down a qty that was typed
                            // above stock.
                            row.Cells[2].Value = CheckStockQty(dgrvSalesItemList.Rows[e.RowIndex].Cells[4].Value.ToString());
                            double Qty = Convert.ToDouble(row.Cells[2].Value);
                            double updatedrate = Convert.ToDouble(row.Cells[1].Value);
                            double dis = Convert.ToDouble(row.Cells["dis"].Value);
                            double taxapy = Convert.ToDouble(row.Cells["taxapply"].Value);
                            double Totalcost = Qty * updatedrate;
                            row.Cells[3].Value = Totalcost;

                            // The tax percent sits in "taxapply". Tax is charged on the amount
                            // after the line discount, as in addtocartitem.
                            if (Convert.ToDouble(row.Cells["dis"].Value) > 0)
                            {
                                double disamtapply = ((updatedrate * Qty) * dis) / 100;
                                row.Cells["disamt"].Value = disamtapply;
                            }
                            if (Convert.ToDouble(row.Cells["taxapply"].Value) > 0)
                            {
                                double taxamtapply = (((updatedrate * Qty) - ((updatedrate * Qty) * dis) / 100) * taxapy) / 100;
                                row.Cells["taxamt"].Value = taxamtapply;
                            }

                        }
                        else
                        {
                            double newqty = Convert.ToDouble(row.Cells[2].Value) + 1;
                            row.Cells[2].Value = newqty;
                            double Qty = Convert.ToDouble(row.Cells[2].Value);
                            double updatedrate = Convert.ToDouble(row.Cells[1].Value);
                            double dis = Convert.ToDouble(row.Cells["dis"].Value);
                            double taxapy = Convert.ToDouble(row.Cells["taxapply"].Value);
                            double Totalcost = Qty * updatedrate;
                            row.Cells[3].Value = Totalcost;

                            if (Convert.ToDouble(row.Cells["dis"].Value) > 0)
                            {
                                double disamtapply = ((updatedrate * Qty) * dis) / 100;
                                row.Cells["disamt"].Value = disamtapply;
                            }
                            if (Convert.ToDouble(row.Cells["taxapply"].Value) > 0)
                            {
                                double taxamtapply = (((updatedrate * Qty) - ((updatedrate * Qty) * dis) / 100) * taxapy) / 100;
                                row.Cells["taxamt"].Value = taxamtapply;
                            }

                        }
                        //After cart is updated  calculate the  subtotal and  over all  total 
                        DiscountCalculation();
                        vatcal();
                        txtDiscountRate.Text = "0";
                    }


                }

                // "-" lowers the qty by one and never below 1. To remove a line, the "x" column or
                // Shift+D is used.
                if (e.ColumnIndex == dgrvSalesItemList.Columns["minus"].Index && e.RowIndex >= 0)
                {
                    foreach (DataGridViewRow row in dgrvSalesItemList.SelectedRows)
                    {
                        if (Convert.ToDouble(row.Cells[2].Value) > 1)
                        {

                            double newqty = Convert.ToDouble(row.Cells[2].Value) - 1;
                            row.Cells[2].Value = newqty;
                            double Qty = Convert.ToDouble(row.Cells[2].Value);
                            double updatedrate = Convert.ToDouble(row.Cells[1].Value);
                            double dis = Convert.ToDouble(row.Cells["dis"].Value);
                            double taxapy = Convert.ToDouble(row.Cells["taxapply"].Value);
                            double Totalcost = Qty * updatedrate;
                            row.Cells[3].Value = Totalcost;

                            if (Convert.ToDouble(row.Cells["dis"].Value) > 0)
                            {
                                double disamtapply = ((updatedrate * Qty) * dis) / 100;
                                row.Cells["disamt"].Value = disamtapply;
                            }
                            if (Convert.ToDouble(row.Cells["taxapply"].Value) > 0)
                            {
                                double taxamtapply = (((updatedrate * Qty) - ((updatedrate * Qty) * dis) / 100) * taxapy) / 100;
                                row.Cells["taxamt"].Value = taxamtapply;
                            }
                            //After cart is updated  calculate the  subtotal and  over all  total 
                            DiscountCalculation();
                            vatcal();
                            txtDiscountRate.Text = "0";


                        }
                    }
                }
            }
            catch
            {


            }
        }

        /// <summary>
        /// Returns the stored ItemQty for an item code. With no matching row, Rows[0] throws, and
        /// the callers' catch blocks absorb it.
        /// </summary>
        public double CheckStockQty(string itemcode)
        {
            string itemquery = "SELECT  ItemQty   FROM  tbl_rpw_Item  where ItemCode = '" + SqlText(itemcode) + "'  ";
            DataAccess.ExecuteSQL(itemquery);
            DataTable dt = DataAccess.GetDataTable(itemquery);

            double stockqty = Convert.ToDouble(dt.Rows[0].ItemArray[0].ToString());

            return stockqty;
        }
        #endregion

        #region item edit by textbox

        /// <summary>
        /// After the cashier edits Price or Qty, recomputes the selected line and the totals. A qty
        /// above stock is set back to the stock figure with a warning. Here equality is allowed,
        /// unlike the "+" button, which refuses to go past it. A non-numeric edit throws in Convert
        /// and is swallowed, so the totals are not recomputed for it.
        /// </summary>
        private void dgrvSalesItemList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == dgrvSalesItemList.Columns["Qty"].Index || e.ColumnIndex == dgrvSalesItemList.Columns["Price"].Index && e.RowIndex >= 0)
                {

                    foreach (DataGridViewRow row in dgrvSalesItemList.SelectedRows)
                    {
                        if (Convert.ToDouble(row.Cells[2].Value) > CheckStockQty(dgrvSalesItemList.Rows[e.RowIndex].Cells[4].Value.ToString()))
                        {
                            MetroFramework.MetroMessageBox.Show(this, "You don't have sufficient item Quantity \n\n Your  Item Quantity is greater than Stock Qty", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            row.Cells[2].Value = CheckStockQty(dgrvSalesItemList.Rows[e.RowIndex].Cells[4].Value.ToString());
                            double Qty = Convert.ToDouble(row.Cells[2].Value);
                            double updatedrate = Convert.ToDouble(row.Cells[1].Value);
                            double dis = Convert.ToDouble(row.Cells["dis"].Value);
                            double taxapy = Convert.ToDouble(row.Cells["taxapply"].Value);
                            double Totalcost = Qty * updatedrate;
                            row.Cells[3].Value = Totalcost;

                            if (Convert.ToDouble(row.Cells["dis"].Value) > 0)
                            {
                                double disamtapply = ((updatedrate * Qty) * dis) / 100;
                                row.Cells["disamt"].Value = disamtapply;
                            }
                            if (Convert.ToDouble(row.Cells["taxapply"].Value) > 0)
                            {
                                double taxamtapply = (((updatedrate * Qty) - ((updatedrate * Qty) * dis) / 100) * taxapy) / 100;
                                row.Cells["taxamt"].Value = taxamtapply;
                            }


                        }
                        else
                        {
                            // The edited price is used as the new rate. For example, price 12, qty
                            // 2, no discount and tax 10 give a total of 24 and a taxamt of 2.4.
                            double Qty = Convert.ToDouble(row.Cells[2].Value);
                            double updatedrate = Convert.ToDouble(row.Cells[1].Value);
                            double dis = Convert.ToDouble(row.Cells["dis"].Value);
                            double taxapy = Convert.ToDouble(row.Cells["taxapply"].Value);
                            double Totalcost = Qty * updatedrate;
                            row.Cells[3].Value = Totalcost;

                            if (Convert.ToDouble(row.Cells["dis"].Value) > 0)
                            {
                                double disamtapply = ((updatedrate * Qty) * dis) / 100;
                                row.Cells["disamt"].Value = disamtapply;
                            }
                            if (Convert.ToDouble(row.Cells["taxapply"].Value) > 0)
                            {
                                double taxamtapply = (((updatedrate * Qty) - ((updatedrate * Qty) * dis) / 100) * taxapy) / 100;
                                row.Cells["taxamt"].Value = taxamtapply;
                            }
                        }
                        //After cart is updated  calculate the  subtotal and  over all  total 
                        DiscountCalculation();
                        vatcal();
                        txtDiscountRate.Text = "0";
                    }
                }
            }
            catch
            {

            }
        }
        #endregion

        /// <summary>
        /// These event fields hold the form's handlers for the currency control's two callbacks.
        /// Their delegates are copied to the control in the constructor.
        /// </summary>
        private event functioncall formFunctionPointer;
        private event numvaluefunctioncall numformFunctionPointer;

        #region Currency Values calclution

        /// <summary>
        /// Interprets a value from the currency control. "XX" empties the paid and first-payment
        /// boxes, "BXC" removes the last character of the paid amount, and anything else is parsed
        /// as a number and added to it. For example, paid "20" plus "50" gives "70". A value that
        /// does not parse throws, and the text is left as it was.
        /// </summary>
        private void CoinandNotes(string currencyvalue)
        {
            try
            {
                if (currencyvalue == "XX")
                {
                    txtPaidAmount.Text = "";
                    txtpayment1.Text = "";
                }

                else if (currencyvalue == "BXC")
                {
                    // Empty text sorts before " ", so that branch keeps the length unchanged. This
                    // avoids Substring(0, -1) on an empty box.
                    if (string.Compare(txtPaidAmount.Text, " ") < 0)  //StringA comes before StringB
                    {
                        txtPaidAmount.Text = txtPaidAmount.Text.Substring(0, txtPaidAmount.Text.Length - 1 + 1);
                    }
                    else
                    {
                        txtPaidAmount.Text = txtPaidAmount.Text.Substring(0, txtPaidAmount.Text.Length - 1);
                    }
                    txtPaidAmount.Focus();
                }
                else
                {
                    if (string.IsNullOrEmpty(txtPaidAmount.Text))
                    {
                        txtPaidAmount.Text = "0.00";
                        // Each assignment raises txtPaidAmount_TextChanged, which refreshes change
                        // and due and copies the amount into txtpayment1.
                        txtPaidAmount.Text = (Convert.ToDouble(txtPaidAmount.Text) + Convert.ToDouble(currencyvalue)).ToString();
                    }
                    else
                        txtPaidAmount.Text = (Convert.ToDouble(txtPaidAmount.Text) + Convert.ToDouble(currencyvalue)).ToString();
                    txtPaidAmount.Focus();
                }
            }
            catch
            {

            }
        }
        #endregion

        #region Numeric value

        /// <summary>
        /// Appends the keypad character as text. The assignment raises TextChanged, which
        /// recomputes change and due.
        /// </summary>
        private void NumericKeypad(string Numvalue)
        {
            try
            {
                txtPaidAmount.Text += Numvalue;
                txtPaidAmount.Focus();

            }
            catch
            {

            }
        }
        #endregion
        #region Shortcuts

        /// <summary>
        /// Runs before the focused control sees the key. A capital letter typed into a text or
        /// combo box is text, not a shortcut; the paid box takes no letters, so the letter
        /// shortcuts work from there and from the other controls.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // FromChildHandle finds the control that owns the focused window handle. Shift is a
            // flag above the key code, and A to Z are consecutive codes, so the range test catches
            // exactly Shift plus one letter, with no Ctrl or Alt.
            Control typedin = Control.FromChildHandle(msg.HWnd);
            if ((typedin is TextBoxBase && typedin != txtPaidAmount || typedin is ComboBox) && keyData >= (Keys.Shift | Keys.A) && keyData <= (Keys.Shift | Keys.Z))
                return base.ProcessCmdKey(ref msg, keyData);

            // This method only ever returns what base.ProcessCmdKey returns, so after a shortcut
            // the key still travels on. In the paid box, the KeyPress filter then drops the
            // letter.
            if (keyData == (Keys.Shift | Keys.C))
            {
                // PerformClick does nothing while a button is disabled, so shortcuts follow the
                // enabled state that cart changes set.
                btnPayment.PerformClick();

            }
            else if (keyData == (Keys.Control | Keys.Enter))
            {
                btnPrintDirect.PerformClick();
            }
            else if (keyData == (Keys.Shift | Keys.K))
            {
                btnSendtokitchen.PerformClick();


            }
            else if (keyData == (Keys.Shift | Keys.S))
            {
                btnSaveOnly.PerformClick();
            }
            else if (keyData == (Keys.Shift | Keys.H))
            {
                btnhold.PerformClick();
            }
            else if (keyData == (Keys.Shift | Keys.Delete))
            {
                btnSuspend.PerformClick();
            }
            else if (keyData == (Keys.Shift | Keys.B))
            {
                txtBarcodeReaderBox.Focus();
            }
            else if (keyData == (Keys.Shift | Keys.P))
            {
                txtPaidAmount.Focus();
            }
            else if (keyData == (Keys.Shift | Keys.Q))
            {
                btnsplitpaidamount.Focus();
            }


            else if (keyData == (Keys.Shift | Keys.D))
            {
                // Shift+D removes the selected cart rows without asking, then recomputes the
                // totals and resets the overall rate.
                try
                {
                    foreach (DataGridViewRow row in dgrvSalesItemList.SelectedRows)
                    {
                        dgrvSalesItemList.Rows.RemoveAt(row.Index);
                    }
                    //After cart is updated  calculate the  subtotal and  over all  total 

                    DiscountCalculation();
                    vatcal();
                    txtDiscountRate.Text = "0";

                }
                catch
                {

                }
            }

            else if (keyData == (Keys.F6))
            {
                try
                {
                    // F6 raises the current line's qty by one. Without a current cell, CurrentCell
                    // is null and the catch ends it. The indexes used are 1 price, 2 qty, 7
                    // discount percent, 8 tax percent, 5 discount amount and 6 tax amount.
                    int r = dgrvSalesItemList.CurrentCell.RowIndex;

                    // As with the + button, the quantity does not rise past the stock.
                    if (Convert.ToDouble(dgrvSalesItemList.Rows[r].Cells[2].Value) >= CheckStockQty(dgrvSalesItemList.Rows[r].Cells[4].Value.ToString()))
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Quantity Exceed from Stcok Qty", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Leaving here skips the qty change and the recalculation that follow.
                        return base.ProcessCmdKey(ref msg, keyData);
                    }

                    double updatedrate = Convert.ToDouble(dgrvSalesItemList.Rows[r].Cells[1].Value);
                    double taxapy = Convert.ToDouble(dgrvSalesItemList.Rows[r].Cells[8].Value);

                    int previousqty = Convert.ToInt32(dgrvSalesItemList.Rows[r].Cells[2].Value);
                    dgrvSalesItemList.Rows[r].Cells[2].Value = previousqty + 1;
                    dgrvSalesItemList.Rows[r].Cells[3].Value = updatedrate * (previousqty + 1);

                    double Qty = Convert.ToDouble(dgrvSalesItemList.Rows[r].Cells[2].Value);
                    double dis = Convert.ToDouble(dgrvSalesItemList.Rows[r].Cells[7].Value);


                    if (dis > 0)
                    {
                        double disamtapply = ((updatedrate * Qty) * dis) / 100;
                        dgrvSalesItemList.Rows[r].Cells[5].Value = disamtapply;
                    }
                    if (taxapy > 0)
                    {
                        double taxamtapply = (((updatedrate * Qty) - ((updatedrate * Qty) * dis) / 100) * taxapy) / 100;
                        dgrvSalesItemList.Rows[r].Cells[6].Value = taxamtapply;
                    }
                    //After cart is updated  calculate the  subtotal and  over all  total 
                    DiscountCalculation();
                    vatcal();
                    txtDiscountRate.Text = "0";

                }
                catch
                {

                }
            }
            else if (keyData == (Keys.F7))
            {
                try
                {
                    // F7 lowers the current line's qty by one while it is above 1, with the same
                    // recalculation as F6.
                    int r = dgrvSalesItemList.CurrentCell.RowIndex;

                    if (Convert.ToDouble(dgrvSalesItemList.Rows[r].Cells[2].Value) > 1)
                    {
                        double updatedrate = Convert.ToDouble(dgrvSalesItemList.Rows[r].Cells[1].Value);
                        double taxapy = Convert.ToDouble(dgrvSalesItemList.Rows[r].Cells[8].Value);
                        int previousqty = Convert.ToInt32(dgrvSalesItemList.Rows[r].Cells[2].Value);
                        dgrvSalesItemList.Rows[r].Cells[2].Value = previousqty - 1;
                        dgrvSalesItemList.Rows[r].Cells[3].Value = updatedrate * (previousqty - 1);

                        double Qty = Convert.ToDouble(dgrvSalesItemList.Rows[r].Cells[2].Value);
                        double dis = Convert.ToDouble(dgrvSalesItemList.Rows[r].Cells[7].Value);


                        if (dis != 0)
                        {
                            double disamtapply = ((updatedrate * Qty) * dis) / 100;
                            dgrvSalesItemList.Rows[r].Cells[5].Value = disamtapply;
                        }
                        if (taxapy > 0)
                        {
                            double taxamtapply = (((updatedrate * Qty) - ((updatedrate * Qty) * dis) / 100) * taxapy) / 100;
                            dgrvSalesItemList.Rows[r].Cells[6].Value = taxamtapply;
                        }
                        //After cart is updated  calculate the  subtotal and  over all  total 
                        DiscountCalculation();
                        vatcal();
                        txtDiscountRate.Text = "0";
                    }

                }
                catch
                {

                }
            }



            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        #region Calculation

        /// <summary>
        /// Sums line totals (cell 3) into lblTotal and line discounts (cell 5) into the discount
        /// labels, and writes subtotal = total - discount. For example, totals 30 and 20 with
        /// discounts 3 and 0 give total 50, discount 3 and subtotal 47. The payable amount written
        /// here adds the tax label as it was before this change, and vatcal then overwrites it.
        /// </summary>
        public void DiscountCalculation()
        {
            double totalpayable = 0;
            for (int i = 0; i < dgrvSalesItemList.Rows.Count; i++)
            {

                totalpayable += Convert.ToDouble((dgrvSalesItemList.Rows[i].Cells[3].Value.ToString().Replace(",", ".")));
            }

            lblTotal.Text = Math.Round(totalpayable, 2).ToString();
            // RowCount counts lines, not units. Two lines with qty 3 and 1 show "2".
            lblTotalItems.Text = dgrvSalesItemList.RowCount.ToString();


            //for overall discount
            double totalpayablepay = Convert.ToDouble(totalpayable.ToString());
            double totdiscount = 0;

            for (int i = 0; i < dgrvSalesItemList.Rows.Count; i++)
            {

                totdiscount += Convert.ToDouble((dgrvSalesItemList.Rows[i].Cells[5].Value.ToString().Replace(",", ".")));
            }
            totdiscount = Math.Round(totdiscount, 2);



            //Sub total calculation/////
            double totsubtotal = totalpayablepay - totdiscount;
            totsubtotal = Math.Round(totsubtotal, 2);
            lblsubtotal.Text = totsubtotal.ToString();



            //We are waking total claculate from here///
            double totalCost = totsubtotal + Convert.ToDouble(lblTotalVAT.Text.Replace(",", "."));
            totalCost = Math.Round(totalCost, 2);


            lblTotalPayable.Text = totalCost.ToString();
            txtDueAmount.Text = totalCost.ToString();
            lblTotalDisCount.Text = totdiscount.ToString();
            // Before any overall rate is applied, the overall discount equals the sum of the line
            // discounts. txtDiscountRate_TextChanged adds the rate's share on top.
            lbloveralldiscount.Text = totdiscount.ToString();



        }
        /// <summary>
        /// Reads the subtotal label, sums line tax (cell 6) into lblTotalVAT, and writes payable =
        /// subtotal + tax. Continuing the example, tax amounts 1.35 and 1.0 give tax 2.35 and
        /// payable 49.35. It then resets the paid boxes to "0".
        /// </summary>
        public void vatcal()
        {

            double subtotal = Convert.ToDouble(lblsubtotal.Text.Replace(",", "."));

            double totalvat = 0;
            for (int i = 0; i < dgrvSalesItemList.Rows.Count; i++)
            {

                totalvat += Convert.ToDouble((dgrvSalesItemList.Rows[i].Cells[6].Value.ToString().Replace(",", ".")));
            }
            totalvat = Math.Round(totalvat, 2);
            lblTotalVAT.Text = totalvat.ToString();



            //We are waking total claculate from here///
            double totalCost = subtotal + totalvat;
            totalCost = Math.Round(totalCost, 2);
            lblTotalPayable.Text = totalCost.ToString();
            txtDueAmount.Text = totalCost.ToString();
            // This assignment raises txtPaidAmount_TextChanged with "0", which sets due to the new
            // payable amount and change to 0.
            txtPaidAmount.Text = "0";
            txtpayment1.Text = "0";
            txtpayment2.Text = "0";


        }

        /// <summary>
        /// Compares the paid amount with the payable label. Paid above payable gives change = paid
        /// - payable and due 0, and paid below gives due = payable - paid and change 0. For
        /// example, payable 49.35 and paid 50 give change 0.65. When the two are equal, both
        /// branches run and both leave change and due at 0. Enter then triggers btnPrintDirect.
        /// Text that does not parse leaves the labels and txtpayment1 unchanged.
        /// </summary>
        private void txtPaidAmount_TextChanged(object sender, EventArgs e)
        {
            if (lblTotalPayable.Text == "")
            {
                //do  nothing
            }
            else
            {
                try
                {
                    if (Convert.ToDouble(txtPaidAmount.Text) >= Convert.ToDouble(lblTotalPayable.Text))
                    {
                        double totalCost = Convert.ToDouble(txtPaidAmount.Text) - Convert.ToDouble(lblTotalPayable.Text);
                        totalCost = Math.Round(totalCost, 2);
                        txtChangeAmount.Text = totalCost.ToString();
                        txtDueAmount.Text = "0";
                        this.AcceptButton = btnPrintDirect;
                    }

                    if (Convert.ToDouble(txtPaidAmount.Text) <= Convert.ToDouble(lblTotalPayable.Text))
                    {
                        double totalCost = Convert.ToDouble(lblTotalPayable.Text) - Convert.ToDouble(txtPaidAmount.Text);
                        totalCost = Math.Round(totalCost, 2);
                        txtDueAmount.Text = totalCost.ToString();
                        txtChangeAmount.Text = "0";
                        this.AcceptButton = btnPrintDirect;
                    }



                    // The first payment mirrors the paid amount, and payment_item stores
                    // txtpayment1, not txtPaidAmount, as the first payment. Any later edit of the
                    // paid box therefore undoes a split.
                    txtpayment1.Text = txtPaidAmount.Text;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Applies an overall percentage to the amount after line discounts, and keeps the tax
        /// label. Every run starts again from lblTotal and lblTotalDisCount, not from the subtotal,
        /// so repeated edits do not compound. For example, total 50, line discount 3 and rate 10
        /// give a base of 47, an overall discount of 4.7 + 3 = 7.7, a subtotal of 42.3, and payable
        /// 42.3 + 2.35 = 44.65.
        /// </summary>
        private void txtDiscountRate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (lblTotalPayable.Text == "")
                {
                    MessageBox.Show("Please Add at least One Item");
                }
                else
                {
                    double dis = Convert.ToDouble(txtDiscountRate.Text);
                    // Writing the parsed value back fires this handler once more when the text was
                    // formatted differently, for example "05" to "5". The second pass leaves the
                    // text the same, so it stops there. A rate being typed is left as it is, so
                    // "2." can go on to "2.5".
                    if (!txtDiscountRate.Focused) txtDiscountRate.Text = dis.ToString();
                    double totalpayable = Convert.ToDouble(lblTotal.Text) - Convert.ToDouble(lblTotalDisCount.Text);
                    double totaldiscount = (totalpayable * dis) / 100;

                    double overdiscount = totaldiscount + Convert.ToDouble(lblTotalDisCount.Text);
                    overdiscount = Math.Round(overdiscount, 2);
                    lbloveralldiscount.Text = overdiscount.ToString();


                    double subtotal = totalpayable - totaldiscount;
                    subtotal = Math.Round(subtotal, 2);
                    lblsubtotal.Text = subtotal.ToString();

                    double netpay = (subtotal + (Convert.ToDouble(lblTotalVAT.Text)));
                    netpay = Math.Round(netpay, 2);


                    lblTotalPayable.Text = netpay.ToString();
                    txtDueAmount.Text = netpay.ToString();

                }

            }
            catch
            {
                // An unparsable rate, such as an empty box, is replaced by "0". That assignment
                // runs this handler again and restores subtotal = total - line discount.
                txtDiscountRate.Text = "0";



            }
        }
        #endregion

        #region insert item to  data based
        /// <summary>
        /// Each cart line becomes one procedure call, read by column position. A failure stops the
        /// loop, is shown and returns false, so the caller stops; lines already sent stay saved.
        /// status "1" marks a finished sale and "9" one sent to the kitchen.
        /// </summary>
        public bool sales_item(string salesid, string status)
        {


            try
            {
                // Each line is read by index: 0 name, 1 rate, 2 qty, 3 total, 4 code, 5 discount
                // amount, 6 tax amount, 7 discount percent, 8 tax percent, 9 kitchen flag.
                int rows = dgrvSalesItemList.Rows.Count;

                for (int i = 0; i <= rows - 1; i++)
                {
                    string itemname = dgrvSalesItemList.Rows[i].Cells[0].Value.ToString();
                    double rate = Convert.ToDouble(dgrvSalesItemList.Rows[i].Cells[1].Value.ToString());
                    double itemqty = Convert.ToDouble(dgrvSalesItemList.Rows[i].Cells[2].Value.ToString());
                    double itemamt = Convert.ToDouble(dgrvSalesItemList.Rows[i].Cells[3].Value.ToString());
                    string itemcode = dgrvSalesItemList.Rows[i].Cells[4].Value.ToString();
                    string options = "";


                    double disamt = Convert.ToDouble(dgrvSalesItemList.Rows[i].Cells[5].Value.ToString());
                    double taxamt = Convert.ToDouble(dgrvSalesItemList.Rows[i].Cells[6].Value.ToString());
                    double dis = Convert.ToDouble(dgrvSalesItemList.Rows[i].Cells[7].Value.ToString());
                    double taxapy = Convert.ToDouble(dgrvSalesItemList.Rows[i].Cells[8].Value.ToString());

                    int kdisplay = Convert.ToInt32(dgrvSalesItemList.Rows[i].Cells[9].Value.ToString());



                    // The arguments go into the procedure by position, each as a quoted literal.
                    // Numbers are written with double.ToString under the current culture.
                    string sqlsalesitem = " EXEC  SP_RPOS_insert_salesitems   '" +
                                                   SqlText(salesid) + "','" + SqlText(itemcode) + "','" + SqlText(itemname) + "',  '" + SqlText(options) + "', '" + itemqty.ToString() + "', '" + rate.ToString() + "',  '" + dis.ToString() + "','" + disamt.ToString() + "', '" + taxapy.ToString() + "','" + taxamt.ToString() + "',  '" + itemamt.ToString() + "', '" + kdisplay.ToString() + "', '" + SqlText(status) + "', '" + SqlText(UserInfo.TerminalID) + "'  ";
                    DataAccess.ExecuteSQL(sqlsalesitem);
                }
                return true;
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion

        #region insert payment information

        /// <summary>
        /// Callers run this before sales_item. A value that fails to parse ends it before anything
        /// is written, and the token is then not advanced. A failure is shown and false returned,
        /// so the caller stops.
        /// </summary>
        public bool payment_item(string salesid, string status)
        {
            try
            {
                // The order time is stored as hours and minutes. The counter number is passed as
                // the fixed text "3".
                string tabletime = DateTime.Now.ToString("HH:mm");
                string tableno = cmbotableno.Text;
                string tokenno = txttokenno.Text;
                string counterno = "3";



                // These conversions run before the insert. Any label or box that does not parse
                // aborts the save before anything is written.
                decimal vat = Convert.ToDecimal(lblTotalVAT.Text);
                decimal discountrate = Convert.ToDecimal(txtDiscountRate.Text);
                decimal overalldis = Convert.ToDecimal(lbloveralldiscount.Text);


                decimal paidamt = Convert.ToDecimal(txtPaidAmount.Text);
                decimal changeamt = Convert.ToDecimal(txtChangeAmount.Text);
                decimal dueamt = Convert.ToDecimal(txtDueAmount.Text);



                string description = "";

                // The first payment stored is txtpayment1, which holds the whole paid amount or
                // half of it after a split. The second payment type and amount come from
                // CombPayby2 and txtpayment2.
                string sqlpayment = " EXEC  SP_RPOS_Insert_srsalespayment  '" + SqlText(salesid) +
                "','" + SqlText(lblTotalItems.Text) + "','" + SqlText(lblsubtotal.Text) + "',  '" + SqlText(lblTotalPayable.Text) + "', '" + SqlText(CombPayby.Text) + "', '" + SqlText(txtpayment1.Text) + "',  '" + changeamt.ToString() + "','" + dueamt.ToString() + "', '" + SqlText(CombPayby2.Text) + "','" + SqlText(txtpayment2.Text) + "',  '" + SqlText(description) + "', '" + SqlText(UserInfo.TerminalID) + "','" + SqlText(lblCustID.Text) + "', '" + SqlText(ComboCustID.Text) + "',  'custcontact', 'custaddress', '" + SqlText(UserInfo.UserName) + "','" + vat.ToString() + "', '" + discountrate.ToString() + "',  '" + overalldis.ToString() + "', '" + tabletime + "', '" + SqlText(tableno) + "', '" + SqlText(tokenno) + "', '" + counterno + "', '" + SqlText(status) + "' ";
                DataAccess.ExecuteSQL(sqlpayment);
                // The token is recorded only after the payment insert succeeds. tokennumberget
                // then shows the next free token for the following sale.
                tokennoInsert(salesid, tokenno);
                tokennumberget();
                return true;
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion

        #region Split Paid amount

        /// <summary>
        /// Divides the paid amount evenly between the two payment boxes. For example, paid 50 gives
        /// 25 and 25. The second payment type is whatever CombPayby2 shows.
        /// </summary>
        private void btnsplitpaidamount_Click(object sender, EventArgs e)
        {
            try
            {
                if (lblTotalPayable.Text == "")
                {
                    //do  nothing
                }
                else
                {
                    double half = (Convert.ToDouble(txtPaidAmount.Text) / 2);

                    txtpayment1.Text = half.ToString();
                    txtpayment2.Text = half.ToString();
                }
            }
            catch
            {

            }
        }
        #endregion



        #region Hold order
        /// <summary>
        /// Parks the cart in the hold table under a new time-based id: two-digit year through
        /// tenths of a second, 13 characters. It then empties the cart and shows the Hold tab. The
        /// guard refuses an empty or zero payable total.
        /// </summary>
        private void btnhold_Click(object sender, EventArgs e)
        {
            if (lblTotalPayable.Text == "00" || lblTotalPayable.Text == "0" || Convert.ToDouble(lblTotalPayable.Text) <= 0)
            {
                MetroFramework.MetroMessageBox.Show(this, "Sorry ! You don't have enough product in Item cart \n  Please Add to cart", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                string getsalesid = DateTime.Now.ToString("yyMMddHHmmssf");

                Hold_sales_item(getsalesid);

                // When the cart came from a held order, that held copy is deleted, so the order is
                // listed once, under its new id.
                if (parameter.resumesalesstatus == "1")
                {
                    resumestatuschange(parameter.holdtransactionID);
                }
                holdorders();

                // "2" marks the cart as no longer tied to a held order. Resuming sets it to "1".
                parameter.resumesalesstatus = "2";

                tabPageHoldorder.Parent = tabControlitems;

                tabControlitems.SelectedTab = tabPageHoldorder;
                // The cart is cleared before the recalculation, so the totals drop to 0 and the
                // paid boxes reset.
                dgrvSalesItemList.Rows.Clear();
                // Sauces are not held, so they are cleared rather than saved with the next sale.
                dgrdsaucesitemsadded.Rows.Clear();
                DiscountCalculation();
                vatcal();

                btnsplitpaidamount.Enabled = false;
                btnhold.Enabled = false;
                btnSuspend.Enabled = false;
                btnSaveOnly.Enabled = false;
                btnSendtokitchen.Enabled = false;
                btnPayment.Enabled = false;
                btnPrintDirect.Enabled = false;

                MetroFramework.MetroMessageBox.Show(this, "Order has been hold", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                txtBarcodeReaderBox.Focus();
            }
        }
        #endregion

        #region Empty cart
        /// <summary>
        /// Empties both carts, detaches any resumed held order, and resets the payment inputs
        /// before recomputing zero totals.
        /// </summary>
        private void btnSuspend_Click(object sender, EventArgs e)
        {
            try
            {
                parameter.resumesalesstatus = "2";

                dgrvSalesItemList.Rows.Clear();
                dgrvSalesItemList.Visible = false;
                dgrdsaucesitemsadded.Rows.Clear();
                dgrdsaucesitemsadded.Visible = false;

                //update payment informaiton//
                txtPaidAmount.Text = "0";
                // Setting the rate raises its handler, which recomputes from the current labels.
                // DiscountCalculation and vatcal below then settle the totals.
                txtDiscountRate.Text = "0";
                lbloveralldiscount.Text = "0";

                // end update payment informaiton//

                DiscountCalculation();
                vatcal();

                btnsplitpaidamount.Enabled = false;
                btnhold.Enabled = false;
                btnSuspend.Enabled = false;
                btnSaveOnly.Enabled = false;
                btnSendtokitchen.Enabled = false;
                btnPayment.Enabled = false;
                btnPrintDirect.Enabled = false;

                txtBarcodeReaderBox.Focus();
            }
            catch
            {

            }
        }
        #endregion

        #region Save transaction and only save in database
        /// <summary>
        /// Saves a finished sale (status "1") without a receipt. The order is payment row, cart
        /// lines, removal of a resumed held copy, then sauces. A failed payment or line insert
        /// returns early, and the cart stays as it was.
        /// </summary>
        private void btnSaveOnly_Click(object sender, EventArgs e)
        {
            if (lblTotalPayable.Text == "00" || lblTotalPayable.Text == "0" || Convert.ToDouble(lblTotalPayable.Text) <= 0)
            {
                MetroFramework.MetroMessageBox.Show(this, "Sorry ! You don't have enough product in Item cart \n  Please Add to cart", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (txtPaidAmount.Text == string.Empty || Convert.ToDouble(txtPaidAmount.Text) <= 0)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please add paid amount", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPaidAmount.Focus();
                }
                else
                {
                    // One id ties the payment, the lines, the token and the sauces together.
                    string getsalesid = DateTime.Now.ToString("yyMMddHHmmssf");
                    //save payment transaction information
                    if (!payment_item(getsalesid, "1")) return;
                    if (!sales_item(getsalesid, "1")) return;

                    //check if this transation is hold transation

                    if (parameter.resumesalesstatus == "1")
                    {
                        resumestatuschange(parameter.holdtransactionID);
                    }


                    // Sauces are written only when some were added. insertsauces empties the sauce
                    // grid afterwards.
                    int rowcount = dgrdsaucesitemsadded.Rows.Count;
                    if (rowcount > 0)
                    {
                        insertsauces(getsalesid);
                    }

                    dgrvSalesItemList.Rows.Clear();
                    DiscountCalculation();
                    vatcal();

                    btnsplitpaidamount.Enabled = false;
                    btnhold.Enabled = false;
                    btnSuspend.Enabled = false;
                    btnSaveOnly.Enabled = false;
                    btnSendtokitchen.Enabled = false;
                    btnPayment.Enabled = false;
                    btnPrintDirect.Enabled = false;

                    MetroFramework.MetroMessageBox.Show(this, "Transaction has been completed", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    txtBarcodeReaderBox.Focus();
                }
            }
        }
        #endregion

        #region Save and send to kitchen
        /// <summary>
        /// Saves the order with status "9" and no paid-amount check, so a zero paid amount is
        /// accepted. The receipt preview opens afterwards.
        /// </summary>
        private void btnSendtokitchen_Click(object sender, EventArgs e)
        {
            if (lblTotalPayable.Text == "00" || lblTotalPayable.Text == "0" || Convert.ToDouble(lblTotalPayable.Text) <= 0)
            {
                MetroFramework.MetroMessageBox.Show(this, "Sorry ! You don't have enough product in Item cart \n  Please Add to cart", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                string getsalesid = DateTime.Now.ToString("yyMMddHHmmssf");
                //save payment transaction information
                if (!payment_item(getsalesid, "9")) return;
                if (!sales_item(getsalesid, "9")) return;
                //check if this transation is hold transation

                if (parameter.resumesalesstatus == "1")
                {
                    resumestatuschange(parameter.holdtransactionID);
                }
                //save sauces item// 
                int rowcount = dgrdsaucesitemsadded.Rows.Count;
                if (rowcount > 0)
                {
                    insertsauces(getsalesid);
                }

                dgrvSalesItemList.Rows.Clear();
                DiscountCalculation();
                vatcal();


                btnsplitpaidamount.Enabled = false;
                btnhold.Enabled = false;
                btnSuspend.Enabled = false;
                btnSaveOnly.Enabled = false;
                btnSendtokitchen.Enabled = false;
                btnPayment.Enabled = false;
                btnPrintDirect.Enabled = false;

                MetroFramework.MetroMessageBox.Show(this, "Order has been Send to Kitchen", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The preview is given only the sales id, and it is opened after the rows under
                // that id are written.
                posreceiptpreview rp = new posreceiptpreview(getsalesid);
                rp.Show();

                txtBarcodeReaderBox.Focus();
            }
        }
        #endregion

        #region Save and finish payment

        /// <summary>
        /// Same save as Only Save (status "1"), followed by a receipt preview. The pay type stored
        /// is whatever CombPayby shows.
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)
        {
            if (lblTotalPayable.Text == "00" || lblTotalPayable.Text == "0" || Convert.ToDouble(lblTotalPayable.Text) <= 0)
            {
                MetroFramework.MetroMessageBox.Show(this, "Sorry ! You don't have enough product in Item cart \n  Please Add to cart", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (txtPaidAmount.Text == string.Empty || Convert.ToDouble(txtPaidAmount.Text) <= 0)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please add paid amount", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPaidAmount.Focus();
                }
                else
                {
                    string getsalesid = DateTime.Now.ToString("yyMMddHHmmssf");


                    if (!payment_item(getsalesid, "1")) return;
                    if (!sales_item(getsalesid, "1")) return;
                    //check if this transation is hold transation

                    if (parameter.resumesalesstatus == "1")
                    {
                        resumestatuschange(parameter.holdtransactionID);
                    }
                    //save sauces item//

                    int rowcount = dgrdsaucesitemsadded.Rows.Count;
                    if (rowcount > 0)
                    {
                        insertsauces(getsalesid);
                    }

                    posreceiptpreview rp = new posreceiptpreview(getsalesid);
                    rp.Show();

                    dgrvSalesItemList.Rows.Clear();
                    DiscountCalculation();
                    vatcal();


                    btnsplitpaidamount.Enabled = false;
                    btnhold.Enabled = false;
                    btnSuspend.Enabled = false;
                    btnSaveOnly.Enabled = false;
                    btnSendtokitchen.Enabled = false;
                    btnPayment.Enabled = false;
                    btnPrintDirect.Enabled = false;

                    txtBarcodeReaderBox.Focus();
                }
            }
        }
        #endregion

        #region Save and print


        /// <summary>
        /// Same save again, then the receipt goes straight to the printer before the cart is
        /// cleared.
        /// </summary>
        private void btnPrintDirect_Click(object sender, EventArgs e)
        {
            if (lblTotalPayable.Text == "00" || lblTotalPayable.Text == "0" || Convert.ToDouble(lblTotalPayable.Text) <= 0)
            {
                MetroFramework.MetroMessageBox.Show(this, "Sorry ! You don't have enough product in Item cart \n  Please Add to cart", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (txtPaidAmount.Text == string.Empty || Convert.ToDouble(txtPaidAmount.Text) <= 0)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please add paid amount", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPaidAmount.Focus();
                }
                else
                {
                    string getsalesid = DateTime.Now.ToString("yyMMddHHmmssf");


                    if (!payment_item(getsalesid, "1")) return;
                    if (!sales_item(getsalesid, "1")) return;
                    //check if this transation is hold transation

                    if (parameter.resumesalesstatus == "1")
                    {
                        resumestatuschange(parameter.holdtransactionID);
                    }
                    //save sauces item//

                    int rowcount = dgrdsaucesitemsadded.Rows.Count;
                    if (rowcount > 0)
                    {
                        insertsauces(getsalesid);
                    }

                    //// direct print for print
                    PrintReceiptWithoutPrintDialog(getsalesid);

                    dgrvSalesItemList.Rows.Clear();
                    DiscountCalculation();
                    vatcal();

                    btnsplitpaidamount.Enabled = false;
                    btnhold.Enabled = false;
                    btnSuspend.Enabled = false;
                    btnSaveOnly.Enabled = false;
                    btnSendtokitchen.Enabled = false;
                    btnPayment.Enabled = false;
                    btnPrintDirect.Enabled = false;
                    txtBarcodeReaderBox.Focus();
                }
            }
        }
        #endregion

        #region Customer bind to combo box
        /// <summary>
        /// Fills the customer list from the database, shown by custname. The text is then set to
        /// "Guest".
        /// </summary>
        public void customerdatabind()
        {
            ComboCustID.DataSource = databindstogrd.customersdb();
            ComboCustID.DisplayMember = "custname";

            ComboCustID.Text = "Guest";
        }
        private void ComboCustID_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The customer is looked up by the displayed name. Column 0 is the id, shown in
                // lblCustID, and column 1 is a discount rate. Writing the rate raises
                // txtDiscountRate_TextChanged, which applies it to the cart. An unknown name
                // throws on Rows[0], and the id and rate stay as they were.
                lblCustID.Text = databindstogrd.customersFilterdb(ComboCustID.Text).Rows[0].ItemArray[0].ToString();
                txtDiscountRate.Text = databindstogrd.customersFilterdb(ComboCustID.Text).Rows[0].ItemArray[1].ToString();
            }
            catch
            {

            }
        }
        #endregion

        #region item token number
        /// <summary>
        /// Records the token used for a sale, with the date as yyyy-MM-dd text. tokennumberget
        /// compares this text with today's date.
        /// </summary>
        public void tokennoInsert(string salesid, string tokenno)
        {


            string salesdate = DateTime.Now.ToString("yyyy-MM-dd");

            string insertsql = " insert into tbl_tokenno (salesid, tokenno, salesdate)   values ('" + SqlText(salesid) + "','" + SqlText(tokenno) + "',   '" + salesdate + "' )";
            DataAccess.ExecuteSQL(insertsql);
        }
        /// <summary>
        /// The next token continues the newest record if that record is from today, and otherwise
        /// restarts at 101. For example, a last token of 105 from today gives 106, and one from an
        /// earlier day gives 101.
        /// </summary>
        public void tokennumberget()
        {
            string sqltoken = "select  tokenno, salesdate  from tbl_tokenno order by id desc , tokenno desc ";

            DataTable dt = DataAccess.GetDataTable(sqltoken);
            if (dt.Rows.Count > 0)
            {

                if (dt.Rows[0].ItemArray[1].ToString() == DateTime.Now.ToString("yyyy-MM-dd"))
                {
                    double tokenno = (Convert.ToDouble(dt.Rows[0].ItemArray[0].ToString())) + 1;

                    // The value is carried as a double, so a stored "105" becomes 106 and is then
                    // converted to int for display.
                    txttokenno.Text = Convert.ToString(Convert.ToInt32(tokenno));
                }
                else
                {
                    double tokenno = 101;

                    txttokenno.Text = Convert.ToString(Convert.ToInt32(tokenno));
                }
            }
            else
            {
                double tokenno = 101;

                txttokenno.Text = Convert.ToString(Convert.ToInt32(tokenno));
            }


        }

        #endregion

        #region get hold record

        /// <summary>
        /// Rebinds the current user's held orders and appends a delete button column. The columns
        /// are cleared first so the button is not added twice. The data must include a "salesid"
        /// column, which the click handler reads.
        /// </summary>
        public void holdorders()
        {
            dtgrdHolditemList.Columns.Clear();

            dtgrdHolditemList.DataSource = databindsalesregister.holdordersTable(UserInfo.UserName);

            DataGridViewButtonColumn bic2 = new DataGridViewButtonColumn();
            dtgrdHolditemList.Columns.Add(bic2);
            bic2.HeaderText = "Del";
            bic2.Text = "x";
            bic2.Name = "del";
            bic2.ToolTipText = "Delete this Item";
            bic2.UseColumnTextForButtonValue = true;
            dtgrdHolditemList.Columns["del"].Width = 35;
        }

        /// <summary>
        /// The "x" cell deletes a held order after confirmation, and a click on any other cell
        /// resumes that order into an emptied cart. A header click has RowIndex -1, so Rows[-1]
        /// throws, and the catch leaves the cart cleared.
        /// </summary>
        private void dtgrdHolditemList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //remove  Row//
                if (e.ColumnIndex == dtgrdHolditemList.Columns["del"].Index && e.RowIndex >= 0)
                {
                    foreach (DataGridViewRow row in dtgrdHolditemList.SelectedRows)
                    {

                        // The default button is No, so pressing Enter does not delete.
                        DialogResult dialog = MessageBox.Show("Do you want to Delete?", "Yes or No", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (dialog == DialogResult.Yes)
                        {
                            // The row is removed before resumestatuschange rebinds the list, after
                            // which it no longer belongs to the grid.
                            string salesid = row.Cells["salesid"].Value.ToString();
                            dtgrdHolditemList.Rows.Remove(row);
                            resumestatuschange(salesid);
                            // Deleting also empties the cart and marks it as not resumed, in case
                            // the deleted order was the one loaded.
                            dgrvSalesItemList.Rows.Clear();
                            DiscountCalculation();
                            vatcal();
                            parameter.resumesalesstatus = "2";
                        }
                    }
                }
                else
                {
                    dgrvSalesItemList.Rows.Clear();
                    DiscountCalculation();
                    vatcal();
                    //Resume
                    DataGridViewRow row = this.dtgrdHolditemList.Rows[e.RowIndex];
                    string salesid = row.Cells["salesid"].Value.ToString();

                    parameter.holdtransactionID = salesid;

                    string sql = " Select   itemcode, qty, options from tbl_rpw_holdsalesitem  where    salesid  =  '" + SqlText(salesid) + "' order by  salesid desc ";

                    DataAccess.ExecuteSQL(sql);
                    DataTable dt = DataAccess.GetDataTable(sql);
                    int l = dt.Rows.Count;
                    if (l > 0)
                    {

                        for (int i = 0; i < l; i++)
                        {
                            string itemcode = dt.Rows[i].ItemArray[0].ToString();
                            double qty = Convert.ToDouble(dt.Rows[i].ItemArray[1].ToString());
                            string options = dt.Rows[i].ItemArray[2].ToString();

                            // Each held line is added again at the current price and discount. An
                            // item no longer in stock makes addtocartitem throw, which ends the
                            // loop: the earlier lines stay in the cart and resumesalesstatus is
                            // not set to "1".
                            addtocartitem(itemcode, qty, options);
                        }
                        parameter.resumesalesstatus = "1";
                    }
                }
                txtBarcodeReaderBox.Focus();
            }
            catch
            {

            }
        }
        #endregion
        #region Hold the order
        /// <summary>
        /// Writes one hold row per cart line, with item code, name, qty, table, time, a token made
        /// from the time of day ("TK-" plus HHmmss) and the user. Prices are not stored, so a
        /// resumed order is repriced from the item table.
        /// </summary>
        public void Hold_sales_item(string salesid)
        {
            string tabletime = DateTime.Now.ToString("HH:mm");
            string tableno = cmbotableno.Text;
            string token = "TK-" + DateTime.Now.ToString("HHmmss");

            string currdate = DateTime.Now.ToString("yyyy-MM-dd");
            int rows = dgrvSalesItemList.Rows.Count;

            for (int i = 0; i <= rows - 1; i++)
            {
                string itemname = dgrvSalesItemList.Rows[i].Cells[0].Value.ToString();
                string itemcode = dgrvSalesItemList.Rows[i].Cells[4].Value.ToString();
                double itemqty = Convert.ToDouble(dgrvSalesItemList.Rows[i].Cells[2].Value.ToString());
                string options = "";

                string query = " insert into tbl_rpw_holdsalesitem (salesid, itemcode, qty, options, salesdate, tableno,  ordertime, itemname, tokenno, serveby ) values ('" + SqlText(salesid) + "', '" + SqlText(itemcode) + "', '" + itemqty.ToString() + "',  '" + SqlText(options) + "', '" + currdate + "', '" + SqlText(tableno) + "',  '" + tabletime + "', '" + SqlText(itemname) + "', '" + token + "', '" + SqlText(UserInfo.UserName) + "')";
                DataAccess.ExecuteSQL(query);
            }
        }
        #endregion
        #region Resume the order
        /// <summary>
        /// Deletes every hold row under the id and refreshes the hold list. The save, hold and
        /// delete paths use it to drop a resumed or discarded held order.
        /// </summary>
        public void resumestatuschange(string salesid)
        {
            string deletesql = " Delete from tbl_rpw_holdsalesitem where   salesid  =  '" + SqlText(salesid) + "'  ";
            DataAccess.ExecuteSQL(deletesql);
            holdorders();
        }
        #endregion

        #region Add sauces item
        /// <summary>
        /// Adds the selected sauce to the sauce cart, or raises its count. A new sauce starts at
        /// the text "1". Later clicks convert that to a number and add one, for example "1" to 2.
        /// </summary>
        private void dgrdsaucesitems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //Menu Add to cart//
                if (e.ColumnIndex == dgrdsaucesitems.Columns["Add"].Index && e.RowIndex >= 0)
                {
                    dgrdsaucesitemsadded.Visible = true;
                    foreach (DataGridViewRow row in dgrdsaucesitems.SelectedRows)
                    {
                        string sauceitem = row.Cells["Sauces"].Value.ToString();

                        int rowindex = Findsaucesitem(sauceitem);

                        if (rowindex == -1)
                        {

                            dgrdsaucesitemsadded.Rows.Add(
                                 sauceitem,
                                  "1");
                        }
                        else
                        {
                            int previousqty = Convert.ToInt32(dgrdsaucesitemsadded.Rows[rowindex].Cells[1].Value);
                            // Rewriting the name keeps the cell value unchanged, so only the count
                            // changes.
                            dgrdsaucesitemsadded.Rows[rowindex].Cells[0].Value = sauceitem;
                            dgrdsaucesitemsadded.Rows[rowindex].Cells[1].Value = previousqty + 1;
                        }
                    }

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same linear, exact-text search as Finditem, over the sauce cart's name column (0).
        /// Returns -1 when nothing matches.
        /// </summary>
        public int Findsaucesitem(string saucesitem)
        {
            int result;

            result = -1;

            if (dgrdsaucesitemsadded.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in dgrdsaucesitemsadded.Rows)
                {
                    if (dr.Cells[0].Value.ToString().Equals(saucesitem))
                    {
                        result = dr.Index;
                        break;
                    }

                }
            }

            return result;
        }

        /// <summary>
        /// Inserts one row per sauce under the sales id, then empties the sauce cart. If an insert
        /// throws, the catch skips the clearing, so the sauces stay in the grid.
        /// </summary>
        public void insertsauces(string salesid)
        {


            try
            {
                int rows = dgrdsaucesitemsadded.Rows.Count;

                for (int i = 0; i <= rows - 1; i++)
                {
                    string sauceitem = dgrdsaucesitemsadded.Rows[i].Cells[0].Value.ToString();
                    string quantity = dgrdsaucesitemsadded.Rows[i].Cells[1].Value.ToString();

                    string saucesitemssql = " insert into tbl_rpw_sauceitems   ( salesid, saucename, qty)  values  ('" + SqlText(salesid) + "', '" + SqlText(sauceitem) + "', '" + SqlText(quantity) + "') ";
                    DataAccess.ExecuteSQL(saucesitemssql);
                }
                dgrdsaucesitemsadded.Rows.Clear();
            }
            catch
            {

            }
        }
        #endregion

        #region Sql text
        /// <summary>
        /// Doubles each single quote so the value stays one quoted SQL literal. For example,
        /// "Chef's" becomes "Chef''s". A null input returns null, which string concatenation treats
        /// as empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }
        #endregion

        #region PrintReceipt


        /// <summary>
        /// The static page handler cannot see this form, so the sales id is passed through
        /// InvoiceClass.salesidsr before printing. The dialog is never shown, and Print sends the
        /// document to the default printer.
        /// </summary>
        private void PrintReceiptWithoutPrintDialog(string salesid)
        {
            InvoiceClass.salesidsr = salesid;

            PrintDialog printDialog = new PrintDialog();
            PrintDocument pd = new PrintDocument();
            pd.DocumentName = "Receipt_direct_" + salesid;
            printDialog.Document = pd;



            pd.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
            pd.Print();
        }

        /// <summary>
        /// Draws the whole receipt on one page, since HasMorePages is never set. Offset is a
        /// running vertical cursor: each line adds the font height plus a gap before drawing, and
        /// everything is laid out at a fixed left margin of 10.
        /// </summary>
        internal static void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            string trcursign = UserInfo.trcursign;

            Graphics g = e.Graphics;
            Font printFont = new Font("Courier New", 10);
            // The line height comes from the 10-point Courier New font, and each step below adds a
            // fixed gap to it.
            float fontHeight = printFont.GetHeight();

            int startX = 10;
            int startY = 10;
            int Offset = 13;

            // Mono's printer graphics report no visible area and cut text drawn in a layout
            // rectangle, so those strings are drawn unclipped.
            StringFormat noclip = new StringFormat(StringFormatFlags.NoClip);

            //---------------------------------------HEADER---------------------------------------------
            DataTable header = databinddirectprint.ReceiptItemsheaderinfo(InvoiceClass.salesidsr);

            // The receipt query returns one row per sold line, with the sale-level fields
            // repeated. The header and totals read row 0, and the item loop reads every row.
            string companyname = header.Rows[0]["companyname"].ToString();
            string companyaddress = header.Rows[0]["terminaladdr"].ToString();
            string phone = header.Rows[0]["phone"].ToString();
            string vatreg = header.Rows[0]["VATRegistration"].ToString();
            string salesid_userid = header.Rows[0]["salesid"].ToString() + " - " + header.Rows[0]["empID"].ToString();
            string token_tableno = header.Rows[0]["tokenno"].ToString() + "/" + header.Rows[0]["tableno"].ToString();

            //companyname//
            Offset = Offset + (int)fontHeight;
            RectangleF cname = new RectangleF(startX, Offset, 200, 100);
            g.DrawString(companyname, new Font("Courier New", 12), new SolidBrush(Color.Black), cname, noclip);
            //companyname//

            //address//
            Offset = Offset + (int)fontHeight + 17;
            RectangleF caddr = new RectangleF(startX, Offset, 200, 55);
            g.DrawString(companyaddress, new Font("Courier New", 10), new SolidBrush(Color.Black), caddr, noclip);
            //address//

            //Phone//
            Offset = Offset + (int)fontHeight + 15;
            g.DrawString("TEL:" + phone, new Font("Courier New", 10), new SolidBrush(Color.Black), startX, startY + Offset);
            //Phone//

            //TRN 
            Offset = Offset + (int)fontHeight + 4;
            g.DrawString("TRN#:" + vatreg, new Font("Courier New", 10), new SolidBrush(Color.Black), startX, startY + Offset);
            //TRN 

            //Billdate 
            Offset = Offset + (int)fontHeight + 15;
            g.DrawString(DateTime.Now.ToString(), new Font("Courier New", 8), new SolidBrush(Color.Black), startX, startY + Offset);
            //Billdate

            //salesid//
            Offset = Offset + (int)fontHeight + 3;
            g.DrawString(salesid_userid, new Font("Courier New", 8), new SolidBrush(Color.Black), startX, startY + Offset);
            Offset = Offset + (int)fontHeight + 3;
            g.DrawString(token_tableno, new Font("Courier New", 8), new SolidBrush(Color.Black), startX, startY + Offset);
            //salesid//

            //-------------------------------------------------------------------------------------------
            Offset = Offset + (int)fontHeight + 32;

            //----------------------------------Item body--------------------------------

            for (int intCounter = 0; intCounter < header.Rows.Count; intCounter++)
            {

                string itemname = header.Rows[intCounter]["itemname"].ToString();
                string total = header.Rows[intCounter]["total"].ToString();
                string qty = header.Rows[intCounter]["qty"].ToString();
                // Each item takes two lines: the name, then the qty, eleven spaces and the line
                // total. For example, "Burger", then "2" followed by eleven spaces and "12".
                string item = itemname + "\n" + qty + " ".PadRight(11) + total;
                RectangleF itemrect = new RectangleF(startX, Offset, 125 + 90, 60);
                g.DrawString(item, printFont, new SolidBrush(Color.Black), itemrect, noclip);
                // The extra 20 leaves room for the second line of each item.
                Offset = Offset + (int)fontHeight + 20;
            }

            //----------------------------------Item body--------------------------------

            decimal discountamt = Convert.ToDecimal(header.Rows[0]["disamt"].ToString());
            decimal vat = Convert.ToDecimal(header.Rows[0]["vat"].ToString());
            decimal subtotal = Convert.ToDecimal(header.Rows[0]["subtotal"].ToString());
            decimal returnchange = Convert.ToDecimal(header.Rows[0]["changamt"].ToString());
            decimal dueamt = Convert.ToDecimal(header.Rows[0]["due"].ToString());
            decimal totalpayable = Convert.ToDecimal(header.Rows[0]["totalpayable"].ToString());
            string paidamount = header.Rows[0]["Payamount"].ToString();
            string paytype = header.Rows[0]["paytype"].ToString();

            decimal paidamount2 = Convert.ToDecimal(header.Rows[0]["paidamount2"].ToString());
            string paytype2 = header.Rows[0]["paytype2"].ToString();


            string footer = header.Rows[0]["footermsg"].ToString();
            //subtotal                    
            g.DrawString("----------------------", printFont, new SolidBrush(Color.Black), startX, startY + Offset);


            Offset = Offset + (int)fontHeight + 5;
            // The labels are padded to 15 characters, so in monospaced Courier the amounts start
            // in the same column.
            g.DrawString("Sub-Total ".PadRight(15) + string.Format("{0:c}", subtotal.ToString()), printFont, new SolidBrush(Color.Black), startX, startY + Offset);

            //tax//
            Offset = Offset + (int)fontHeight + 5;

            g.DrawString("TAX ".PadRight(15) + string.Format("{0:c}", vat.ToString()), printFont, new SolidBrush(Color.Black), startX, startY + Offset);


            //total//
            Offset = Offset + (int)fontHeight + 15;


            //net//
            RectangleF totalrect = new RectangleF(startX, Offset, 125 + 90, 127);
            // The total is drawn in 14-point bold with the terminal's currency sign from
            // UserInfo.trcursign in front.
            g.DrawString("Total ".PadRight(8) + trcursign.ToString() + string.Format("{0:c}", totalpayable.ToString()), new System.Drawing.Font("Courier New", 14, FontStyle.Bold), new SolidBrush(Color.Black), totalrect, noclip);



            //change//
            if (returnchange > 0)
            {
                // Change, due and discount lines are printed only when positive, and each one
                // moves the cursor down only when printed.
                Offset = Offset + (int)fontHeight + 17;

                g.DrawString("Change  ".PadRight(15) + string.Format("{0:c}", returnchange.ToString()), new System.Drawing.Font("Courier New", 10, FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + Offset);

            }
            //Due//

            if (dueamt > 0)
            {
                Offset = Offset + (int)fontHeight + 15;

                g.DrawString("Due  ".PadRight(15) + string.Format("{0:c}", dueamt.ToString()), new System.Drawing.Font("Courier New", 10, FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + Offset);

            }

            //Discount amount/////
            if (discountamt > 0)
            {
                Offset = Offset + (int)fontHeight + 15;

                g.DrawString("Discount ".PadRight(15) + string.Format("{0:c}", discountamt.ToString()), printFont, new SolidBrush(Color.Black), startX, startY + Offset);

            }
            // paid with //

            Offset = Offset + (int)fontHeight + 5;

            // The first payment line always prints, as pay type and amount. The second prints only
            // when its amount is above 0.
            g.DrawString(paytype + " ".PadRight(5) + string.Format("{0:c}", paidamount.ToString()), printFont, new SolidBrush(Color.Black), startX, startY + Offset);


            if (paidamount2 > 0)
            {
                Offset = Offset + (int)fontHeight + 5;

                g.DrawString(paytype2 + " ".PadRight(3) + string.Format("{0:c}", paidamount2.ToString()), printFont, new SolidBrush(Color.Black), startX, startY + Offset);
            }

            //sauces item print //   
            DataTable sauces = databinddirectprint.ReceiptSauces(InvoiceClass.salesidsr);


            // Sauces are read again by the same sales id and listed under their own heading, one
            // "qty x name" line each.
            int saucecount = sauces.Rows.Count;

            if (saucecount > 0)
            {
                Offset = Offset + (int)fontHeight + 20;
                g.DrawString("======= Sauces =======", new Font("Courier New", 10), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + (int)fontHeight + 10;


                for (int i = 0; i < sauces.Rows.Count; i++)
                {
                    string sauceitem = sauces.Rows[i]["saucename"].ToString();
                    string quantity = sauces.Rows[i]["qty"].ToString();
                    // "x ".PadRight(2) is already two characters, so a line reads like "2x
                    // Ketchup".
                    string msgsauces = quantity + "x ".PadRight(2) + sauceitem;
                    g.DrawString(msgsauces, new Font("Courier New", 10), new SolidBrush(Color.Black), startX, startY + Offset);
                    Offset = Offset + (int)fontHeight + 5;
                }

            }


            //---------------------------Footer ------------------------------------
            string getid = header.Rows[0]["salesid"].ToString();

            Offset = Offset + (int)fontHeight + 10;
            // The sales id is repeated above the footer message.
            g.DrawString(getid, new Font("Courier New", 10), new SolidBrush(Color.Black), startX, startY + Offset);
            Offset = Offset + (int)fontHeight + 13;
            // The footer text is wrapped in a box 210 pixels wide and 106 high at the current
            // cursor.
            RectangleF footermsg = new RectangleF(startX, startY + Offset, 125 + 85, 125 - 19);
            g.DrawString(footer, printFont, new SolidBrush(Color.Black), footermsg, noclip);
            //---------------------------Footer ------------------------------------

        }
        #endregion
    }
}
