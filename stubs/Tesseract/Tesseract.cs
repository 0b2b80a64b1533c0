// Stand-in for the Tesseract NuGet package (the .NET wrapper of the Tesseract OCR engine), which is not served here.
// It holds only the members that OpticalCharacterRecognition.OCRHelper calls, and hands the recognition on to
// Debian's tesseract command (package tesseract-ocr), whose tsv output (tessedit_create_tsv) gives every recognised word with its box.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Tesseract
{
    public enum EngineMode
    {
        Default
    }

    public enum PageIteratorLevel
    {
        Word
    }

    public class TesseractEngine : IDisposable
    {
        private readonly string dataPath;
        private readonly string language;

        public TesseractEngine(string datapath, string language, EngineMode engineMode)
        {
            dataPath = datapath;
            this.language = language;
        }

        public Page Process(Pix image)
        {
            var startInfo = new System.Diagnostics.ProcessStartInfo("tesseract", $"\"{image.FilePath}\" stdout --tessdata-dir \"{dataPath}\" -l {language} -c tessedit_create_tsv=1")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };

            using (var process = System.Diagnostics.Process.Start(startInfo))
            {
                string tsv = process.StandardOutput.ReadToEnd();
                string errors = process.StandardError.ReadToEnd();
                process.WaitForExit();

                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException("tesseract failed: " + errors);
                }

                return new Page(tsv);
            }
        }

        public void Dispose()
        {
        }
    }

    public class Pix : IDisposable
    {
        internal string FilePath { get; }

        internal Pix(string filePath)
        {
            FilePath = filePath;
        }

        public void Dispose()
        {
            File.Delete(FilePath);
        }
    }

    public static class PixConverter
    {
        public static Pix ToPix(Bitmap image)
        {
            string filePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            image.Save(filePath, ImageFormat.Png);
            return new Pix(filePath);
        }
    }

    public class Page : IDisposable
    {
        private readonly List<string> words = new List<string>();
        private readonly List<Rectangle> wordBoxes = new List<Rectangle>();

        // tsv columns: level page_num block_num par_num line_num word_num left top width height conf text; level 5 is a word.
        internal Page(string tsv)
        {
            foreach (var line in tsv.Split('\n').Skip(1))
            {
                var fields = line.TrimEnd('\r').Split('\t');
                if (fields.Length == 12 && fields[0] == "5" && fields[11].Trim() != "")
                {
                    words.Add(fields[11].Trim());
                    wordBoxes.Add(new Rectangle(int.Parse(fields[6]), int.Parse(fields[7]), int.Parse(fields[8]), int.Parse(fields[9])));
                }
            }
        }

        public string GetText()
        {
            return string.Join(" ", words);
        }

        public List<Rectangle> GetSegmentedRegions(PageIteratorLevel level)
        {
            return wordBoxes;
        }

        public void Dispose()
        {
        }
    }
}
