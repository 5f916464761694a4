/*
 * Exercises the point-of-sale register as a cashier would use it. Each test adds fresh items with
 * NewItem and opens the register signed in as admin. It then drives the register through scans,
 * grid cell handlers, shortcut keys sent to ProcessCmdKey, and the currency keypad. Finally it
 * checks the labels, the cart grid, and the rows written to the sales, hold, token and stock
 * tables. Items get codes and categories of their own, so category panels and item-code queries
 * see only this test's products. Every test closes the register and any receipt previews in a
 * finally, since previews stay in OpenForms and other tests look them up by title.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Restpos_winform.POS;
using Restpos_winform.POS_Reports;
using Xunit;

namespace Restpos_winform.Tests
{
    /// <summary>The sales register, logged in as admin on the seeded terminal, with items of its own.</summary>
    public class SalesRegisterTests
    {
        /// <summary>
        /// Counter added to the time-based code so items made within the same second still differ;
        /// it is static, so it keeps counting across every test in the class.
        /// </summary>
        static int serial;

        // A new in-stock item in a category of its own; returns its code.
        static string NewItem(double price, double stock, double tax, double discount, int kditem = 4)
        {
            Db.Ensure();
            // For example, a third call at 14:03:07 gives SR1403073.
            string code = "SR" + DateTime.Now.ToString("HHmmss") + (++serial);
            byte[] photo;
            using (Bitmap bmp = new Bitmap(8, 8))
            using (MemoryStream ms = new MemoryStream())
            {
                // An 8x8 PNG is stored as the photo so the item and category buttons have an image
                // to show.
                bmp.Save(ms, ImageFormat.Png);
                photo = ms.ToArray();
            }
            // PurchasePrice is fixed at 1 and the rest comes from the arguments. The category is
            // 'Cat ' plus the code, which is what ShowCategory matches against the category
            // button's Tag.
            Db.Table("insert into tbl_rpw_Item (ItemCode, ItemName, PurchasePrice, RetailPrice, ItemQty, ItemCategory, Tax, Discount, kditem, photo) values (@c, @n, 1, @p, @q, @cat, @t, @d, @k, @ph)",
                "@c", code, "@n", "Item " + code, "@p", price, "@q", stock, "@cat", "Cat " + code, "@t", tax, "@d", discount, "@k", kditem, "@ph", photo);
            return code;
        }

        static SalesRegister Open()
        {
            Db.SignIn("admin");
            parameter.resumesalesstatus = "2";
            SalesRegister sr = new SalesRegister();
            sr.Show();
            Ui.Pump();
            return sr;
        }

        static void Close(SalesRegister sr)
        {
            // Previews are disposed from a ToArray copy because disposing removes them from
            // OpenForms.
            foreach (posreceiptpreview p in Application.OpenForms.OfType<posreceiptpreview>().ToArray()) p.Dispose();
            sr.Dispose();
        }

        static DataGridView Cart(Form sr) { return Ui.Find<DataGridView>(sr, "dgrvSalesItemList"); }
        static string Text(Form sr, string name) { return Ui.Find<Control>(sr, name).Text; }

        static void Scan(Form sr, string code)
        {
            Ui.Find<TextBox>(sr, "txtBarcodeReaderBox").Text = code;
        }

        static void ShowCategory(Form sr, string code)
        {
            // Category buttons carry the category name in Tag; Equals is called on the string, so
            // a button whose Tag is null simply does not match.
            Modal.All<Button>(Ui.Find<FlowLayoutPanel>(sr, "flwLyoutCategoryPanel")).First(c => ("Cat " + code).Equals(c.Tag)).PerformClick();
        }

        static Button ItemButton(Form sr, string code)
        {
            // Item buttons carry the item code in Tag; First throws if the item is not listed in
            // the panel at all.
            return Modal.All<Button>(Ui.Find<FlowLayoutPanel>(sr, "flowLayoutPanelItemList")).First(b => code.Equals(b.Tag));
        }

        // A shortcut key; with typedin, the key as typed into that box.
        static void Key(Form sr, Keys keys, Control typedin = null)
        {
            // Without a handle the message names no control and the key acts as a shortcut. With
            // the scan box's handle the register treats it as typing, as the Shift+D and Shift+C
            // checks below show.
            Message m = new Message();
            if (typedin != null) m.HWnd = typedin.Handle;
            // ProcessCmdKey is protected, so reflection calls it on the register with the built
            // message and key data.
            typeof(SalesRegister).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(sr, new object[] { m, keys });
        }

        // Selects the cart line and clicks its button column (inc, minus, del).
        static void CellButton(Form sr, int row, string column)
        {
            DataGridView g = Cart(sr);
            // Other selections are cleared first so only the target line is selected when the
            // handler runs.
            g.ClearSelection();
            g.Rows[row].Selected = true;
            Ui.Call(sr, "dgrvSalesItemList_CellClick", g, new DataGridViewCellEventArgs(g.Columns[column].Index, row));
        }

        static string Paid(Form sr, string amount)
        {
            Ui.Find<TextBox>(sr, "txtPaidAmount").Text = amount;
            // Returns the amount so a caller can use it inline.
            return amount;
        }

        // 1. Categories and items from stock, filter, adding by click and scan, cart changes, totals, payment panel, sauces.
        [Fact]
        public void Register_lists_items_fills_cart_and_payment_panel()
        {
            // Item a sells at 10 with 10% discount and 5% tax; b at 4 with neither; c and d at 3.
            string a = NewItem(10, 50, 5, 10);
            string b = NewItem(4, 50, 0, 0);
            // c has no photo stored; d follows it in c's category.
            string c = NewItem(3, 50, 0, 0);
            string d = NewItem(3, 50, 0, 0);
            // An empty photo array gives c's button no image. Moving d into c's category checks
            // that the listing goes on past such an item.
            Db.Table("update tbl_rpw_Item set photo = @ph where ItemCode = @c", "@ph", new byte[0], "@c", c);
            Db.Table("update tbl_rpw_Item set ItemCategory = @cat where ItemCode = @d", "@cat", "Cat " + c, "@d", d);
            SalesRegister sr = Open();
            try
            {
                var cats = Modal.All<Button>(Ui.Find<FlowLayoutPanel>(sr, "flwLyoutCategoryPanel")).ToList();
                Assert.Contains(cats, c => ("Cat " + a).Equals(c.Tag) && c.Image != null);
                // With no category chosen, the item panel shows between 1 and 20 buttons.
                Assert.InRange(Ui.Find<FlowLayoutPanel>(sr, "flowLayoutPanelItemList").Controls.Count, 1, 20);

                ShowCategory(sr, a);
                Button item = ItemButton(sr, a);
                Assert.Single(Ui.Find<FlowLayoutPanel>(sr, "flowLayoutPanelItemList").Controls);
                Assert.NotNull(item.Image);
                Assert.Contains("Stock: 50", item.Text);
                Assert.Contains("Price: 10", item.Text);
                Assert.Contains("Dis: 10", item.Text);

                item.PerformClick();
                item.PerformClick();
                Scan(sr, b);
                DataGridView cart = Cart(sr);
                // Two clicks on the same item raise one line to Qty 2 instead of adding a second
                // line; the scan of b adds the second line.
                Assert.Equal(2, cart.Rows.Count);
                Assert.Equal("2", cart.Rows[0].Cells["Qty"].Value.ToString());
                // The scan box is emptied once a code has been taken.
                Assert.Equal("", Text(sr, "txtBarcodeReaderBox"));

                // + and - buttons, F6/F7 on the current line, typed Qty and Price, x and Shift+D.
                CellButton(sr, 1, "inc");
                Assert.Equal("2", cart.Rows[1].Cells["Qty"].Value.ToString());
                CellButton(sr, 1, "minus");
                Assert.Equal("1", cart.Rows[1].Cells["Qty"].Value.ToString());
                // F6 and F7 act on the current cell's row, so CurrentCell is moved to line b
                // first.
                cart.CurrentCell = cart.Rows[1].Cells[0];
                Key(sr, Keys.F6);
                Assert.Equal("2", cart.Rows[1].Cells["Qty"].Value.ToString());
                Key(sr, Keys.F7);
                Assert.Equal("1", cart.Rows[1].Cells["Qty"].Value.ToString());
                cart.ClearSelection();
                cart.Rows[1].Selected = true;
                cart.Rows[1].Cells["Price"].Value = 5.0;
                cart.Rows[1].Cells["Qty"].Value = 3.0;
                // CellEndEdit recalculates the line: 5 x 3 = 15 for line b, and with line a's 20
                // the gross total is 35.
                Ui.Call(sr, "dgrvSalesItemList_CellEndEdit", cart, new DataGridViewCellEventArgs(cart.Columns["Qty"].Index, 1));
                Assert.Equal("15", cart.Rows[1].Cells["Total"].Value.ToString());
                Assert.Equal("35", Text(sr, "lblTotal"));
                // The del button removes line b and leaves only line a.
                CellButton(sr, 1, "del");
                Assert.Equal(1, cart.Rows.Count);
                Scan(sr, b);
                cart.ClearSelection();
                cart.Rows[1].Selected = true;
                // Capital letters typed into the scan box are text, not shortcuts.
                TextBox scanbox = Ui.Find<TextBox>(sr, "txtBarcodeReaderBox");
                // With the scan box's handle, Shift+D deletes nothing and Shift+C opens no prompt,
                // so the cart keeps two lines. The same Shift+D with no handle then deletes the
                // selected line.
                Key(sr, Keys.Shift | Keys.D, scanbox);
                Assert.Empty(Modal.Run(() => Key(sr, Keys.Shift | Keys.C, scanbox)));
                Assert.Equal(2, cart.Rows.Count);
                Key(sr, Keys.Shift | Keys.D);
                Assert.Equal(1, cart.Rows.Count);

                // Line a: 2 x 10, 10% off, 5% tax on the discounted amount.
                Assert.Equal("20", Text(sr, "lblTotal"));
                // Worked: 2 x 10 = 20 gross, a 10% discount of 2, subtotal 18, 5% of 18 is 0.9
                // tax, 18.9 payable.
                Assert.Equal("2", Text(sr, "lblTotalDisCount"));
                Assert.Equal("18", Text(sr, "lblsubtotal"));
                Assert.Equal("0.9", Text(sr, "lblTotalVAT"));
                Assert.Equal("18.9", Text(sr, "lblTotalPayable"));

                // Keypad and currency shortcuts add to the paid amount; clear and backspace.
                Control cs = Ui.Find<Control>(sr, "currency_Shortcuts1");
                // Clear, then 2, 5 and backspace leaves 2; the 10 note and the 0.50 coin add to
                // it, giving 12.5 paid and 18.9 - 12.5 = 6.4 due.
                Ui.Find<Button>(cs, "btnClear").PerformClick();
                Ui.Find<Button>(cs, "btn2").PerformClick();
                Ui.Find<Button>(cs, "btn5").PerformClick();
                Ui.Find<Button>(cs, "btnBackspace").PerformClick();
                Ui.Find<Button>(cs, "btnNote10").PerformClick();
                Ui.Find<Button>(cs, "btnCoin050").PerformClick();
                Assert.Equal("12.5", Text(sr, "txtPaidAmount"));
                Assert.Equal("6.4", Text(sr, "txtDueAmount"));
                // Another 10 note makes 22.5 paid: change 22.5 - 18.9 = 3.6 and nothing due.
                Ui.Find<Button>(cs, "btnNote10").PerformClick();
                Assert.Equal("3.6", Text(sr, "txtChangeAmount"));
                Assert.Equal("0", Text(sr, "txtDueAmount"));
                // The split halves the paid 22.5 into two payments of 11.25, so it works from the
                // paid amount, not the payable.
                Ui.Call(sr, "btnsplitpaidamount_Click");
                Assert.Equal("11.25", Text(sr, "txtpayment1"));
                Assert.Equal("11.25", Text(sr, "txtpayment2"));

                // Sauces offered after an item click; + adds one, again raises it.
                DataGridView offered = Ui.Find<DataGridView>(sr, "dgrdsaucesitems");
                offered.ClearSelection();
                offered.Rows[0].Selected = true;
                // Two clicks on Add for the same sauce keep one added row and raise its count to
                // 2.
                for (int i = 0; i < 2; i++)
                    Ui.Call(sr, "dgrdsaucesitems_CellClick", offered, new DataGridViewCellEventArgs(offered.Columns["Add"].Index, 0));
                DataGridView added = Ui.Find<DataGridView>(sr, "dgrdsaucesitemsadded");
                Assert.Equal(1, added.Rows.Count);
                Assert.Equal("2", added.Rows[0].Cells[1].Value.ToString());

                // Another category: the old buttons are disposed, an item without a photo is
                // listed without an image, and the item after it is listed too.
                ShowCategory(sr, c);
                // Showing another category disposes the old item buttons, not just removes them.
                Assert.True(item.IsDisposed);
                var listed = Modal.All<Button>(Ui.Find<FlowLayoutPanel>(sr, "flowLayoutPanelItemList")).ToList();
                // The order c then d shows the listing continues after the item without a photo.
                Assert.Equal(new[] { c, d }, listed.Select(x => x.Tag.ToString()));
                Assert.Null(listed[0].Image);
                Assert.NotNull(listed[1].Image);
            }
            finally { Close(sr); }
        }

        // Rules: line discount and tax, the overall rate, a customer's rate, change and due.
        [Fact]
        public void Cart_arithmetic_follows_the_rules()
        {
            string a = NewItem(10, 50, 5, 10);
            SalesRegister sr = Open();
            try
            {
                // One scan: 10 less 10% is 9, and 5% tax on 9 gives 0.45 on the new line.
                Scan(sr, a);
                // A new line: tax on the amount after the item discount, as every recalculation takes it.
                Assert.Equal("0.45", Cart(sr).Rows[0].Cells["taxamt"].Value.ToString());
                Scan(sr, a);

                // 10% overall on 18: 1.8 more discount, tax unchanged.
                Ui.Find<TextBox>(sr, "txtDiscountRate").Text = "10";
                // Line discount 2 plus 10% of subtotal 18 (1.8) is 3.8, leaving 16.2. Tax stays
                // 0.9 from the lines, so 16.2 + 0.9 = 17.1 payable.
                Assert.Equal("3.8", Text(sr, "lbloveralldiscount"));
                Assert.Equal("16.2", Text(sr, "lblsubtotal"));
                Assert.Equal("17.1", Text(sr, "lblTotalPayable"));
                Paid(sr, "20");
                // Paid 20 against 17.1 leaves 2.9 change; paid 10 leaves 7.1 due and change
                // returns to 0.
                Assert.Equal("2.9", Text(sr, "txtChangeAmount"));
                Assert.Equal("0", Text(sr, "txtDueAmount"));
                Paid(sr, "10");
                Assert.Equal("7.1", Text(sr, "txtDueAmount"));
                Assert.Equal("0", Text(sr, "txtChangeAmount"));

                // A customer's rate becomes the overall rate.
                ComboBox cust = Ui.Find<ComboBox>(sr, "ComboCustID");
                // Choosing a customer copies its rate into the rate box and recalculates. Club
                // Member gives 10 and 17.1, and Guest brings back 18.9, the total with no overall
                // rate.
                cust.SelectedIndex = cust.FindStringExact("Club Member");
                Assert.Equal("10", Text(sr, "txtDiscountRate"));
                Assert.Equal("17.1", Text(sr, "lblTotalPayable"));
                cust.SelectedIndex = cust.FindStringExact("Guest");
                Assert.Equal("18.9", Text(sr, "lblTotalPayable"));

                // A scan after an overall rate: the rate and the totals agree again.
                Ui.Find<TextBox>(sr, "txtDiscountRate").Text = "10";
                Assert.Equal("17.1", Text(sr, "lblTotalPayable"));
                // A scan resets the overall rate to 0. Three units give 30 gross, 3 discount, 27
                // subtotal, 1.35 tax and 28.35 payable.
                Scan(sr, a);
                Assert.Equal("0", Text(sr, "txtDiscountRate"));
                Assert.Equal("28.35", Text(sr, "lblTotalPayable"));
            }
            finally { Close(sr); }
        }

        // Rule: the quantity of a line stops at the stock, by click, + button and typed Qty.
        [Fact]
        public void Quantity_stops_at_stock()
        {
            // Stock of 2 at price 3, no tax or discount, so any quantity above 2 must be refused.
            string a = NewItem(3, 2, 0, 0);
            SalesRegister sr = Open();
            try
            {
                Scan(sr, a);
                Scan(sr, a);
                // The third scan would go past the stock of 2 and is refused with a single prompt.
                var msgs = Modal.Run(() => Scan(sr, a));
                Assert.Equal(new[] { "Quantity Exceed from Stcok Qty" }, msgs);
                // The + button is refused as well; only part of its message is checked, and the
                // quantity stays 2.
                msgs = Modal.Run(() => CellButton(sr, 0, "inc"));
                Assert.Single(msgs);
                Assert.Contains("greater than Stock Qty", msgs[0]);
                Assert.Equal("2", Cart(sr).Rows[0].Cells["Qty"].Value.ToString());

                DataGridView cart = Cart(sr);
                // Typing 5 into Qty is refused on CellEndEdit and the cell goes back to 2, so the
                // total stays 2 x 3 = 6.
                cart.Rows[0].Cells["Qty"].Value = 5.0;
                msgs = Modal.Run(() => Ui.Call(sr, "dgrvSalesItemList_CellEndEdit", cart, new DataGridViewCellEventArgs(cart.Columns["Qty"].Index, 0)));
                Assert.Single(msgs);
                Assert.Equal("2", cart.Rows[0].Cells["Qty"].Value.ToString());
                Assert.Equal("6", Text(sr, "lblTotal"));
            }
            finally { Close(sr); }
        }

        // 2. Hold, resume, save removes the held rows; x deletes a held order after Yes.
        [Fact]
        public void Hold_resume_and_delete_held_orders()
        {
            string a = NewItem(6, 50, 0, 0);
            SalesRegister sr = Open();
            try
            {
                Scan(sr, a);
                Scan(sr, a);
                // Shift+H holds the cart. It empties, and one hold row for the item is written
                // with the signed-in user as serveby.
                Assert.Equal(new[] { "Order has been hold" }, Modal.Run(() => Key(sr, Keys.Shift | Keys.H)));
                Assert.Equal(0, Cart(sr).Rows.Count);
                // The item's code is unique to this test, so its hold row can be found by itemcode
                // alone.
                DataTable held = Db.Table("select salesid, qty, serveby from tbl_rpw_holdsalesitem where itemcode = @c", "@c", a);
                Assert.Equal(1, held.Rows.Count);
                Assert.Equal("admin", held.Rows[0]["serveby"].ToString());
                string salesid = held.Rows[0]["salesid"].ToString();

                DataGridView list = Ui.Find<DataGridView>(sr, "dtgrdHolditemList");
                // Finds the held order's row in the list by salesid; clicking its salesid cell
                // resumes it into the cart with no prompt.
                int r = list.Rows.Cast<DataGridViewRow>().Single(x => x.Cells["salesid"].Value.ToString() == salesid).Index;
                Assert.Empty(Modal.Run(() => Ui.Call(sr, "dtgrdHolditemList_CellClick", list, new DataGridViewCellEventArgs(list.Columns["salesid"].Index, r))));
                Assert.Equal("2", Cart(sr).Rows[0].Cells["Qty"].Value.ToString());
                Assert.Equal("12", Text(sr, "lblTotalPayable"));

                Paid(sr, "12");
                Modal.Run(() => Key(sr, Keys.Shift | Keys.S));
                // Saving a resumed order deletes its rows from the hold table.
                Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from tbl_rpw_holdsalesitem where salesid = @s", "@s", salesid)));

                Scan(sr, a);
                Modal.Run(() => Key(sr, Keys.Shift | Keys.H));
                salesid = Db.Scalar("select salesid from tbl_rpw_holdsalesitem where itemcode = @c", "@c", a).ToString();
                r = list.Rows.Cast<DataGridViewRow>().Single(x => x.Cells["salesid"].Value.ToString() == salesid).Index;
                list.ClearSelection();
                list.Rows[r].Selected = true;
                // Clicking the del cell asks for confirmation. With Yes the hold rows are deleted
                // and the order leaves the list.
                var msgs = Modal.Run(() => Ui.Call(sr, "dtgrdHolditemList_CellClick", list, new DataGridViewCellEventArgs(list.Columns["del"].Index, r)), "Yes");
                Assert.Equal(new[] { "Do you want to Delete?" }, msgs);
                Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from tbl_rpw_holdsalesitem where salesid = @s", "@s", salesid)));
                Assert.DoesNotContain(list.Rows.Cast<DataGridViewRow>(), x => x.Cells["salesid"].Value.ToString() == salesid);
            }
            finally { Close(sr); }
        }

        // 3. Save only: payment, sales lines, token, sauces, stock; empty cart and no paid amount refused.
        [Fact]
        public void Save_only_writes_the_sale_and_lowers_stock()
        {
            string a = NewItem(10, 20, 5, 10);
            string b = NewItem(2, 20, 0, 0);
            SalesRegister sr = Open();
            try
            {
                // An empty cart is refused before anything else is checked.
                Assert.Equal(new[] { "Sorry ! You don't have enough product in Item cart \n  Please Add to cart" },
                    Modal.Run(() => Ui.Call(sr, "btnSaveOnly_Click")));
                Scan(sr, a);
                Scan(sr, a);
                Paid(sr, "0");
                // A paid amount of 0 is refused on save only, unlike Send to kitchen below.
                Assert.Equal(new[] { "Please add paid amount" }, Modal.Run(() => Key(sr, Keys.Shift | Keys.S)));

                ShowCategory(sr, b);
                ItemButton(sr, b).PerformClick();
                DataGridView offered = Ui.Find<DataGridView>(sr, "dgrdsaucesitems");
                offered.ClearSelection();
                // The second offered sauce is added to b's line; the sauce row saved with the sale
                // is checked by name below.
                offered.Rows[1].Selected = true;
                Ui.Call(sr, "dgrdsaucesitems_CellClick", offered, new DataGridViewCellEventArgs(offered.Columns["Add"].Index, 1));

                // The token is read before saving because a completed save moves the box on to the
                // next number.
                string token = Text(sr, "txttokenno");
                Paid(sr, "30");
                Assert.Equal(new[] { "Transaction has been completed" }, Modal.Run(() => Key(sr, Keys.Shift | Keys.S)));

                string salesid = Db.Scalar("select salesid from tbl_rpw_sales where itemcode = @c", "@c", a).ToString();
                DataTable pay = Db.Table("select status, totalpayable, tokenno, empID, shopid from tbl_rpw_salespayment where salesid = @s", "@s", salesid);
                Assert.Equal(1, pay.Rows.Count);
                Assert.Equal("1", pay.Rows[0]["status"].ToString());
                // Worked: line a is 2 x 10 = 20 less 2 is 18, plus 0.9 tax is 18.9; line b adds 2
                // with no tax or discount; 20.9 payable.
                Assert.Equal(20.9m, Convert.ToDecimal(pay.Rows[0]["totalpayable"]));
                Assert.Equal(token, pay.Rows[0]["tokenno"].ToString());
                DataTable lines = Db.Table("select itemcode, qty, status from tbl_rpw_sales where salesid = @s order by id", "@s", salesid);
                Assert.Equal(2, lines.Rows.Count);
                Assert.All(lines.Rows.Cast<DataRow>(), l => Assert.Equal("1", l["status"].ToString()));
                Assert.Equal(token, Db.Scalar("select tokenno from tbl_tokenno where salesid = @s", "@s", salesid).ToString());
                Assert.Equal("Mayonnaise", Db.Scalar("select saucename from tbl_rpw_sauceitems where salesid = @s", "@s", salesid).ToString());
                // Each item's stock of 20 drops by its saved quantity: 2 for a, 1 for b.
                Assert.Equal(18.0, Convert.ToDouble(Db.Scalar("select ItemQty from tbl_rpw_Item where ItemCode = @c", "@c", a)));
                Assert.Equal(19.0, Convert.ToDouble(Db.Scalar("select ItemQty from tbl_rpw_Item where ItemCode = @c", "@c", b)));
                // After the save the token box shows one above the token just used.
                Assert.Equal((int.Parse(token) + 1).ToString(), Text(sr, "txttokenno"));
                Assert.Equal(0, Cart(sr).Rows.Count);

                // A line that cannot be saved (its price cleared) is reported; the cart stays.
                Scan(sr, a);
                Scan(sr, b);
                DataGridView cart = Cart(sr);
                cart.ClearSelection();
                cart.Rows[1].Selected = true;
                // Clearing the price leaves a line the save cannot write; the save reports
                // something other than success and the cart keeps both lines.
                cart.Rows[1].Cells["Price"].Value = "";
                Ui.Call(sr, "dgrvSalesItemList_CellEndEdit", cart, new DataGridViewCellEventArgs(cart.Columns["Price"].Index, 1));
                Paid(sr, "30");
                var msgs = Modal.Run(() => Key(sr, Keys.Shift | Keys.S));
                Assert.Single(msgs);
                Assert.NotEqual("Transaction has been completed", msgs[0]);
                Assert.Equal(2, cart.Rows.Count);
            }
            finally { Close(sr); }
        }

        // Rule: the next token is one higher than the newest of today, 101 after another day.
        [Fact]
        public void Token_numbering_same_day_and_new_day()
        {
            SalesRegister sr = Open();
            try
            {
                string today = DateTime.Now.ToString("yyyy-MM-dd");
                // With today's newest token 457, the next token is 458.
                Db.Table("insert into tbl_tokenno (salesid, tokenno, salesdate) values ('tok-test', '457', @d)", "@d", today);
                sr.tokennumberget();
                Assert.Equal("458", Text(sr, "txttokenno"));
                // A newer row dated yesterday makes the next token 101, even though the row from
                // today with 457 is still there.
                Db.Table("insert into tbl_tokenno (salesid, tokenno, salesdate) values ('tok-test', '458', @d)", "@d", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                sr.tokennumberget();
                Assert.Equal("101", Text(sr, "txttokenno"));
            }
            finally
            {
                // Both inserted rows share the salesid 'tok-test', so one delete removes them.
                Db.Table("delete from tbl_tokenno where salesid = 'tok-test'");
                Close(sr);
            }
        }

        // 4. Send to kitchen: status 9, receipt preview, preparing on the kitchen display and queue list.
        [Fact]
        public void Send_to_kitchen_shows_the_order_as_preparing()
        {
            string a = NewItem(7, 20, 0, 0, 4);
            SalesRegister sr = Open();
            try
            {
                Scan(sr, a);
                string token = Text(sr, "txttokenno");
                // An emptied paid box cannot be saved: reported, nothing written, the cart stays.
                Paid(sr, "");
                // An empty paid box makes Shift+K fail with a prompt other than success, and no
                // sales row is written for the item.
                var msgs = Modal.Run(() => Key(sr, Keys.Shift | Keys.K));
                Assert.Single(msgs);
                Assert.NotEqual("Order has been Send to Kitchen", msgs[0]);
                Assert.Null(Db.Scalar("select salesid from tbl_rpw_sales where itemcode = @c", "@c", a));
                Assert.Equal(1, Cart(sr).Rows.Count);
                // A paid amount of 0 is accepted for a kitchen order.
                Paid(sr, "0");
                Assert.Equal(new[] { "Order has been Send to Kitchen" }, Modal.Run(() => Key(sr, Keys.Shift | Keys.K)));
                string salesid = Db.Scalar("select salesid from tbl_rpw_sales where itemcode = @c", "@c", a).ToString();
                // Kitchen orders are stored with status 9 in both the payment and the line tables;
                // completed sales get status 1.
                Assert.Equal("9", Db.Scalar("select status from tbl_rpw_salespayment where salesid = @s", "@s", salesid).ToString());
                Assert.Equal("9", Db.Scalar("select status from tbl_rpw_sales where salesid = @s", "@s", salesid).ToString());
                // The preview is titled 'Receipt ' plus the sales id, which is how the payment
                // test finds it.
                Assert.Contains(Application.OpenForms.OfType<posreceiptpreview>(), p => p.Text == "Receipt " + salesid);

                using (Kitchen_display kd = new Kitchen_display())
                {
                    kd.Show();
                    Ui.Pump();
                    // The kitchen display shows a button tagged with the sales id, whose text is
                    // the token over 'Preparing'.
                    Assert.Contains(Modal.All<Button>(kd), x => salesid.Equals(x.Tag) && x.Text == token + "\nPreparing");
                }
                using (Queuelist q = new Queuelist())
                {
                    q.Show();
                    Ui.Pump();
                    // The queue list shows the same order in its now-preparing panel, tagged with
                    // the sales id.
                    Assert.Contains(Modal.All<Button>(Ui.Find<FlowLayoutPanel>(q, "flowLayoutPanelNowPreparing")), x => salesid.Equals(x.Tag) && x.Text.Contains(token));
                }
            }
            finally { Close(sr); }
        }

        // 5. Payment: status 1, the preview shows this sale and prints it.
        [Fact]
        public void Payment_opens_the_receipt_preview()
        {
            string a = NewItem(8, 20, 0, 0);
            SalesRegister sr = Open();
            try
            {
                Scan(sr, a);
                Scan(sr, a);
                Paid(sr, "20");
                // Shift+C completes the payment with status 1 and opens a preview titled with the
                // sales id.
                Modal.Run(() => Key(sr, Keys.Shift | Keys.C));
                string salesid = Db.Scalar("select salesid from tbl_rpw_sales where itemcode = @c", "@c", a).ToString();
                Assert.Equal("1", Db.Scalar("select status from tbl_rpw_salespayment where salesid = @s", "@s", salesid).ToString());

                posreceiptpreview p = Application.OpenForms.OfType<posreceiptpreview>().Single(x => x.Text == "Receipt " + salesid);
                Ui.Pump();
                // The preview must show a receipt image and keep its print button enabled;
                // printing must raise no prompt.
                Assert.NotNull(Ui.Find<PictureBox>(p, "pictureBoxReceipt").Image);
                Button print = Ui.Find<Button>(p, "btnPrint");
                Assert.True(print.Enabled);
                Assert.Empty(Modal.Run(() => print.PerformClick()));
                // 2 x 8 must be printed as a total of 16.00.
                AssertPrinted(salesid, "Item " + a, "16.00");
            }
            finally { Close(sr); }
        }

        // 6. Save and print: the receipt goes to the default printer (cups-pdf).
        [Fact]
        public void Save_and_print_sends_the_receipt_to_the_printer()
        {
            string a = NewItem(9, 20, 0, 0);
            SalesRegister sr = Open();
            try
            {
                Scan(sr, a);
                Paid(sr, "10");
                // Ctrl+Enter saves and prints without any prompt; one item at 9 must be printed as
                // 9.00.
                Assert.Empty(Modal.Run(() => Key(sr, Keys.Control | Keys.Enter)));
                string salesid = Db.Scalar("select salesid from tbl_rpw_sales where itemcode = @c", "@c", a).ToString();
                Assert.Equal("1", Db.Scalar("select status from tbl_rpw_salespayment where salesid = @s", "@s", salesid).ToString());
                AssertPrinted(salesid, "Item " + a, "9.00");
            }
            finally { Close(sr); }
        }

        // The cups-pdf printer writes each job into ~/PDF (titled "Untitled" under Mono); the
        // receipt is the new PDF whose text holds this sale's id, with the company name, the
        // line and the totals.
        static void AssertPrinted(string salesid, string itemname, string total)
        {
            // Printed PDFs land under $HOME/PDF with names not known in advance, so PDFs written
            // in the last two minutes are searched for the sales id.
            string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            string text = null;
            // Polls every 100 ms for up to 300 tries, about 30 seconds, and stops once a match is
            // found.
            for (int i = 0; i < 300 && text == null; i++)
            {
                Thread.Sleep(100);
                if (!Directory.Exists(dir)) continue;
                foreach (string pdf in Directory.GetFiles(dir, "*.pdf").Where(f => File.GetLastWriteTime(f) > DateTime.Now.AddMinutes(-2)))
                {
                    // With '-' as the output, pdftotext writes the text to standard output; it is
                    // read to the end before WaitForExit, so a full pipe cannot stall the process.
                    var ps = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                    string t = ps.StandardOutput.ReadToEnd();
                    ps.WaitForExit();
                    if (t.Contains(salesid)) text = t;
                }
            }
            Assert.True(text != null, "no printed receipt for " + salesid + " in " + dir);
            Assert.Contains("Demo Restaurant", text);
            Assert.Contains(itemname, text);
            Assert.Contains("Sub-Total", text);
            // The total is matched as a regex with its dot escaped and any spacing allowed between
            // 'Total' and the dollar amount.
            Assert.Matches(@"Total\s+\$" + total.Replace(".", "\\."), text);
        }
    }
}
