/*
 * Lets the user pick a font family, size, bold, italic and decorations, with a live preview. The
 * caller sets the properties after construction, and the Loaded handler copies them into the
 * controls. Each change rebuilds the preview from the Chosen methods. OK writes those choices back
 * into the same properties only when the size text is valid. Parts hidden by Sizing, Styling or
 * Decorating hand back the values they were given, unchanged.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace FontSupplement
{
    public partial class FontDialog : Window
    {
        public FontFamily Font { get; set; } = SystemFonts.MessageFontFamily;
        public double Size { get; set; } = SystemFonts.MessageFontSize;
        public FontWeight Bold { get; set; } = FontWeights.Normal;
        public FontStyle Italic { get; set; } = FontStyles.Normal;
        public TextDecorationCollection Decorations { get; set; } = new TextDecorationCollection();
        public bool Sizing { get; set; } = true;
        public bool Styling { get; set; } = true;
        public bool Decorating { get; set; } = true;
        public double MinSize { get; set; } = 8;
        public double MaxSize { get; set; } = 72;
        public string SampleText { get; set; } = "AaBbCc 0123456789";

        public FontDialog()
        {
            // Callers set the properties after the constructor, so the controls take them once loaded.
            this.Loaded += new RoutedEventHandler(FontDialog_Loaded);
            InitializeComponent();
        }

        private void FontDialog_Loaded(object sender, RoutedEventArgs e)
        {
            SizePart.Visibility = Sizing ? Visibility.Visible : Visibility.Collapsed;
            StylePart.Visibility = Styling ? Visibility.Visible : Visibility.Collapsed;
            DecorationPart.Visibility = Decorating ? Visibility.Visible : Visibility.Collapsed;

            // The sorted list is bound first so that Items can be searched for the family whose
            // Source matches the given one. If none matches, nothing is selected and ChosenFont
            // falls back to Font.
            FamilyList.ItemsSource = Fonts.SystemFontFamilies.OrderBy(family => family.Source).ToList();
            foreach (FontFamily family in FamilyList.Items)
            {
                if (family.Source == Font.Source)
                {
                    FamilyList.SelectedItem = family;
                    FamilyList.ScrollIntoView(family);
                    break;
                }
            }

            // With the defaults 8 and 72 this offers the whole sizes 8 to 72. A given Size such as
            // 10.5 matches no listed item, but SizeBox still shows it.
            SizeList.ItemsSource = FontSizes.Between(MinSize, MaxSize);
            SizeList.SelectedItem = Size;
            SizeBox.Text = Size.ToString();

            // Any weight other than Normal ticks the box, so a given SemiBold comes back as Bold
            // once OK is pressed with styling shown.
            BoldCheck.IsChecked = Bold != FontWeights.Normal;
            ItalicCheck.IsChecked = Italic != FontStyles.Normal;
            foreach (CheckBox check in DecorationChecks.Children)
            {
                // Each check's Tag holds a decoration collection, and its first decoration's
                // location identifies the check. The check is ticked if any given decoration has
                // that same location.
                TextDecorationLocation location = ((TextDecorationCollection)check.Tag)[0].Location;
                check.IsChecked = Decorations.Any(decoration => decoration.Location == location);
            }

            Preview.Text = SampleText;
            UpdatePreview();
        }

        private void Part_Changed(object sender, RoutedEventArgs e)
        {
            UpdatePreview();
        }

        private void SizeList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedItem is null when the selection is cleared, and SizeBox then keeps the text
            // it already has.
            if (SizeList.SelectedItem != null)
            {
                SizeBox.Text = SizeList.SelectedItem.ToString();
            }
        }

        private void UpdatePreview()
        {
            double size;
            // While the size box holds no size the dialog takes, the preview keeps the last good one.
            if (TryChosenSize(out size))
            {
                Preview.FontSize = size;
            }
            Preview.FontFamily = ChosenFont();
            Preview.FontWeight = ChosenBold();
            Preview.FontStyle = ChosenItalic();
            Preview.TextDecorations = ChosenDecorations();
        }

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            double size;
            // A size outside the range keeps the dialog open, so nothing half chosen goes back.
            if (!TryChosenSize(out size))
            {
                SizeBox.Focus();
                return;
            }
            // Setting DialogResult to true also closes the dialog.
            Font = ChosenFont();
            Size = size;
            Bold = ChosenBold();
            Italic = ChosenItalic();
            Decorations = ChosenDecorations();
            DialogResult = true;
        }

        private FontFamily ChosenFont()
        {
            return FamilyList.SelectedItem as FontFamily ?? Font;
        }

        // A part that is not shown gives its value back as it was given.
        private bool TryChosenSize(out double size)
        {
            // Size is written first so that size is set even when sizing is hidden. When TryRead
            // fails, size holds no usable value, and both callers ignore it in that case.
            size = Size;
            return !Sizing || FontSizes.TryRead(SizeBox.Text, MinSize, MaxSize, out size);
        }

        private FontWeight ChosenBold()
        {
            return !Styling ? Bold : BoldCheck.IsChecked == true ? FontWeights.Bold : FontWeights.Normal;
        }

        private FontStyle ChosenItalic()
        {
            return !Styling ? Italic : ItalicCheck.IsChecked == true ? FontStyles.Italic : FontStyles.Normal;
        }

        private TextDecorationCollection ChosenDecorations()
        {
            if (!Decorating)
            {
                return Decorations;
            }
            TextDecorationCollection decorations = new TextDecorationCollection();
            foreach (CheckBox check in DecorationChecks.Children)
            {
                if (check.IsChecked == true)
                {
                    // Each ticked check adds its whole Tag collection, so the result is built
                    // fresh from the ticks and is never the given Decorations object.
                    decorations.Add((TextDecorationCollection)check.Tag);
                }
            }
            return decorations;
        }
    }
}
