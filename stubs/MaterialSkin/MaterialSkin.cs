// Stand-in for the MaterialSkin library (not served by any registry here): only what cybevex uses,
// plain Windows Forms controls that keep the skin's settings.
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin
{
    /// <summary>Material palette colours, as 0xRRGGBB.</summary>
    public enum Primary
    {
        Orange800 = 0xEF6C00,
        BlueGrey900 = 0x263238,
        Blue500 = 0x2196F3
    }

    public enum Accent
    {
        Orange700 = 0xF57C00
    }

    public enum TextShade
    {
        WHITE = 0xFFFFFF
    }

    public enum MouseState
    {
        HOVER,
        DOWN,
        OUT
    }

    public class ColorScheme
    {
        public readonly Color PrimaryColor, DarkPrimaryColor, LightPrimaryColor, AccentColor, TextColor;

        public ColorScheme(Primary primary, Primary darkPrimary, Primary lightPrimary, Accent accent, TextShade textShade)
        {
            PrimaryColor = Cor((int)primary);
            DarkPrimaryColor = Cor((int)darkPrimary);
            LightPrimaryColor = Cor((int)lightPrimary);
            AccentColor = Cor((int)accent);
            TextColor = Cor((int)textShade);
        }

        private static Color Cor(int rgb)
        {
            return Color.FromArgb(255, Color.FromArgb(rgb));
        }
    }

    public class MaterialSkinManager
    {
        public enum Themes
        {
            LIGHT,
            DARK
        }

        public static MaterialSkinManager Instance { get; } = new MaterialSkinManager();

        /// <summary>
        /// This stub only stores the theme. In MaterialSkin, setting Theme also repaints the
        /// backgrounds of the forms the manager looks after.
        /// </summary>
        public Themes Theme { get; set; }

        public ColorScheme ColorScheme { get; set; }

        private MaterialSkinManager()
        {
        }
    }
}

namespace MaterialSkin.Controls
{
    /// <summary>A text box that shows its hint while it is empty.</summary>
    public class MaterialSingleLineTextField : TextBox
    {
        private readonly Label hint = new Label { AutoSize = true, ForeColor = Color.Gray, Location = new Point(1, 1), Cursor = Cursors.IBeam };

        public MaterialSingleLineTextField()
        {
            hint.MouseDown += (s, e) => Focus();
            Controls.Add(hint);
        }

        public int Depth { get; set; }
        public string Hint { get { return hint.Text; } set { hint.Text = value; } }
        public MouseState MouseState { get; set; }

        protected override void OnTextChanged(System.EventArgs e)
        {
            hint.Visible = Text.Length == 0;
            base.OnTextChanged(e);
        }
    }

    public class MaterialFlatButton : Button
    {
        public int Depth { get; set; }
        public Image Icon { get { return Image; } set { Image = value; } }
        public MouseState MouseState { get; set; }
        /// <summary>
        /// This stub only keeps Primary, and the button draws as a plain Button. In MaterialSkin,
        /// Primary makes a flat button draw its text in the scheme's primary colour.
        /// </summary>
        public bool Primary { get; set; }
    }
}
