// Stands in for the MetroFramework UI library (not available here): only the members Restpos_winform uses,
// as plain subclasses of the matching Windows Forms types.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroTextBox : TextBox
    {
        public string PromptText { get; set; }

        public MetroColorStyle Style { get; set; }

        public bool UseCustomBackColor { get; set; }

        public bool UseSelectable { get; set; }

        public MetroTextBoxSize FontSize { get; set; }

        public Image Icon { get; set; }
    }

    public class MetroButton : Button
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroLabel : Label
    {
    }

    public class MetroComboBox : ComboBox
    {
        public string PromptText { get; set; }

        public bool UseSelectable { get; set; }

        public MetroComboBoxSize FontSize { get; set; }
    }

    public class MetroCheckBox : CheckBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroTile : Button
    {
        public Control ActiveControl { get; set; }

        public MetroColorStyle Style { get; set; }

        int tileCount;
        public int TileCount { get { return tileCount; } set { tileCount = value; Invalidate(); } }

        public MetroTileTextSize TileTextFontSize { get; set; }

        public bool UseSelectable { get; set; }

        // The tile shows its count in the top left corner, above its text.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, TileCount.ToString(), new Font(Font.FontFamily, 16, FontStyle.Bold), new Point(6, 4), ForeColor);
        }
    }
}
