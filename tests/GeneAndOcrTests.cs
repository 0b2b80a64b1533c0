/*
 * Checks gene identifier mapping and the image path that boxes found words in red. The image tests
 * draw text onto a white bitmap saved as a temporary PNG, then pass that path and a search phrase
 * to ProcessImageWithOCR inside Sbml.ClosingMessageBoxes, so any message box the call opens is
 * closed. They judge the returned bitmap by whether exact red pixels appear in given column
 * ranges.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Xunit;

namespace BioNexusSentinel.Tests
{
    public class GeneAndOcrTests
    {
        [Fact]
        public void EnsemblIdsMapToHgncSymbols()
        {
            var symbols = HGNCMapper.GetGeneSymbols(new List<string> { "ENSG00000254647", "ENSG00000141510", "ENSG00000000000" });

            // Three identifiers go in and two symbols come out, so an identifier without a mapping
            // is left out of the result rather than giving a null or empty entry.
            Assert.Equal(new[] { "TP53", "INS" }, symbols);
        }

        private static string WriteImage(string text)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
            using (var bitmap = new Bitmap(600, 120))
            using (var g = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 32))
            {
                g.Clear(Color.White);
                // Drawing starts at x = 20, and the red-box test's column ranges assume that at
                // this font size the first word ends before x = 250 and the second lies between
                // 300 and 600.
                g.DrawString(text, font, Brushes.Black, 20, 30);
                bitmap.Save(path);
            }
            return path;
        }

        private static bool IsRed(Bitmap bitmap, int fromX, int toX)
        {
            for (int x = fromX; x < toX; x++)
            {
                for (int y = 0; y < bitmap.Height; y++)
                {
                    // The whole ARGB value is compared, so only fully opaque pure red counts;
                    // anti-aliased black text never matches.
                    if (bitmap.GetPixel(x, y).ToArgb() == Color.Red.ToArgb())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        [Fact]
        public void PhraseWordsFoundInImageAreBoxedInRed()
        {
            Bitmap result = null;
            string path = WriteImage("hexokinase glucose");
            Sbml.ClosingMessageBoxes(() => result = OpticalCharacterRecognition.OCRHelper.ProcessImageWithOCR(path, "glucose"));

            Assert.NotNull(result);
            // Only the word matching the phrase may be boxed, so the left part holding the first
            // word must have no red while the right part must have some.
            Assert.False(IsRed(result, 0, 250));
            Assert.True(IsRed(result, 300, 600));
        }

        [Fact]
        public void ImageWithoutWordsGivesNoBitmap()
        {
            // The variable starts non-null, so the Null assertion proves that the call returned
            // null and did not just leave the variable unassigned.
            Bitmap result = new Bitmap(1, 1);
            string path = WriteImage("");
            Sbml.ClosingMessageBoxes(() => result = OpticalCharacterRecognition.OCRHelper.ProcessImageWithOCR(path, "glucose"));

            Assert.Null(result);
        }
    }
}
