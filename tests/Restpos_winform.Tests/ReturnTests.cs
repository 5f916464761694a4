using System;
using System.Linq;
using System.Windows.Forms;
using Restpos_winform.POS;
using Xunit;

namespace Restpos_winform.Tests
{
    /// <summary>A sale made as the cashier makes it: scan the codes into the cart, pay, save or send to the kitchen.</summary>
    internal static class PosSale
    {
        // Sells through the sales register as the cashier does: scan each code, type the first
        // line's Qty, pay the payable, then Send to kitchen or Save only. Returns the sale's id.
        public static string Make(bool kitchen, int qty, params string[] codes)
        {
            SalesRegister sr = new SalesRegister();
            sr.Show();
            Ui.Pump();
            foreach (string code in codes)
                Ui.Find<Control>(sr, "txtBarcodeReaderBox").Text = code;
            DataGridView cart = Ui.Find<DataGridView>(sr, "dgrvSalesItemList");
            cart.Rows[0].Selected = true;
            cart.Rows[0].Cells[2].Value = qty;
            Ui.Call(sr, "dgrvSalesItemList_CellEndEdit", cart, new DataGridViewCellEventArgs(2, 0));
            Ui.Find<TextBox>(sr, "txtPaidAmount").Text = Ui.Find<Label>(sr, "lblTotalPayable").Text;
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
        public void Return_limit_counts_what_was_already_returned()
        {
            Db.SignIn("admin");
            string salesid = PosSale.Make(false, 3, "D001");
            Return_product rp = Open(salesid);
            Assert.Equal("2 x Cola returned.", Return(rp, "2"));
            Assert.Equal("Only 1 of this item can be returned (sold 3, returned 2).", Return(rp, "2"));
            rp.Dispose();
        }
    }
}
