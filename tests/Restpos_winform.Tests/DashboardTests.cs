/*
 * Checks the admin dashboard's tiles and charts against sales the tests make themselves. Each test
 * reads the figures first and closes the dashboard. It then makes a sale, and in one test a
 * return, and opens a fresh dashboard to compare against the earlier readings, so rows left by
 * other tests cancel out. NewItem gives each test its own item and category, so chart points
 * labelled with them hold only this test's sales. Tile reads a MetroTile's count and Point reads
 * one chart point by its axis label.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MetroFramework.Controls;
using Restpos_winform.Dashboard_Folder;
using Restpos_winform.POS;
using Xunit;

namespace Restpos_winform.Tests
{
    public class DashboardTests
    {
        // An item of this test's own, priced without tax or discount so the payable is whole.
        private static string NewItem(string category)
        {
            // Time down to milliseconds keeps the codes of successive calls distinct.
            string code = "DB" + DateTime.Now.ToString("HHmmssfff");
            // Copies the photo of item B001, so that item must exist. With a retail price of 1 and
            // zero tax and discount, 1000 units pay exactly 1000.
            Db.Table("insert into tbl_rpw_Item (ItemCode, ItemName, PurchasePrice, RetailPrice, ItemQty, ItemCategory, Tax, Discount, kditem, photo, status) select @c, @n, 0.5, 1, 5000, @cat, 0, 0, 0, photo, 1 from tbl_rpw_Item where ItemCode = 'B001'",
                "@c", code, "@n", "Dash " + code, "@cat", category);
            return code;
        }

        private static int Tile(Form f, string name) { return Ui.Find<MetroTile>(f, name).TileCount; }

        private static double Point(Form f, string chart, string series, string label)
        {
            DataPoint p = Ui.Find<Chart>(f, chart).Series[series].Points.FirstOrDefault(x => x.AxisLabel == label);
            // A missing label reads as 0, so an item with no sales in the range compares equal to
            // 0.
            return p == null ? 0 : p.YValues[0];
        }

        // Opens the dashboard as admin does after Login, from the home form's Dashboard menu item
        // (the role menu's page finds forms in the running exe, which here is the test runner).
        private static Dashboard_DataFlow OpenDashboard()
        {
            Dashboard_Users home = new Dashboard_Users();
            home.Show();
            Ui.Pump();
            Ui.Call(home, "dashboardToolStripMenuItem_Click");
            Ui.Pump();
            // Single fails the test unless exactly one dashboard child is open.
            return home.MdiChildren.OfType<Dashboard_DataFlow>().Single();
        }

        // The home form cancels every close, so it is hidden and disposed as logout leaves it.
        private static void Leave(Dashboard_DataFlow d)
        {
            Form home = d.MdiParent;
            // The child is disposed first, then the parent is hidden and disposed.
            d.Dispose();
            home.Hide();
            home.Dispose();
        }

        [Fact]
        public void Dashboard_shows_todays_sale_and_return_and_reloads_for_Today_and_Last_7_days()
        {
            Db.SignIn("admin");
            string code = NewItem("DashCat");
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            Dashboard_DataFlow d = OpenDashboard();
            int paid = Tile(d, "mtiletotalsales"), returned = Tile(d, "mtileTotalreturn"), stock = Tile(d, "mtileTotalstock");
            // "Salevaule" is the series name exactly as the chart spells it.
            double daySales = Point(d, "chartSalesProfit", "Salevaule", today);
            Leave(d);

            // Sells 1000 of the new item on this terminal; the kitchen-order test passes true here
            // instead.
            string salesid = PosSale.Make(false, 1000, code);
            Return_product r = new Return_product();
            r.Show();
            Ui.Find<TextBox>(r, "txtSalesID").Text = salesid;
            Ui.Call(r, "btnSearch_Click");
            Ui.Find<TextBox>(r, "txtReturnQty").Text = "10";
            // The return shows one box, which Modal.Run answers with OK.
            Modal.Run(() => Ui.Call(r, "btnReturn_Click"), "OK");
            r.Close();

            d = OpenDashboard();
            Assert.Equal(UserInfo.TerminalID, Ui.Find<ComboBox>(d, "cmboShopid").SelectedValue);
            // Worked numbers: 1000 sold at 1 adds 1000 to sales, 10 returned adds 10 to returns,
            // and stock falls by 1000 sold less 10 returned, i.e. 990.
            Assert.Equal(paid + 1000, Tile(d, "mtiletotalsales"));
            Assert.Equal(returned + 10, Tile(d, "mtileTotalreturn"));
            Assert.Equal(stock - 990, Tile(d, "mtileTotalstock"));
            Assert.Equal(1000, Point(d, "chartSalesValue", "Salevaule", "Dash " + code));
            Assert.Equal(1000, Point(d, "chartCategoryPie", "Salevaule", "DashCat"));
            Assert.Equal(daySales + 1000, Point(d, "chartSalesProfit", "Salevaule", today), 2);
            // A purchase price of 0.5 against a retail price of 1 makes 500 profit on 1000 units;
            // other sales that day can only add to it, hence at least.
            Assert.True(Point(d, "chartSalesProfit", "Profit", today) >= 500);

            // Days before the sale: nothing of it; Today and Last 7 days bring it back.
            DateTimePicker start = Ui.Find<DateTimePicker>(d, "dtStartDate"), end = Ui.Find<DateTimePicker>(d, "dtEndDate");
            // A window from 30 to 20 days back holds none of today's sale, so the item's point
            // reads 0.
            start.Value = DateTime.Today.AddDays(-30);
            end.Value = DateTime.Today.AddDays(-20);
            Assert.Equal(0, Point(d, "chartSalesValue", "Salevaule", "Dash " + code));
            // Today sets the start date to today and reloads, bringing the sale back.
            Ui.Call(d, "btnToday_Click");
            Assert.Equal(today, start.Text);
            Assert.Equal(1000, Point(d, "chartSalesValue", "Salevaule", "Dash " + code));
            // The end is pushed back again, so Last 7 days has to reset both ends.
            end.Value = DateTime.Today.AddDays(-20);
            Ui.Call(d, "btnLast7Days_Click");
            Assert.Equal(DateTime.Today.AddDays(-7).ToString("yyyy-MM-dd"), start.Text);
            Assert.Equal(today, end.Text);
            // Over the last seven days the sales tile matches the figure seen right after the
            // sale.
            Assert.Equal(paid + 1000, Tile(d, "mtiletotalsales"));
            Leave(d);
        }
    
        // Kitchen orders (status 9) count in the charts but not in the payments tile; sales made on
        // another terminal show on neither.
        [Fact]
        public void Kitchen_orders_count_in_charts_not_payments_and_other_terminals_are_left_out()
        {
            Db.SignIn("admin");
            string kitchen = NewItem("DashKitchen"), elsewhere = NewItem("DashElsewhere");
            Dashboard_DataFlow d = OpenDashboard();
            // Only the tile is read up front, because the new items' chart points start at 0.
            int paid = Tile(d, "mtiletotalsales");
            Leave(d);

            // true makes a kitchen order; the status query below confirms it carries 9.
            PosSale.Make(true, 700, kitchen);
            // A sale made under a changed terminal id is recorded with that shop id. The finally
            // signs in as admin again before the dashboard is reopened.
            UserInfo.TerminalID = "ELSEWHERE";
            try { PosSale.Make(false, 800, elsewhere); }
            finally { Db.SignIn("admin"); }
            Assert.Equal("9", Db.Scalar("select status from tbl_rpw_salespayment where salesid = (select salesid from tbl_rpw_sales where itemcode = @c)", "@c", kitchen).ToString());
            Assert.Equal("ELSEWHERE", Db.Scalar("select shopid from tbl_rpw_sales where itemcode = @c", "@c", elsewhere));

            d = OpenDashboard();
            // The kitchen order leaves the payments tile unchanged.
            Assert.Equal(paid, Tile(d, "mtiletotalsales"));
            Assert.Equal(700, Point(d, "chartSalesValue", "Salevaule", "Dash " + kitchen));
            Assert.Equal(700, Point(d, "chartCategoryPie", "Salevaule", "DashKitchen"));
            // The other terminal's sale is absent from both charts.
            Assert.Equal(0, Point(d, "chartSalesValue", "Salevaule", "Dash " + elsewhere));
            Assert.Equal(0, Point(d, "chartCategoryPie", "Salevaule", "DashElsewhere"));
            Leave(d);
        }
    }
}
