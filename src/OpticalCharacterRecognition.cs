using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Tesseract;

namespace BioNexusSentinel
{
    class OpticalCharacterRecognition
    {
        /// <summary>
        /// Needs the "eng" trained data in a tessData folder beside the executable; the engine is
        /// created per call and disposed before returning.
        /// </summary>
        public class OCRHelper
        {
            /// <summary>
            /// Processes an image using Tesseract OCR and draws bounding boxes around words in the image that match
            /// the words in the specified phrase.
            /// </summary>
            /// <param name="imagePath">The path to the input image.</param>
            /// <param name="desiredPhrase">The phrase to search for in the recognized words.</param>
            /// <returns>A bitmap with bounding boxes drawn around matching words.</returns>
            public static Bitmap ProcessImageWithOCR(string imagePath, string desiredPhrase)
            {
                // Set up Tesseract OCR
                using (var engine = new TesseractEngine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tessData"), "eng", EngineMode.Default))
                {
                    // Load the image from the file path
                    using (var stream = new MemoryStream(File.ReadAllBytes(imagePath)))
                    {
                        // Decoding from an in-memory copy keeps the file on disk unlocked; the
                        // stream stays open as long as the bitmap, which GDI+ needs.
                        using (var image = new Bitmap(stream))
                        {
                            // Tesseract reads Pix images, so the bitmap is converted before
                            // processing.
                            using (var img = PixConverter.ToPix(image))
                            {
                                // Perform OCR on the image
                                using (var page = engine.Process(img))
                                {
                                    // Analyze the OCR result
                                    string recognizedText = page.GetText();

                                    // Get word bounding boxes
                                    List<Rectangle> wordBoundingBoxes = page.GetSegmentedRegions(PageIteratorLevel.Word);

                                    // Check if any words were recognized
                                    if (wordBoundingBoxes.Count > 0)
                                    {
                                        // Sanitize the recognized text by removing line breaks and extra leading and trailing whitespace.
                                        string recognizedTextInLine = Regex.Replace(recognizedText, @"\s+", " ").Trim();

                                        // Split the recognized text into words
                                        List<string> words = new List<string>(recognizedTextInLine.Split(' '));

                                        // Draw bounding boxes around the matching words in the image
                                        Bitmap resultImage = new Bitmap(image);
                                        // Boxes are drawn on a copy so the decoded source bitmap
                                        // can be disposed with its using block.
                                        using (Graphics g = Graphics.FromImage(resultImage))
                                        {
                                            Pen pen = new Pen(Color.Red, 4);
                                            pen.DashStyle = DashStyle.Solid;

                                            // The i-th word of the split text is paired with the
                                            // i-th word region, so this relies on both coming in
                                            // the same order and number.
                                            for (int i = 0; i < words.Count; i++)
                                            {
                                                // Matching is a case-sensitive substring test
                                                // against the whole phrase, so "cat" matches inside
                                                // "concatenate".
                                                string word = words[i];
                                                // Check if the word matches any word in the desired phrase
                                                if (desiredPhrase.IndexOf(word) > -1)
                                                {
                                                    // Draw a bounding box around the recognized word
                                                    Rectangle boundingBox = wordBoundingBoxes[i];
                                                    g.DrawRectangle(pen, boundingBox);
                                                }
                                                else
                                                {
                                                    // Retry with "Il" read as "1"
                                                    string wordWithMisrecognition = word.Replace("Il", "1");
                                                    // For example "Il0" becomes "10" and is then
                                                    // searched for again in the phrase.
                                                    if (desiredPhrase.IndexOf(wordWithMisrecognition) > -1)
                                                    {
                                                        // Draw a bounding box around the recognized word
                                                        Rectangle boundingBox = wordBoundingBoxes[i];
                                                        g.DrawRectangle(pen, boundingBox);
                                                    }
                                                }
                                            }

                                            // Show a success message
                                            MessageBox.Show("Bounding boxes drawn for recognized words.");
                                        }

                                        // The caller receives this bitmap and must dispose it.
                                        return resultImage;
                                    }
                                    else
                                    {
                                        // Show a message when no words are recognized
                                        MessageBox.Show("No recognized words found in the image.");
                                    }
                                }
                            }
                        }
                    }
                }
                // Null means no word regions were found, so callers must check for it.
                return null;
            }
        }
    }
}
