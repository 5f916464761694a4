/*
 * Runs a customer-facing "Now Serving" board: a one-second timer updates a 12-hour clock and
 * reloads the token of the earliest matching kitchen order for this terminal. Escape and F11
 * switch between a bordered window and borderless full screen, and share only the form's labels
 * with the timer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Restpos_winform.POS_Reports
{
    public partial class ServingNow : Form
    {
        public ServingNow()
        {
            InitializeComponent();

            // Replaces the designer's token font with a 400-point one so the number dominates the
            // screen.
            lbltokenNumber.Font = new Font("Digital-7", 400, FontStyle.Regular);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                // Escape closes the board from the normal window, but from full screen it only
                // restores the bordered window and hint.
                if (this.WindowState == FormWindowState.Normal)
                {
                    lblinfolbl.Text = "";
                    this.WindowState = FormWindowState.Maximized;
                    this.Close();
                }
                else if (this.WindowState == FormWindowState.Maximized)
                {
                    lblinfolbl.Text = "Press F11 =  Full screen.";
                    this.WindowState = FormWindowState.Normal;
                    this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                }
            }
            else if (keyData == (Keys.F11))
            {
                // F11 toggles: normal becomes borderless and maximized with the hint hidden, and
                // maximized goes back.
                if (this.WindowState == FormWindowState.Normal)
                {
                    lblinfolbl.Text = "";
                    this.WindowState = FormWindowState.Maximized;
                    this.FormBorderStyle = FormBorderStyle.None;
                }
                else if (this.WindowState == FormWindowState.Maximized)
                {
                    lblinfolbl.Text = "Press F11 =  Full screen.";
                    this.WindowState = FormWindowState.Normal;
                    this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                }
            }

            // Every key still reaches the base handler.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        public void queuelistRightnowserving()
        {
            try
            {


                // Apostrophes in the terminal ID are doubled to keep it one SQL literal, and
                // ascending id makes TOP 1 the earliest row.
                string query = " SELECT TOP 1 tokenno from vw_kitchendisplayorders  where shopid = '" + ("" + UserInfo.TerminalID).Replace("'", "''") + "' and  kditem = 6    and   qty != 0   order by id asc ";
                DataAccess.ExecuteSQL(query);
                DataTable dt = DataAccess.GetDataTable(query);
                if (dt.Rows.Count > 0)
                {

                    lbltokenNumber.Text = dt.Rows[0].ItemArray[0].ToString();

                }
                else
                {
                    // No matching row shows a placeholder instead of the last token.
                    lbltokenNumber.Text = "_-_";
                }
            }
            catch
            {
                // A failed query shows no token rather than keeping the last one as if current.
                lbltokenNumber.Text = "_-_";
            }
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            // "tt" appends AM/PM, e.g. 02:05:09 PM.
            lbltimenow.Text = DateTime.Now.ToString("hh:mm:ss tt");
            queuelistRightnowserving();
        }
    }
}
