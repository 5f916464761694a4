/*
 * Drives the chat window as staff use it: each test signs an employee into the dashboard with
 * Staff.Dashboard, opens the chat from the status bar handler, and reads the colleague buttons and
 * the message list back off the form's named controls. People and Log only read the form. With and
 * Send act on it, and each asserts the form reached the expected state before returning. Every
 * dashboard is released in a finally through Staff.Leave, so a failed assertion still leaves no
 * dashboard open for the next sign-in.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Restpos_winform.Dashboard_Folder;
using Xunit;

namespace Restpos_winform.Tests
{
    public class ChatTests
    {
        /// <summary>
        /// One button per colleague: its Tag holds the employee id and its Text the shown name, and
        /// the tests match on both.
        /// </summary>
        private static Button[] People(Form chat)
        {
            return Ui.Find<FlowLayoutPanel>(chat, "flowLayoutPanelchatlogs").Controls.OfType<Button>().ToArray();
        }

        private static string[] Log(Form chat)
        {
            ListBox box = Ui.Find<ListBox>(chat, "lstboxchatlogs");
            // GetItemText renders each item as the list shows it, so the strings compare directly
            // against the "sender id: message" lines asserted below.
            return box.Items.Cast<object>().Select(box.GetItemText).ToArray();
        }

        // Opens the chat as the user and picks the colleague; returns the chat.
        private static Form With(Dashboard_Users d, string empid)
        {
            Form chat = Staff.Open(d, "toolStripStatusChatbox_Click");
            // Single fails the test if the id is absent or is listed twice.
            People(chat).Single(b => b.Tag.ToString() == empid).PerformClick();
            Ui.Pump();
            // The conversation pane stays hidden until a colleague is picked, as the first test
            // checks before any click.
            Assert.True(Ui.Find<SplitContainer>(chat, "splitContainerRoommain").Visible);
            return chat;
        }

        private static void Send(Form chat, string text)
        {
            TextBox box = Ui.Find<TextBox>(chat, "txtmessage");
            box.Text = text;
            // Enter is the key that sends, so the KeyDown handler is called directly with it;
            // afterwards the box must be empty again.
            Ui.Call(chat, "txtmessage_KeyDown", box, new KeyEventArgs(Keys.Enter));
            Assert.Equal("", box.Text);
        }

        [Fact]
        public void Chat_lists_colleagues_with_photos_and_searches_by_name_or_id()
        {
            Dashboard_Users d = Staff.Dashboard("E01");
            try
            {
                Form chat = Staff.Open(d, "toolStripStatusChatbox_Click");
                Button[] all = People(chat);
                // The signed-in employee is not offered as a colleague.
                Assert.DoesNotContain("E01", all.Select(b => b.Tag.ToString()));
                Assert.Contains("E04", all.Select(b => b.Tag.ToString()));
                Assert.All(all, b => Assert.NotNull(b.Image));
                Assert.Contains("Liam Taylor", all.Single(b => b.Tag.ToString() == "E04").Text);
                Assert.False(Ui.Find<SplitContainer>(chat, "splitContainerRoommain").Visible);

                // Setting Text filters the list at once. "Emma" matches a name and "E02" an id,
                // and each leaves exactly one button.
                Ui.Find<TextBox>(chat, "txtsearch").Text = "Emma";
                Assert.Equal(new[] { "E03" }, People(chat).Select(b => b.Tag.ToString()));
                Ui.Find<TextBox>(chat, "txtsearch").Text = "E02";
                Assert.Equal(new[] { "E02" }, People(chat).Select(b => b.Tag.ToString()));
            }
            finally { Staff.Leave(d); }
        }

        // Both sides see the newest messages, past 99 older ones; an apostrophe is stored as a backtick.
        [Fact]
        public void A_message_sent_with_Enter_is_seen_by_the_other_employee_and_the_reply_by_the_first()
        {
            // A random six-character suffix lets the assertions pick this run's messages out from
            // rows left by other runs.
            string id = Guid.NewGuid().ToString("N").Substring(0, 6);
            // 99 older messages from E02 to E01 go in first, so the new ones land behind them; the
            // log must still end with the newest.
            Db.Table("insert into tbl_chatlogs (senderempid, receiverempid, message) values " +
                string.Join(", ", Enumerable.Range(1, 99).Select(i => "('E02', 'E01', 'Earlier " + i + "')")));
            Dashboard_Users sarah = Staff.Dashboard("E01");
            Form chat;
            try
            {
                chat = With(sarah, "E02");
                Send(chat, "Can't find the menus " + id);
                // The stored and shown text has its apostrophe turned into a backtick, so the
                // database lookup uses the backtick form too.
                Assert.Equal("E01: Can`t find the menus " + id, Log(chat).Last());
                Assert.Equal("E02", Db.Scalar("select receiverempid from tbl_chatlogs where message = @m", "@m", "Can`t find the menus " + id));
            }
            finally { Staff.Leave(sarah); }

            Dashboard_Users david = Staff.Dashboard("E02");
            try
            {
                chat = With(david, "E01");
                Assert.Equal("E01: Can`t find the menus " + id, Log(chat).Last());
                Send(chat, "Top shelf " + id);
                Assert.Equal(new[] { "E01: Can`t find the menus " + id, "E02: Top shelf " + id }, Log(chat).Where(m => m.EndsWith(id)));
            }
            finally { Staff.Leave(david); }

            // Sarah signs in again and must see David's reply as the last line.
            sarah = Staff.Dashboard("E01");
            try { Assert.Equal("E02: Top shelf " + id, Log(With(sarah, "E02")).Last()); }
            finally { Staff.Leave(sarah); }

            Dashboard_Users emma = Staff.Dashboard("E03");
            // A third employee, Emma, sees neither message in her own conversation with E01.
            try { Assert.DoesNotContain(Log(With(emma, "E01")), m => m.EndsWith(id)); }
            finally { Staff.Leave(emma); }
        }
    }
}
