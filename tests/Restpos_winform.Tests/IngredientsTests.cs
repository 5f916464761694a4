/*
 * Exercises the ingredients form against the database: listing, search, add, edit and delete, plus
 * refusal of an incomplete entry. Two helpers read the grid's real rows and fill every input
 * field, so each test differs only in the values it sets. Expected values come straight from SQL
 * counts and ids, so the assertions hold whatever rows the table already has.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Restpos_winform.Inventory;
using Xunit;

namespace Restpos_winform.Tests
{
    public class IngredientsTests
    {
        /// <summary>
        /// The new-row placeholder is dropped, so the length is the number of listed records.
        /// </summary>
        private static DataGridViewRow[] Listed(Ingredients f)
        {
            return Ui.Find<DataGridView>(f, "dtgrdList").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();
        }

        /// <summary>
        /// Quantity, price and vendor are fixed; the vendor text must match one of the items the
        /// vendor combo loads.
        /// </summary>
        private static void Fill(Ingredients f, string name, string unit)
        {
            Ui.Find<TextBox>(f, "txtingredientname").Text = name;
            Ui.Find<TextBox>(f, "txtweights").Text = "2";
            Ui.Find<ComboBox>(f, "cmbounit").Text = unit;
            Ui.Find<TextBox>(f, "txttotalQty").Text = "6";
            Ui.Find<TextBox>(f, "txtpurchasePrice").Text = "14";
            Ui.Find<ComboBox>(f, "cmbovendors").Text = "Ocean Fish Company";
        }

        [Fact]
        public void Ingredient_is_listed_searched_added_edited_and_deleted()
        {
            Db.SignIn("admin");
            Ingredients f = new Ingredients();
            f.Show();
            int total = Convert.ToInt32(Db.Scalar("select count(*) from tbl_rpw_ingredients"));
            // The grid shows at most 50 rows: with 12 ingredients it lists 12, with 80 it lists
            // 50.
            Assert.Equal(Math.Min(50, total), Listed(f).Length);
            // The newest record, the one with the highest id, is listed first.
            Assert.Equal(Convert.ToInt32(Db.Scalar("select max(id) from tbl_rpw_ingredients")), Convert.ToInt32(Listed(f)[0].Cells["ID"].Value));
            // The vendor combo is bound to data rows; the "Vendors" column gives the three names
            // in their load order.
            Assert.Equal(new[] { "Fresh Farm Supplies", "City Meat Market", "Ocean Fish Company" },
                Ui.Find<ComboBox>(f, "cmbovendors").Items.Cast<System.Data.DataRowView>().Select(v => v["Vendors"].ToString()).ToArray());

            Fill(f, "Salmon fillet", "KG");
            // Whatever dialog the add shows is absorbed by Modal.Run.
            Modal.Run(() => Ui.Call(f, "btnAddnew_Click"));
            object id = Db.Scalar("select id from tbl_rpw_ingredients where ingrname = 'Salmon fillet'");
            // The inserted ingredient goes to the top of the list, consistent with newest-first
            // ordering.
            Assert.Equal(Convert.ToInt32(id), Convert.ToInt32(Listed(f)[0].Cells["ID"].Value));

            // Setting the text filters at once, with no button. One term matches the name and the
            // other matches the vendor, so both columns are searched.
            Control search = Ui.Find<Control>(f, "txtsearch");
            search.Text = "Salmon";
            Assert.Equal("Salmon fillet", Listed(f).Single().Cells["Name"].Value);
            search.Text = "Ocean";
            Assert.Contains(Listed(f), r => r.Cells["Name"].Value.ToString() == "Salmon fillet");
            Assert.All(Listed(f), r => Assert.Equal("Ocean Fish Company", r.Cells["vendor"].Value));

            DataGridViewRow row = Listed(f).First(r => r.Cells["Name"].Value.ToString() == "Salmon fillet");
            // A cell click on the row loads that record into the edit fields, so Save afterwards
            // updates this id.
            Ui.Call(f, "dtgrdList_CellClick", row.DataGridView, new DataGridViewCellEventArgs(0, row.Index));
            Assert.Equal("Ocean Fish Company", Ui.Find<ComboBox>(f, "cmbovendors").Text);
            Assert.Equal("6", Ui.Find<TextBox>(f, "txttotalQty").Text);
            Ui.Find<TextBox>(f, "txttotalQty").Text = "4";
            Modal.Run(() => Ui.Call(f, "btnSave_Click"));
            // The stored quantity comes back as the text "4".
            Assert.Equal("4", Db.Scalar("select stockqty from tbl_rpw_ingredients where id = @id", "@id", id));

            // Answering "No" to the confirmation leaves the row in place; only "Yes" removes it.
            Modal.Run(() => Ui.Call(f, "btnDelete_Click"), "No");
            Assert.NotNull(Db.Scalar("select id from tbl_rpw_ingredients where id = @id", "@id", id));
            Modal.Run(() => Ui.Call(f, "btnDelete_Click"), "Yes");
            Assert.Null(Db.Scalar("select id from tbl_rpw_ingredients where id = @id", "@id", id));
            f.Dispose();
        }

        [Fact]
        public void Ingredient_with_an_empty_required_field_is_refused()
        {
            Db.SignIn("admin");
            Ingredients f = new Ingredients();
            f.Show();
            int before = Convert.ToInt32(Db.Scalar("select count(*) from tbl_rpw_ingredients"));
            Fill(f, "Lemons", "");
            // A blank unit gives exactly one message, and the count check shows nothing was
            // inserted.
            Assert.Equal(new[] { "Please Select Unit" }, Modal.Run(() => Ui.Call(f, "btnAddnew_Click")));
            Assert.Equal(before, Convert.ToInt32(Db.Scalar("select count(*) from tbl_rpw_ingredients")));
            f.Dispose();
        }
    }
}
