/*
 * Follows one sale's kitchen items across three boards: the kitchen display, the queue list and
 * the serving-now screen. Each board shows one button per order, tagged with the sales id. State
 * changes are made by clicking that button and answering the dialog with the wanted state. The
 * queue list and serving-now screens only refresh on their timer, so each test calls timer1_Tick
 * by hand after a move. The second test drives the key handling of the boards through
 * ProcessCmdKey with an empty message.
 */
using System.Linq;
using System.Windows.Forms;
using Restpos_winform.POS_Reports;
using Xunit;

namespace Restpos_winform.Tests
{
    public class KitchenTests
    {
        /// <summary>
        /// Finds a button by its Tag; it returns null when the order is not on the panel and throws
        /// if two buttons carry the same tag.
        /// </summary>
        private static Button Order(Control panel, string salesid)
        {
            return panel.Controls.OfType<Button>().SingleOrDefault(b => b.Tag.ToString() == salesid);
        }

        // Clicks the order's button on a board and answers KD_dialog with the state's button.
        private static void Move(Form board, Button order, string state)
        {
            Modal.Run(() => Ui.Call(board, "b_Click", order, System.EventArgs.Empty), state);
        }

        /// <summary>
        /// Calls the form's command-key override directly, so no real key event or focus is needed.
        /// </summary>
        private static void Key(Form f, Keys k)
        {
            Ui.Call(f, "ProcessCmdKey", new Message(), k);
        }

        [Fact]
        public void Order_moves_through_kitchen_display_and_queue_list()
        {
            Db.SignIn("admin");
            // The new sale's id keys every lookup below, and its token number is what the boards
            // print.
            string salesid = PosSale.Make(true, 1, "B001", "B002", "D001");
            string token = Db.Scalar("select tokenno from tbl_tokenno where salesid = @s", "@s", salesid).ToString();

            Kitchen_display kd = new Kitchen_display();
            kd.Show();
            Queuelist q = new Queuelist();
            q.Show();
            ServingNow sn = new ServingNow();
            sn.Show();
            Control kitchen = Ui.Find<Control>(kd, "flowLayoutPanelOrders");
            Control preparing = Ui.Find<Control>(q, "flowLayoutPanelNowPreparing");
            Control serving = Ui.Find<Control>(q, "flowLayoutPanelNowServing");
            Label now = Ui.Find<Label>(sn, "lbltokenNumber");

            // The kitchen button reads token, newline, state; the queue button puts a leading
            // newline before the token.
            Assert.Equal(token + "\nPreparing", Order(kitchen, salesid).Text);
            Assert.Equal("\n" + token, Order(preparing, salesid).Text);
            Assert.Null(Order(serving, salesid));

            // The old button and its font are kept so that, after the refresh, the test can check
            // they were disposed rather than reused.
            Button wasPreparing = Order(preparing, salesid);
            System.Drawing.Font wasPreparingFont = wasPreparing.Font;
            Move(kd, Order(kitchen, salesid), "Serving");
            // The queue list does not see the move until its timer tick runs.
            Ui.Call(q, "timer1_Tick");
            Assert.Equal(token + "\nServing", Order(kitchen, salesid).Text);
            Assert.Null(Order(preparing, salesid));
            Assert.NotNull(Order(serving, salesid));
            // Each refresh disposes the buttons it removes and their fonts (a disposed font has no
            // handle to give).
            Assert.True(wasPreparing.IsDisposed);
            // A disposed font throws ArgumentException from ToHfont, which is how disposal of the
            // font is detected.
            Assert.Throws<System.ArgumentException>(() => wasPreparingFont.ToHfont());
            Button wasServing = Order(serving, salesid);

            // "Now Serving" takes the order off the kitchen board, keeps it in the serving panel
            // as a new button, and puts its token on the serving-now label.
            Move(kd, Order(kitchen, salesid), "Now Serving");
            Ui.Call(q, "timer1_Tick");
            Ui.Call(sn, "timer1_Tick");
            Assert.Null(Order(kitchen, salesid));
            Assert.NotNull(Order(serving, salesid));
            Assert.True(wasServing.IsDisposed);
            Assert.Equal(token, now.Text);

            // This time the order is moved from the queue board, not the kitchen display.
            Move(q, Order(serving, salesid), "Completed");
            Ui.Call(q, "timer1_Tick");
            Ui.Call(sn, "timer1_Tick");
            Assert.Null(Order(serving, salesid));
            // With no order being served, the label falls back to "_-_".
            Assert.Equal("_-_", now.Text);
            // One button per order for both burgers; the cola was never for the kitchen.
            Assert.Equal(new long[] { 7, 7, 0 }, Db.Table("select kditem from tbl_rpw_sales where salesid = @s order by id", "@s", salesid)
                .Rows.Cast<System.Data.DataRow>().Select(r => System.Convert.ToInt64(r[0])).ToArray());
            kd.Dispose(); q.Dispose(); sn.Dispose();
        }

        // Without a window manager (Xvfb) a shown window stays Normal, so the keys go to boards not
        // yet shown, where WindowState is what the handler set.
        [Fact]
        public void F11_and_Escape_on_the_boards()
        {
            Db.SignIn("admin");
            foreach (Form board in new Form[] { new Queuelist(), new ServingNow() })
            {
                // Maximized is set before the form is shown, so the first Escape has something to
                // undo.
                board.WindowState = FormWindowState.Maximized;
                Label info = Ui.Find<Label>(board, "lblinfolbl");
                // Escape on a maximized board restores Normal, gives a tool-window border and
                // shows the F11 hint.
                Key(board, Keys.Escape);
                Assert.Equal(FormWindowState.Normal, board.WindowState);
                Assert.Equal(FormBorderStyle.FixedToolWindow, board.FormBorderStyle);
                Assert.Equal("Press F11 =  Full screen.", info.Text);
                // F11 toggles: from Normal it maximizes, drops the border and clears the hint;
                // pressed again it goes back to Normal.
                Key(board, Keys.F11);
                Assert.Equal(FormWindowState.Maximized, board.WindowState);
                Assert.Equal(FormBorderStyle.None, board.FormBorderStyle);
                Assert.Equal("", info.Text);
                Key(board, Keys.F11);
                Assert.Equal(FormWindowState.Normal, board.WindowState);
                // Escape when the board is already Normal closes and disposes it.
                Key(board, Keys.Escape);
                Assert.True(board.IsDisposed, board.Name + " closes");
            }
            Kitchen_display kd = new Kitchen_display();
            kd.Show();
            // On the kitchen display, a single Escape closes it even while it is Normal.
            Key(kd, Keys.Escape);
            Assert.True(kd.IsDisposed);
        }
    }
}
