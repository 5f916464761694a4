// Stands in for the MetroFramework UI library (not available here): only the members Restpos_winform uses,
// as plain subclasses of the matching Windows Forms types.
using System.ComponentModel;
using System.Windows.Forms;

namespace MetroFramework.Components
{
    public class MetroToolTip : ToolTip
    {
        public MetroColorStyle Style { get; set; }

        public MetroStyleManager StyleManager { get; set; }

        public MetroThemeStyle Theme { get; set; }
    }

    public class MetroStyleManager : Component
    {
    }
}
