using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Xunit;

namespace FontSupplement.Tests
{
    public class BuildTests
    {
        private static readonly string Root = Path.GetFullPath(Path.Combine(ThisFile(), "..", ".."));
        private static readonly string Output = Path.Combine(Root, "src", "bin", "Debug", "net48");

        private static string ThisFile([CallerFilePath] string path = "")
        {
            return path;
        }

        // Without its BAML a window's InitializeComponent fails when the window opens.
        [Theory]
        [InlineData("FontSupplement_Sampler.exe", "mainwindow.baml")]
        [InlineData("FontSupplement.dll", "fontdialog.baml")]
        public void ViewIsEmbedded(string file, string baml)
        {
            Assembly assembly = Assembly.LoadFrom(Path.Combine(Output, file));
            string name = Path.GetFileNameWithoutExtension(file) + ".g.resources";
            List<string> keys = new List<string>();
            using (ResourceReader reader = new ResourceReader(assembly.GetManifestResourceStream(name)))
            {
                IDictionaryEnumerator entries = reader.GetEnumerator();
                while (entries.MoveNext())
                {
                    keys.Add((string)entries.Key);
                }
            }
            Assert.Contains(baml, keys);
        }

        // The checked-in MainWindow.g.cs is compiled instead of the markup compiler's, so nothing
        // but this compares its connection ids with what MainWindow.xaml holds.
        [Fact]
        public void MainWindowConnectsAsTheCheckedInCode()
        {
            Assert.Equal(Connections(Path.Combine(Root, "src", "MainWindow.g.cs")),
                Connections(Path.Combine(Root, "src", "obj", "Debug", "net48", "MainWindow.g.cs")));
        }

        private static List<string> Connections(string path)
        {
            return Regex.Matches(File.ReadAllText(path), @"case (\d+):.*?this\.(\w+)", RegexOptions.Singleline)
                .Select(match => match.Groups[1].Value + " " + match.Groups[2].Value)
                .ToList();
        }

        // Ends given either way round, as 29.4 and 8.5 here, still offer and take 9 to 29.
        [Fact]
        public void SizesRunFromTheSmallerEndToTheLarger()
        {
            System.Type sizes = Assembly.LoadFrom(Path.Combine(Output, "FontSupplement.dll")).GetType("FontSupplement.FontSizes", true);
            List<double> offered = (List<double>)sizes.GetMethod("Between").Invoke(null, new object[] { 29.4, 8.5 });
            Assert.Equal(Enumerable.Range(9, 21).Select(size => (double)size), offered);

            MethodInfo tryRead = sizes.GetMethod("TryRead");
            // The dialog reads the size in the user's culture, so the texts are written in it too.
            foreach (string text in new[] { 8.5.ToString(), 29.4.ToString() })
            {
                Assert.True((bool)tryRead.Invoke(null, new object[] { text, 29.4, 8.5, null }), text);
            }
            foreach (string text in new[] { "", 8.4.ToString(), 29.5.ToString(), double.NaN.ToString() })
            {
                Assert.False((bool)tryRead.Invoke(null, new object[] { text, 29.4, 8.5, null }), text);
            }
        }
    }
}
