/*
 * Fills a read-only, scrolling text box in Courier New with a fixed guide, once, in the
 * constructor. The lines are joined with Environment.NewLine because a multiline TextBox breaks
 * lines at a carriage return and line feed pair, which is that value on Windows. Leading spaces
 * indent sub-entries and keep the key names lined up in the fixed-width font. An empty string
 * gives a blank line between sections. The shortcut lists are plain text, so changing a key
 * elsewhere leaves this guide as it is.
 */
using System;
using System.Windows.Forms;

namespace Restpos_winform.Help
{
    /// <summary>
    /// A short read-only guide to the screens and to the keyboard shortcuts.
    /// </summary>
    public partial class User_guide : Form
    {
        /// <summary>
        /// InitializeComponent must run first, because txtGuide is created there.
        /// </summary>
        public User_guide()
        {
            InitializeComponent();
            // String.Join puts the separator only between items, so the text ends without a
            // newline. For example, joining "A", "" and "B" gives A, then a blank line, then B.
            txtGuide.Text = String.Join(Environment.NewLine, new string[]
            {
                "USER GUIDE",
                "",
                "DASHBOARD",
                "  The side bar opens the screens: Sales Register, Kitchen Display, Queue List, Help, Chat,",
                "  My Task, Notice, Holidays, Apply Leave, Expense Claim and Log Out.",
                "  Click your name at the top of the side bar to see your profile.",
                "  The menu bar lists the screens your role allows. Each open screen gets a tab.",
                "  Right-click the dashboard for the context menu:",
                "    Shift+F1   Help (this guide)",
                "    Alt+L      Lock Screen (type your password to unlock)",
                "    Alt+F4     Exit (asks whether to log out)",
                "",
                "SALES REGISTER",
                "  Scan a barcode or click an item to add it to the cart. Choose the customer, table and",
                "  payment type, type the paid amount (or use the note, coin and number buttons), then pay.",
                "  Keys:",
                "    F6           Quantity of the selected cart line + 1",
                "    F7           Quantity of the selected cart line - 1 (not below 1)",
                "    Shift+D      Remove the selected cart line",
                "    Shift+C      Payment (Cash button)",
                "    Ctrl+Enter   Save and print the receipt",
                "    Shift+S      Only save",
                "    Shift+K      Send to kitchen",
                "    Shift+H      Hold the order",
                "    Shift+Delete Clear the cart",
                "    Shift+B      Go to the barcode box",
                "    Shift+P      Go to the paid amount",
                "    Shift+Q      Go to the Split button",
                "",
                "KITCHEN DISPLAY, QUEUE LIST, RIGHT NOW SERVING",
                "  Boards for the kitchen and the customers; they refresh by themselves.",
                "  Click an order on the kitchen board to move it on (preparing, serving, completed).",
                "    F11   Full screen on or off",
                "    Esc   Leave full screen, then close",
                "",
                "STAFF",
                "  Apply Leave and Expense Claim file your requests (tick the email box to mail them).",
                "  My Task, Notice and Chat show your tasks, the notice board and messages.",
                "  Holidays shows the holiday calendar.",
                "",
                "Most other screens close with Esc."
            });
        }
    }
}
