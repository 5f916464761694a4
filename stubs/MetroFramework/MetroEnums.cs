// Stands in for the MetroFramework UI library (not available here): only the members Restpos_winform uses,
// as plain subclasses of the matching Windows Forms types.
namespace MetroFramework
{
    public enum MetroColorStyle
    {
        White,
        Lime,
        Blue,
        Purple,
        Pink
    }

    public enum MetroTextBoxSize
    {
        Medium
    }

    public enum MetroComboBoxSize
    {
        Small
    }

    public enum MetroTileTextSize
    {
        Tall
    }

    public enum MetroThemeStyle
    {
        Light
    }
}

namespace MetroFramework.Forms
{
    public enum MetroFormTextAlign
    {
        Center
    }
}
