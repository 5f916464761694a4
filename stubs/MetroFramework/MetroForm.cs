// Stands in for the MetroFramework UI library (not available here): only the members Restpos_winform uses,
// as plain subclasses of the matching Windows Forms types.
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        public MetroFormTextAlign TextAlign { get; set; }

        public MetroColorStyle Style { get; set; }
    }
}
