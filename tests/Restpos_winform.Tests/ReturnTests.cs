using System;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using Restpos_winform.Dashboard_Folder;
using Restpos_winform.POS;
using Xunit;

namespace Restpos_winform.Tests
{
    /// <summary>A sale made as the cashier makes it: scan the codes into the cart, pay, save or send to the kitchen.</summary>
    internal static class PosSale
    {
        public static string Make(bool kitchen, params string[] codes)
        {
            SalesRegister sr = new SalesRegister();
            sr.Show();
            Ui.Pump();
            foreach (string code in codes)
                Ui.Find<Control>(sr, "txtBarcodeReaderBox").Text = code;
            Ui.Find<TextBox>(sr, "txtPaidAmount").Text = "500";
            object before = Db.Scalar("select max(id) from tbl_rpw_salespayment");
            Modal.Run(() => Ui.Call(sr, kitchen ? "btnSendtokitchen_Click" : "btnSaveOnly_Click"));
            foreach (Form f in Application.OpenForms.OfType<posreceiptpreview>().ToArray()) f.Dispose();
            sr.Dispose();
            return (string)Db.Scalar("select salesid from tbl_rpw_salespayment where id > @id order by id desc",
                "@id", before is DBNull ? 0 : before);
        }
    }

    public class ReturnTests
    {
        // The dashboard's returns tile (this terminal, the last 7 days), as a newly opened dashboard shows it.
        private static int ReturnsTile()
        {
            Dashboard_DataFlow d = new Dashboard_DataFlow();
            d.Show();
            Ui.Pump();
            int value = Ui.Find<MetroTile>(d, "mtileTotalreturn").TileCount;
            d.Dispose();
            return value;
        }

        private static double Stock(string code)
        {
            return Convert.ToDouble(Db.Scalar("select ItemQty from tbl_rpw_Item where ItemCode = @c", "@c", code));
        }

        private static Return_product Open(string salesid)
        {
            Return_product rp = new Return_product();
            rp.Show();
            Ui.Find<TextBox>(rp, "txtSalesID").Text = salesid;
            Modal.Run(() => Ui.Call(rp, "btnSearch_Click"));
            return rp;
        }

        private static string Return(Return_product rp, string qty)
        {
            Ui.Find<TextBox>(rp, "txtReturnQty").Text = qty;
            return Modal.Run(() => Ui.Call(rp, "btnReturn_Click")).Single();
        }

        [Fact]
        public void Returned_line_shows_in_returns_tile_and_goes_back_to_stock()
        {
            Db.SignIn("admin");
            string salesid = PosSale.Make(false, "B002", "B002");
            double stock = Stock("B002");
            int tile = ReturnsTile();

            Return_product rp = Open(salesid);
            DataGridView grid = Ui.Find<DataGridView>(rp, "dtgrdSalesItems");
            Assert.Single(grid.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow);
            Assert.Equal("Only 2 of this item can be returned (sold 2, returned 0).", Return(rp, "3"));
            Assert.Equal(stock, Stock("B002"));

            Assert.Equal("1 x Cheese Burger returned.", Return(rp, "1"));
            Assert.Equal(stock + 1, Stock("B002"));
            // Half of the line (total 19.00, discount 0.95, tax 0.90 on the discounted 18.05) is
            // about 9.47; the tile shows whole numbers.
            Assert.InRange(ReturnsTile() - tile, 9, 10);
            rp.Dispose();
        }

        [Fact]
        public void Return_limit_counts_what_was_already_returned()
        {
            Db.SignIn("admin");
            string salesid = PosSale.Make(false, "D001", "D001", "D001");
            Return_product rp = Open(salesid);
            Assert.Equal("2 x Cola returned.", Return(rp, "2"));
            Assert.Equal("Only 1 of this item can be returned (sold 3, returned 2).", Return(rp, "2"));
            Assert.Equal("1 x Cola returned.", Return(rp, "1"));
            Assert.Equal("Only 0 of this item can be returned (sold 3, returned 3).", Return(rp, "1"));
            Assert.Equal(3.0, Convert.ToDouble(Db.Scalar("select sum(qty) from tbl_rpw_returnitems where salesid = @s", "@s", salesid)));
            rp.Dispose();
        }
    }
}
