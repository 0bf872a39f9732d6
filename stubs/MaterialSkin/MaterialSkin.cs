// Stand-in for the MaterialSkin library, which no package registry here serves. It holds only
// what InputUI and ReportUI call: the manager paints the forms it manages with the theme's back
// colour, and each form draws its title band in the scheme's primary colour.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MaterialSkin.Controls;

namespace MaterialSkin
{
    /// <summary>
    /// The hex values follow the library's own Primary colour codes.
    /// </summary>
    public enum Primary { Cyan900 = 0x006064, Cyan800 = 0x00838F, Cyan700 = 0x0097A7 }

    public enum Accent { Cyan700 = 0x00B8D4 }

    public enum TextShade { WHITE = 0xFFFFFF }

    public class ColorScheme
    {
        public readonly Color PrimaryColor, TextColor;

        /// <summary>
        /// Only primary and textShade are used here. The library's scheme also keeps the dark and
        /// light primaries and the accent as colours of their own, but this stub ignores them.
        /// </summary>
        public ColorScheme(Primary primary, Primary darkPrimary, Primary lightPrimary, Accent accent, TextShade textShade)
        {
            PrimaryColor = Color.FromArgb(255, Color.FromArgb((int)primary));
            TextColor = Color.FromArgb(255, Color.FromArgb((int)textShade));
        }
    }

    public class MaterialSkinManager
    {
        public enum Themes { LIGHT, DARK }

        public static readonly MaterialSkinManager Instance = new MaterialSkinManager();

        private readonly List<MaterialForm> forms = new List<MaterialForm>();
        private Themes theme;
        private ColorScheme colorScheme = new ColorScheme(Primary.Cyan900, Primary.Cyan800, Primary.Cyan700, Accent.Cyan700, TextShade.WHITE);

        public Themes Theme { get { return theme; } set { theme = value; Apply(); } }

        public ColorScheme ColorScheme { get { return colorScheme; } set { colorScheme = value; Apply(); } }

        public void AddFormToManage(MaterialForm form)
        {
            forms.Add(form);
            form.FormClosed += (s, e) => forms.Remove(form);
            Apply();
        }

        private void Apply()
        {
            foreach (MaterialForm form in forms)
            {
                form.BackColor = theme == Themes.LIGHT ? Color.FromArgb(242, 242, 242) : Color.FromArgb(51, 51, 51);
                form.Invalidate();
            }
        }
    }
}

namespace MaterialSkin.Controls
{
    public class MaterialForm : Form
    {
        /// <summary>
        /// The library's form also draws its own borderless frame and caption buttons, while this
        /// stub paints only the band and the title.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ColorScheme scheme = MaterialSkinManager.Instance.ColorScheme;
            using (Brush band = new SolidBrush(scheme.PrimaryColor))
            using (Brush text = new SolidBrush(scheme.TextColor))
            {
                e.Graphics.FillRectangle(band, 0, 0, ClientSize.Width, 60);
                e.Graphics.DrawString(Text, Font, text, 12, 20);
            }
        }
    }
}
