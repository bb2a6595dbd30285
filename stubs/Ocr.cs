// Stand-in for the Lv helper library's OCR part (Lv.OCR.OCRProject), written from its callers in
// src (App/MainForm.LoadSave.cs, App/MainForm.Handlers.cs: the *.ocr settings files of the OCR filter).
// Recognition runs Debian's tesseract program.
using System;
using System.Diagnostics;
using System.Text;
using System.Xml;

namespace Lv.OCR {
    /// <summary>
    /// The settings of an .ocr file, kept as its XML: &lt;OCRProject Language="eng" /&gt;. Other
    /// attributes and children are kept as they were read.
    /// </summary>
    public class OCRProject {
        private readonly XmlDocument doc = new XmlDocument();

        private OCRProject() {
            doc.AppendChild(doc.CreateElement("OCRProject"));
        }

        /// <summary>The tesseract language, e.g. "eng" or "chi_sim"; "eng" when not set.</summary>
        public string Language {
            get {
                string lang = doc.DocumentElement.GetAttribute("Language");
                return lang == "" ? "eng" : lang;
            }
        }

        /// <summary>Reads an .ocr file's text; an empty text gives the default settings.</summary>
        public static OCRProject LoadXml(string xml) {
            OCRProject p = new OCRProject();
            if (!string.IsNullOrEmpty(xml)) {
                p.doc.XmlResolver = null;
                p.doc.LoadXml(xml);
            }
            return p;
        }

        public string ToXmlString() {
            return doc.OuterXml;
        }

        /// <summary>The text tesseract reads in an image file, trimmed.</summary>
        public string Recognize(string imagePath) {
            ProcessStartInfo info = new ProcessStartInfo("tesseract", "\"" + imagePath + "\" stdout -l " + Language);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            info.StandardOutputEncoding = Encoding.UTF8;
            using (Process process = Process.Start(info)) {
                // Read stderr on another thread so neither pipe can fill up and block tesseract.
                var error = process.StandardError.ReadToEndAsync();
                string text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0) {
                    throw new InvalidOperationException("tesseract failed: " + error.Result.Trim());
                }
                return text.Trim();
            }
        }
    }
}
