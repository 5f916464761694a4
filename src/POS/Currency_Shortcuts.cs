using System;
using System.Windows.Forms;

namespace Restpos_winform.POS
{
    /// <summary>
    /// Note, coin and keypad buttons of the payment panel. The host attaches its handlers to the
    /// two delegates after construction; a button pressed before that does nothing.
    /// </summary>
    public partial class Currency_Shortcuts : UserControl
    {
        // Amounts and the markers "XX" (clear) and "BXC" (backspace) go here.
        public SalesRegister.functioncall CoinandNotesFunctionPointer;

        // Keypad digits and "." go here.
        public SalesRegister.numvaluefunctioncall NumericKeypad;

        public Currency_Shortcuts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A note or coin button sends its caption as the amount, e.g. "50" or "0.50".
        /// </summary>
        private void btnNote_Click(object sender, EventArgs e)
        {
            if (CoinandNotesFunctionPointer != null)
                CoinandNotesFunctionPointer((sender as Button).Text);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (CoinandNotesFunctionPointer != null)
                CoinandNotesFunctionPointer("XX");
        }

        private void btnBackspace_Click(object sender, EventArgs e)
        {
            if (CoinandNotesFunctionPointer != null)
                CoinandNotesFunctionPointer("BXC");
        }

        /// <summary>
        /// A keypad button sends its caption, 0-9 or ".".
        /// </summary>
        private void btnKeypad_Click(object sender, EventArgs e)
        {
            if (NumericKeypad != null)
                NumericKeypad((sender as Button).Text);
        }
    }
}
