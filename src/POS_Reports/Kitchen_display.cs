using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Restpos_winform.POS_Reports
{
    /// <summary>
    /// The kitchen board: one button per order of this terminal that still has lines preparing
    /// (kditem 4) or serving (kditem 5). A click opens the order, and the board reloads after it
    /// closes and on every timer tick.
    /// </summary>
    public partial class Kitchen_display : Form
    {
        public Kitchen_display()
        {
            InitializeComponent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// An order with lines in both states shows as preparing (the lower state).
        /// </summary>
        public void kitchenorders()
        {
            this.flowLayoutPanelOrders.Controls.Clear();
            try
            {
                string sql = " SELECT ReceiptNo, tokenno, MIN(kditem) as kditem from vw_kitchendisplayorders  where shopid = @shopid and (kditem = 4 or kditem = 5) and qty != 0  group by ReceiptNo, tokenno  order by MIN(id) asc ";
                DataTable dt = DataAccess.GetDataTable(sql, new SqlParameter("@shopid", UserInfo.TerminalID + ""));

                foreach (DataRow dr1 in dt.Rows)
                {
                    bool preparing = dr1["kditem"].ToString() == "4";
                    Button btn = new Button();
                    btn.Tag = dr1["ReceiptNo"];
                    btn.Click += new System.EventHandler(this.b_Click);
                    toolTip1.SetToolTip(btn, "Receipt " + dr1["ReceiptNo"]);
                    btn.Size = new Size(220, 120);
                    btn.Text = dr1["tokenno"] + "\n" + (preparing ? "Preparing" : "Serving");
                    btn.Font = new Font("Arial", 22, FontStyle.Bold, GraphicsUnit.Point);
                    btn.BackColor = preparing ? Color.Khaki : Color.DarkSeaGreen;
                    btn.ForeColor = Color.Black;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    this.flowLayoutPanelOrders.Controls.Add(btn);
                }
                lblcount.Text = dt.Rows.Count + " order(s)";
            }
            catch { }
        }

        protected void b_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            // Tag holds the ReceiptNo of the order. The board does not refresh while the order is open.
            timer1.Stop();
            KD_dialog k = new KD_dialog(btn.Tag.ToString());
            k.ShowDialog();
            kitchenorders();
            timer1.Start();
        }

        private void Kitchen_display_Load(object sender, EventArgs e)
        {
            lbltimenow.Text = DateTime.Now.ToString("hh:mm:ss tt");
            kitchenorders();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            lbltimenow.Text = DateTime.Now.ToString("hh:mm:ss tt");
            kitchenorders();
        }
    }
}
