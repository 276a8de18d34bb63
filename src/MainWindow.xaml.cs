/*
 * Lets the user restyle the SampleText box's font through either the Windows Forms font dialog or
 * a FontSupplement.FontDialog window. When the window loads, the box is set to MS Mincho with
 * underline and strikethrough. The Forms path turns WPF weight, style, decorations and size into a
 * System.Drawing font and back, converting size between 96-per-inch pixels and points. The other
 * path hands the WPF values to the dialog directly and copies them back. Both click handlers are
 * wired by the generated Connect method.
 */
using System.Windows;
using System.Windows.Media;

namespace FontSupplement_Sampler
{
    public partial class MainWindow
    {
        public MainWindow()
        {
            this.Loaded += new RoutedEventHandler(MainWindow_Loaded);
            InitializeComponent();
        }

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // These starting settings are what either dialog shows if it is opened before any
            // change.
            SampleText.FontFamily = new FontFamily("MS Mincho");
            SampleText.TextDecorations = new TextDecorationCollection {
                TextDecorations.Underline,
                TextDecorations.Strikethrough
            };
        }

        private void FormsFont_Click(object sender, RoutedEventArgs e)
        {
            System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;

            // Any weight other than Normal, such as SemiBold, maps to Bold; in the same way,
            // Oblique maps to Italic.
            if (SampleText.FontWeight != FontWeights.Normal)
            {
                style = style | System.Drawing.FontStyle.Bold;
            }
            if (SampleText.FontStyle != FontStyles.Normal)
            {
                style = style | System.Drawing.FontStyle.Italic;
            }
            // Decorations are matched by location only, so overline or baseline decorations add no
            // flag.
            foreach (TextDecoration decoration in SampleText.TextDecorations)
            {
                switch (decoration.Location)
                {
                    case TextDecorationLocation.Underline:
                        style = style | System.Drawing.FontStyle.Underline;
                        break;
                    case TextDecorationLocation.Strikethrough:
                        style = style | System.Drawing.FontStyle.Strikeout;
                        break;
                }
            }

            // WPF sizes are in pixels, so a 16 px box opens the dialog at 12 pt.
            System.Windows.Forms.FontDialog dlg = new System.Windows.Forms.FontDialog {
                Font = new System.Drawing.Font(SampleText.FontFamily.ToString(), PixelToPoint(SampleText.FontSize), style)
            };

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SampleText.FontFamily = new FontFamily(dlg.Font.FontFamily.Name);
                SampleText.FontSize = PointToPixel(dlg.Font.Size);
                SampleText.FontWeight = dlg.Font.Bold ? FontWeights.Bold : FontWeights.Normal;
                SampleText.FontStyle = dlg.Font.Italic ? FontStyles.Italic : FontStyles.Normal;
                // A fresh collection drops the old decorations, and the flags the dialog returns
                // are then added to the collection read back from the property.
                SampleText.TextDecorations = new TextDecorationCollection();
                TextDecorationCollection decorations = SampleText.TextDecorations;
                if (dlg.Font.Strikeout)
                {
                    decorations.Add(TextDecorations.Strikethrough);
                }
                if (dlg.Font.Underline)
                {
                    decorations.Add(TextDecorations.Underline);
                }
            }
        }

        private float PixelToPoint(double value)
        {
            // At 96 px and 72 pt per inch, 16 px gives 16 / 96 * 72 = 12 pt.
            return (float)(value / 96 * 72);
        }

        private double PointToPixel(float value)
        {
            // This is the inverse: 12 pt gives 12 / 72 * 96 = 16 px.
            return value / 72.0 * 96;
        }

        private void SupplementFont_Click(object sender, RoutedEventArgs e)
        {
            // The dialog is seeded from the box's current settings, and its size choices are
            // bounded to 8.5–29.4.
            FontSupplement.FontDialog dlg = new FontSupplement.FontDialog {
                Owner = this,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                Title = "フォントを選んでね",
                Font = SampleText.FontFamily,
                Size = SampleText.FontSize,
                Bold = SampleText.FontWeight,
                Italic = SampleText.FontStyle,
                Decorations = SampleText.TextDecorations,
                Sizing = true,
                Styling = true,
                Decorating = true,
                MinSize = 8.5,
                MaxSize = 29.4,
                SampleText = "0123456789 aAbBcCdDeEfF" + "\r\n" + "あいうえお アイウエオ"
            };

            // ShowDialog returns a nullable bool, so both false and null leave the box unchanged.
            if (dlg.ShowDialog() == true)
            {
                SampleText.FontFamily = dlg.Font;
                SampleText.FontSize = dlg.Size;
                SampleText.FontWeight = dlg.Bold;
                SampleText.FontStyle = dlg.Italic;
                SampleText.TextDecorations = dlg.Decorations;
            }
        }
    }
}
