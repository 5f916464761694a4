using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Restpos_winform.POS
{
    /// <summary>
    /// The receipt of one sale on screen, drawn by the sales register's own print handler, and
    /// printed as it is shown.
    /// </summary>
    public partial class posreceiptpreview : Form
    {
        private string salesid;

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
                // The print handler reads the sales id from this static field.
                InvoiceClass.salesidsr = salesid;
                Bitmap bmp = new Bitmap(240, 1200);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    SalesRegister.printDocument_PrintPage(this, new PrintPageEventArgs(g, Rectangle.Empty, Rectangle.Empty, null));
                }
                pictureBoxReceipt.Size = bmp.Size;
                pictureBoxReceipt.Image = bmp;
            }
            catch
            {
                // A sale with no lines has no receipt to print.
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
                InvoiceClass.salesidsr = salesid;
                PrintDocument pd = new PrintDocument();
                pd.DocumentName = "Receipt_direct_" + salesid;
                pd.PrintPage += new PrintPageEventHandler(SalesRegister.printDocument_PrintPage);
                pd.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
