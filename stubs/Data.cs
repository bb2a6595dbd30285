// Stand-in for the Lv helper library's file and data part (Lv.IO, Lv.KeyedList,
// Lv.RandomDictionary, Lv.Data.Static, Lv.Log, Lv.FileEncoding, Lv.ImageWater and the namespaces
// src only imports), written from its callers in src (App/Collecting, App/Filters,
// App/MainForm*.cs, UrlExpansion).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Lv {
    public static class IO {
        /// <summary>The text of a file in the encoding its bytes show (BOM, UTF-8, else a guess); "" when it does not exist.</summary>
        public static string ReadFile(string path) {
            if (!File.Exists(path)) {
                return "";
            }
            byte[] data = File.ReadAllBytes(path);
            using (StreamReader reader = new StreamReader(new MemoryStream(data), GuessEncoding(data), true)) {
                return reader.ReadToEnd();
            }
        }

        /// <summary>The text of a file in the given encoding; "" when it does not exist.</summary>
        public static string ReadFile(string path, Encoding encoding) {
            if (!File.Exists(path)) {
                return "";
            }
            return File.ReadAllText(path, encoding);
        }

        /// <summary>Writes text to a file, creating its folder when needed.</summary>
        public static void SaveFile(string path, string text, Encoding encoding) {
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(dir);
            File.WriteAllText(path, text ?? "", encoding);
        }

        /// <summary>name without the characters a Windows or Unix file name cannot hold.</summary>
        public static string RemoveInvalidFileNameChars(string name) {
            StringBuilder sb = new StringBuilder();
            foreach (char c in name ?? "") {
                if (c >= ' ' && "\\/:*?\"<>|".IndexOf(c) < 0 && Array.IndexOf(Path.GetInvalidFileNameChars(), c) < 0) {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// The encoding of some text bytes: a BOM, else UTF-8 when they are valid UTF-8, else the
        /// Ude detector's guess when it is a multi-byte East Asian charset, else GB2312.
        /// </summary>
        internal static Encoding GuessEncoding(byte[] data) {
            if (data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF) {
                return Encoding.UTF8;
            }
            if (data.Length >= 2 && data[0] == 0xFF && data[1] == 0xFE) {
                return Encoding.Unicode;
            }
            if (data.Length >= 2 && data[0] == 0xFE && data[1] == 0xFF) {
                return Encoding.BigEndianUnicode;
            }
            try {
                new UTF8Encoding(false, true).GetString(data);
                return Encoding.UTF8;
            } catch (DecoderFallbackException) {
            }
            // Ude's single-byte guesses (Cyrillic, Latin…) are often wrong for short Chinese
            // texts, so only its multi-byte East Asian answers are taken.
            Ude.CharsetDetector detector = new Ude.CharsetDetector();
            detector.Feed(data, 0, data.Length);
            detector.DataEnd();
            string[] multiByte = { "gb18030", "big5", "euc-tw", "hz-gb-2312", "shift-jis", "euc-jp", "euc-kr" };
            if (detector.Charset != null && Array.IndexOf(multiByte, detector.Charset.ToLowerInvariant()) >= 0) {
                try {
                    return Encoding.GetEncoding(detector.Charset);
                } catch (ArgumentException) {
                }
            }
            return Encoding.GetEncoding("gb2312");
        }
    }

    /// <summary>A dictionary that keeps its entries in the order they were added; enumerated as DictionaryEntry.</summary>
    public class KeyedList : OrderedDictionary {
    }

    /// <summary>
    /// Synonym groups read from a text file, one group a line, words separated by commas or
    /// spaces; RandomReplace swaps words for random other words of their group.
    /// </summary>
    public class RandomDictionary {
        private static readonly Random random = new Random();
        private readonly Dictionary<string, string[]> groupOf = new Dictionary<string, string[]>();
        private readonly Regex allWords;
        private readonly Regex firstWords;

        public RandomDictionary(string path) {
            List<string> all = new List<string>();
            List<string> firsts = new List<string>();
            foreach (string line in IO.ReadFile(path).Split('\n')) {
                List<string> list = new List<string>();
                foreach (string word in line.Split(new char[] { ',', '，', ' ', '\t', '\r', '\u3000' }, StringSplitOptions.RemoveEmptyEntries)) {
                    if (!list.Contains(word)) {
                        list.Add(word);
                    }
                }
                string[] words = list.ToArray();
                if (words.Length < 2) {
                    continue;
                }
                for (int i = 0; i < words.Length; i++) {
                    if (!groupOf.ContainsKey(words[i])) {
                        groupOf.Add(words[i], words);
                        all.Add(words[i]);
                        if (i == 0) {
                            firsts.Add(words[i]);
                        }
                    }
                }
            }
            allWords = WordsRegex(all);
            firstWords = WordsRegex(firsts);
        }

        /// <summary>The program's data folder (ending in a separator), created when missing.</summary>
        public static string GetDataFileDir() {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Replaces each word of a group found in text with a random other word of its group, in
        /// one pass. With onlyFirst only each group's first word is looked for (one-way
        /// replacement); otherwise every word is (two-way).
        /// </summary>
        public string RandomReplace(string text, bool onlyFirst) {
            Regex words = onlyFirst ? firstWords : allWords;
            if (words == null || string.IsNullOrEmpty(text)) {
                return text;
            }
            return words.Replace(text, m => {
                string[] group = groupOf[m.Value];
                lock (random) {
                    string word;
                    do {
                        word = group[random.Next(group.Length)];
                    } while (word == m.Value);
                    return word;
                }
            });
        }

        private static Regex WordsRegex(List<string> words) {
            if (words.Count == 0) {
                return null;
            }
            // Longest first, so a word is not cut short by a shorter word it starts with.
            words.Sort((a, b) => b.Length.CompareTo(a.Length));
            return new Regex(string.Join("|", words.ConvertAll(Regex.Escape)));
        }
    }

    public static class Log {
        public enum MessageType {
            ERROR,
            Exception
        }

        private static readonly object sync = new object();

        /// <summary>Appends one line to Log/yyyyMMdd.log in the program folder and to stderr.</summary>
        public static void Write(string message, MessageType type, Exception exception, Type source) {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + type + "] "
                + (source != null ? source.FullName + ": " : "") + message
                + (exception != null ? " " + exception : "");
            lock (sync) {
                try {
                    string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"), line + Environment.NewLine, Encoding.UTF8);
                } catch (IOException) {
                } catch (UnauthorizedAccessException) {
                }
                Console.Error.WriteLine(line);
            }
        }
    }
}

namespace Lv.Data {
    public static class Static {
        /// <summary>The synonym groups: the names, without ".txt", of the text files in the data folder.</summary>
        public static List<string> GetExstantColFileNames() {
            List<string> names = new List<string>();
            foreach (string file in Directory.GetFiles(RandomDictionary.GetDataFileDir(), "*.txt")) {
                names.Add(Path.GetFileNameWithoutExtension(file));
            }
            names.Sort(StringComparer.OrdinalIgnoreCase);
            return names;
        }
    }
}

namespace Lv.FileEncoding.EncodingIdentity {
    /// <summary>Guesses the charset of some bytes; hands on to Ude's detector. Charset is "" when unknown.</summary>
    public class CharsetDetector {
        private readonly Ude.CharsetDetector detector = new Ude.CharsetDetector();

        public void Feed(Stream stream) {
            detector.Feed(stream);
        }

        public void DataEnd() {
            detector.DataEnd();
        }

        public string Charset {
            get { return detector.Charset ?? ""; }
        }
    }
}

namespace Lv.ImageWater {
    public enum MyImageFormat {
        Default
    }

    /// <summary>Watermark settings; only the format images are saved in is used.</summary>
    public class WaterConfig {
        public MyImageFormat SaveImageFormat { get; set; }
    }

    public class ImageWater {
        public WaterConfig WaterConfig { get; set; } = new WaterConfig();
    }
}

// Namespaces src only imports (App/MainForm.cs). A namespace reaches another assembly only
// through a type in it, hence one empty internal class each.
namespace Lv.Db {
    internal static class NamespaceMarker {
    }
}

namespace Lv.Sys {
    internal static class NamespaceMarker {
    }
}

namespace Lv.Net {
    internal static class NamespaceMarker {
    }
}

namespace Lv.Reg {
    internal static class NamespaceMarker {
    }
}
