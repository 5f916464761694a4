/*
 * Shows a picker of other employees and a two-person chat pane. list_images fills the left panel
 * with one button per employee whose full name or id starts with the search text, leaving out the
 * signed-in user. Clicking a button writes that employee's id into lbluid, and the rest of the
 * code reads the chat partner from there. Dataload then fills the message list, and the Enter key
 * sends a message through a stored procedure. A timer reloads the conversation so incoming
 * messages appear.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Restpos_winform.Tasks
{
    public partial class ChatBox : MetroFramework.Forms.MetroForm

    {
        public ChatBox()
        {
            InitializeComponent();
            // The search box is empty at this point, so the LIKE pattern becomes just '%' and
            // every other employee is listed.
            this.list_images(txtsearch.Text);
            // The chat pane stays hidden until a contact button is clicked.
            splitContainerRoommain.Visible = false;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, and turns null
        /// into an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        public void list_images(string searchvalue)
        {
            // Rebuilt from scratch on every search keystroke. The old buttons are disposed with
            // their fonts and images, which Clear alone leaves alive.
            foreach (Button old in flowLayoutPanelchatlogs.Controls.OfType<Button>().ToArray())
            {
                old.Font.Dispose();
                old.Image.Dispose();
                old.Dispose();
            }
            flowLayoutPanelchatlogs.Controls.Clear();

            try
            {
                string p_sql;
                // This is a prefix match: searching "Jo" finds rows whose fullname or empid starts
                // with "Jo". The current user's own row is excluded, and results are sorted by
                // name.
                p_sql = "  select    empid, fullname, imagefile ,contactno, department, designation  FROM tbl_employees  where ( fullname like '" + SqlText(searchvalue) + "%'" +
                " or   empid like '" + SqlText(searchvalue) + "%')  " +
                " and  (empid != '" + SqlText(UserInfo.UserName) + "')  " +
                " order by fullname  ";
                DataAccess.ExecuteSQL(p_sql);
                DataTable dt = DataAccess.GetDataTable(p_sql);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];
                    byte[] data = row["imagefile"] as byte[];



                    System.Windows.Forms.Button b = new System.Windows.Forms.Button();

                    MemoryStream ms = new MemoryStream(data ?? new byte[0]);

                    ImageList imagelist = new ImageList();

                    // A row without image bytes only gets a blank bitmap in the throwaway image
                    // list. No button is added for it, so that employee does not appear in the
                    // panel.
                    if (data == null)
                    {
                        imagelist.Images.Add(new Bitmap(50, 53));
                    }
                    else
                    {
                        // The empid kept in Tag is what b_Click later copies into lbluid.
                        b.Tag = row["empid"];
                        b.Click += new EventHandler(this.b_Click);

                        imagelist.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
                        imagelist.TransparentColor = Color.Transparent;
                        imagelist.ImageSize = new Size(50, 53);

                        imagelist.Images.Add(System.Drawing.Image.FromStream(ms));
                        b.Image = imagelist.Images[0];

                        b.Margin = new Padding(1, 1, 1, 1);

                        // Each button is as wide as the panel and 60 pixels tall, so the flow
                        // panel stacks one contact per row.
                        b.Size = new System.Drawing.Size(flowLayoutPanelchatlogs.Width, 60);

                        b.Text.PadRight(4);
                        // The button text is built as three lines: name, contact number and
                        // designation.
                        b.Text = b.Text + " " + row["fullname"].ToString();
                        b.Text = b.Text + "\n " + row["contactno"].ToString();
                        b.Text = b.Text + "\n " + row["designation"].ToString();
                        b.Font = new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular, GraphicsUnit.Point);

                        b.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                        b.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                        b.FlatStyle = FlatStyle.Flat;
                        b.FlatAppearance.BorderSize = 0;

                        flowLayoutPanelchatlogs.Controls.Add(b);
                    }
                    // The button holds its own copy of the image.
                    imagelist.Dispose();

                }

            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        protected void b_Click(object sender, EventArgs e)
        {
            Button b = sender as Button;

            // From here on, lbluid.Text is the partner id used by Dataload, txtmessage_KeyDown and
            // the timer.
            lbluid.Text = b.Tag.ToString();

            Dataload();
            splitContainerRoommain.Visible = true;

            txtmessage.Focus();
        }

        public void Dataload()
        {
            if(lbluid.Text != "-")
            {
                string p_sql;

                // The newest 99 messages between the two users, in both directions, oldest first.
                p_sql = " select message from (select  top 99 id, senderempid + ': ' + message  as 'message' FROM tbl_chatlogs    where " +
                  "(senderempid = '" + SqlText(UserInfo.UserName) + "' and  receiverempid = '" + SqlText(lbluid.Text) + "') " +
                  " OR    (receiverempid = '" + SqlText(UserInfo.UserName) + "' and  senderempid = '" + SqlText(lbluid.Text) + "')    " +
                  " order by id desc) t order by id asc ";
                DataAccess.ExecuteSQL(p_sql);
                DataTable dt = DataAccess.GetDataTable(p_sql);
                lstboxchatlogs.DisplayMember = "message";
                // Mono's ListBox selects a row when bound, which SelectionMode.None refuses.
                lstboxchatlogs.SelectionMode = SelectionMode.One;
                lstboxchatlogs.DataSource = dt;
                lstboxchatlogs.SelectionMode = SelectionMode.None;

                // Example: a client height of 465 divided by an item height of 20 gives 23 rows.
                // With 99 messages, TopIndex is 99 - 23 + 1 = 77, which scrolls to the newest
                // messages. When there are fewer messages than fit, Math.Max keeps TopIndex at 0.
                int visibleItems = lstboxchatlogs.ClientSize.Height / lstboxchatlogs.ItemHeight;
                lstboxchatlogs.TopIndex = Math.Max(lstboxchatlogs.Items.Count - visibleItems + 1, 0);
            }
           
        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // list_images already reports its own errors, so this catch only swallows anything
                // thrown outside it.
                list_images(txtsearch.Text);
            }
            catch
            { }
        }

        private void txtmessage_KeyDown(object sender, KeyEventArgs e)
        {
            string p_sql;
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter on an empty box sends nothing and just keeps focus in the box.
                    if (txtmessage.Text == string.Empty)
                    {
                        txtmessage.Focus();
                    }
                    else
                    {
                        if (e.KeyCode == Keys.Enter)
                        {
                            //send to db
                            // Apostrophes become backticks before the text goes into the EXEC
                            // string, so a stored message never holds a straight quote.
                            string message = txtmessage.Text.Trim().Replace('\'', '`');
                            // The procedure receives the message text, then the sender id, then
                            // the receiver id, in that order.
                            p_sql = "EXEC sp_Insert_chatlogs  '" + message + "', '" + SqlText(UserInfo.UserName) + "', '" + SqlText(lbluid.Text) + "' ";
                            DataAccess.ExecuteSQL(p_sql);
                            txtmessage.Text = string.Empty;

                            // Reloading right away shows the sent message without waiting for the
                            // next timer tick.
                            Dataload();

                            txtmessage.Focus();
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The designer enables this timer from the start with a 3000 ms interval. Exceptions are
        /// swallowed, so a failed reload shows nothing and the next tick simply tries again.
        /// </summary>
        private void timerchatlogautoupdate_Tick(object sender, EventArgs e)
        {
            try
            {
                if(lbluid.Text != "-")
                {
                    Dataload();
                }
            }
            catch
            { }

        }
    }
}
