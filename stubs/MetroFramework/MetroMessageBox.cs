// Stands in for the MetroFramework UI library (not available here): only the members Restpos_winform uses,
// as plain subclasses of the matching Windows Forms types.
using System.Windows.Forms;

namespace MetroFramework
{
    // Hands every call on to MessageBox with the same buttons, icon and default button.
    public static class MetroMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string message)
        {
            return MessageBox.Show(owner, message);
        }

        public static DialogResult Show(IWin32Window owner, string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, message, title, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, message, title, buttons, icon, defaultButton);
        }
    }
}
