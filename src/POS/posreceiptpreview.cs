using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Restpos_winform.POS
{
    /// <summary>
    /// The receipt of one sale on screen, drawn with the same data and layout as the sales
    /// register's direct print, and printed as it is shown.
    /// </summary>
    public partial class posreceiptpreview : Form
    {
        private string salesid;
        private DataTable header;
        private DataTable sauces;

        public posreceiptpreview(string salesid)
        {
            InitializeComponent();
            this.salesid = salesid;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void posreceiptpreview_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = "Receipt " + salesid;
                header = databinddirectprint.ReceiptItemsheaderinfo(salesid);
                sauces = databinddirectprint.ReceiptSauces(salesid);

                if (header.Rows.Count == 0)
                {
                    btnPrint.Enabled = false;
                    return;
                }

                Bitmap bmp = new Bitmap(240, 2000);
                int bottom;
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    bottom = DrawReceipt(g);
                }
                pictureBoxReceipt.Size = new Size(240, Math.Min(bottom, 2000));
                pictureBoxReceipt.Image = bmp;
            }
            catch
            {
                btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// The printer's default is used; no dialog is shown.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintDocument pd = new PrintDocument();
                pd.DocumentName = "Receipt_direct_" + salesid;
                pd.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
                pd.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            DrawReceipt(e.Graphics);
        }

        /// <summary>
        /// Same text, fonts and offsets as SalesRegister.printDocument_PrintPage. Returns the
        /// bottom of the footer.
        /// </summary>
        private int DrawReceipt(Graphics g)
        {
            string trcursign = UserInfo.trcursign + "";

            Font printFont = new Font("Courier New", 10);
            float fontHeight = printFont.GetHeight();

            int startX = 10;
            int startY = 10;
            int Offset = 13;

            // Mono's printer graphics report no visible area and cut text drawn in a layout
            // rectangle, so those strings are drawn unclipped.
            StringFormat noclip = new StringFormat(StringFormatFlags.NoClip);

            //---------------------------------------HEADER---------------------------------------------
            string companyname = header.Rows[0]["companyname"].ToString();
            string companyaddress = header.Rows[0]["terminaladdr"].ToString();
            string phone = header.Rows[0]["phone"].ToString();
            string vatreg = header.Rows[0]["VATRegistration"].ToString();
            string salesid_userid = header.Rows[0]["salesid"].ToString() + " - " + header.Rows[0]["empID"].ToString();
            string token_tableno = header.Rows[0]["tokenno"].ToString() + "/" + header.Rows[0]["tableno"].ToString();

            Offset = Offset + (int)fontHeight;
            RectangleF cname = new RectangleF(startX, Offset, 200, 100);
            g.DrawString(companyname, new Font("Courier New", 12), new SolidBrush(Color.Black), cname, noclip);

            Offset = Offset + (int)fontHeight + 17;
            RectangleF caddr = new RectangleF(startX, Offset, 200, 55);
            g.DrawString(companyaddress, new Font("Courier New", 10), new SolidBrush(Color.Black), caddr, noclip);

            Offset = Offset + (int)fontHeight + 15;
            g.DrawString("TEL:" + phone, new Font("Courier New", 10), new SolidBrush(Color.Black), startX, startY + Offset);

            Offset = Offset + (int)fontHeight + 4;
            g.DrawString("TRN#:" + vatreg, new Font("Courier New", 10), new SolidBrush(Color.Black), startX, startY + Offset);

            Offset = Offset + (int)fontHeight + 15;
            g.DrawString(DateTime.Now.ToString(), new Font("Courier New", 8), new SolidBrush(Color.Black), startX, startY + Offset);

            Offset = Offset + (int)fontHeight + 3;
            g.DrawString(salesid_userid, new Font("Courier New", 8), new SolidBrush(Color.Black), startX, startY + Offset);
            Offset = Offset + (int)fontHeight + 3;
            g.DrawString(token_tableno, new Font("Courier New", 8), new SolidBrush(Color.Black), startX, startY + Offset);

            Offset = Offset + (int)fontHeight + 32;

            //----------------------------------Item body--------------------------------
            for (int intCounter = 0; intCounter < header.Rows.Count; intCounter++)
            {
                string itemname = header.Rows[intCounter]["itemname"].ToString();
                string total = header.Rows[intCounter]["total"].ToString();
                string qty = header.Rows[intCounter]["qty"].ToString();
                string item = itemname + "\n" + qty + " ".PadRight(11) + total;
                RectangleF houradd = new RectangleF(startX, Offset, 125 + 90, 60);
                g.DrawString(item, printFont, new SolidBrush(Color.Black), houradd, noclip);
                Offset = Offset + (int)fontHeight + 20;
            }

            decimal discountamt = Convert.ToDecimal(header.Rows[0]["disamt"].ToString());
            decimal vat = Convert.ToDecimal(header.Rows[0]["vat"].ToString());
            decimal subtotal = Convert.ToDecimal(header.Rows[0]["subtotal"].ToString());
            decimal returnchange = Convert.ToDecimal(header.Rows[0]["changamt"].ToString());
            decimal dueamt = Convert.ToDecimal(header.Rows[0]["due"].ToString());
            decimal totalpayable = Convert.ToDecimal(header.Rows[0]["totalpayable"].ToString());
            string paidamount = header.Rows[0]["Payamount"].ToString();
            string paytype = header.Rows[0]["paytype"].ToString();

            decimal paidamount2 = Convert.ToDecimal(header.Rows[0]["paidamount2"].ToString());
            string paytype2 = header.Rows[0]["paytype2"].ToString();

            string footer = header.Rows[0]["footermsg"].ToString();

            g.DrawString("----------------------", printFont, new SolidBrush(Color.Black), startX, startY + Offset);

            Offset = Offset + (int)fontHeight + 5;
            g.DrawString("Sub-Total ".PadRight(15) + string.Format("{0:c}", subtotal.ToString()), printFont, new SolidBrush(Color.Black), startX, startY + Offset);

            Offset = Offset + (int)fontHeight + 5;
            g.DrawString("TAX ".PadRight(15) + string.Format("{0:c}", vat.ToString()), printFont, new SolidBrush(Color.Black), startX, startY + Offset);

            Offset = Offset + (int)fontHeight + 15;

            RectangleF caddron1 = new RectangleF(startX, Offset, 125 + 90, 127);
            g.DrawString("Total ".PadRight(8) + trcursign + string.Format("{0:c}", totalpayable.ToString()), new System.Drawing.Font("Courier New", 14, FontStyle.Bold), new SolidBrush(Color.Black), caddron1, noclip);

            if (returnchange > 0)
            {
                Offset = Offset + (int)fontHeight + 17;
                g.DrawString("Change  ".PadRight(15) + string.Format("{0:c}", returnchange.ToString()), new System.Drawing.Font("Courier New", 10, FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + Offset);
            }

            if (dueamt > 0)
            {
                Offset = Offset + (int)fontHeight + 15;
                g.DrawString("Due  ".PadRight(15) + string.Format("{0:c}", dueamt.ToString()), new System.Drawing.Font("Courier New", 10, FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + Offset);
            }

            if (discountamt > 0)
            {
                Offset = Offset + (int)fontHeight + 15;
                g.DrawString("Discount ".PadRight(15) + string.Format("{0:c}", discountamt.ToString()), printFont, new SolidBrush(Color.Black), startX, startY + Offset);
            }

            Offset = Offset + (int)fontHeight + 5;
            g.DrawString(paytype + " ".PadRight(5) + string.Format("{0:c}", paidamount.ToString()), printFont, new SolidBrush(Color.Black), startX, startY + Offset);

            if (paidamount2 > 0)
            {
                Offset = Offset + (int)fontHeight + 5;
                g.DrawString(paytype2 + " ".PadRight(3) + string.Format("{0:c}", paidamount2.ToString()), printFont, new SolidBrush(Color.Black), startX, startY + Offset);
            }

            //sauces//
            if (sauces.Rows.Count > 0)
            {
                Offset = Offset + (int)fontHeight + 20;
                g.DrawString("======= Sauces =======", new Font("Courier New", 10), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + (int)fontHeight + 10;

                for (int i = 0; i < sauces.Rows.Count; i++)
                {
                    string sauceitem = sauces.Rows[i]["saucename"].ToString();
                    string quantity = sauces.Rows[i]["qty"].ToString();
                    string msgsauces = quantity + "x ".PadRight(2) + sauceitem;
                    g.DrawString(msgsauces, new Font("Courier New", 10), new SolidBrush(Color.Black), startX, startY + Offset);
                    Offset = Offset + (int)fontHeight + 5;
                }
            }

            //---------------------------Footer ------------------------------------
            string getid = header.Rows[0]["salesid"].ToString();

            Offset = Offset + (int)fontHeight + 10;
            g.DrawString(getid, new Font("Courier New", 10), new SolidBrush(Color.Black), startX, startY + Offset);
            Offset = Offset + (int)fontHeight + 13;
            RectangleF footermsg = new RectangleF(startX, startY + Offset, 125 + 85, 125 - 19);
            g.DrawString(footer, printFont, new SolidBrush(Color.Black), footermsg, noclip);

            return startY + Offset + 125 - 19;
        }
    }
}
