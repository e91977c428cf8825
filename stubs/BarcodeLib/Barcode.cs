// Stand-in for BarcodeLib (BarcodeLib.Barcode, TYPE, SaveTypes): draws a barcode of a text to a Bitmap and saves it.
// Only the symbology the callers ask for is encoded: CODE128 (code sets A, B and C, switching to set C for runs of
// digits; check symbol modulo 103).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace BarcodeLib
{
    /// <summary>Barcode symbologies.</summary>
    public enum TYPE
    {
        CODE128
    }

    /// <summary>Image file formats for SaveImage.</summary>
    public enum SaveTypes
    {
        JPG
    }

    public class Barcode
    {
        private string _rawData;
        private TYPE _type;
        private Image _encodedImage;

        public Barcode(string data, TYPE type)
        {
            _rawData = data;
            _type = type;
        }

        /// <summary>Draws the barcode of the data as black bars on white, filling the given size (it is widened when the
        /// bars need more pixels than given, at one pixel per module). The image is kept for SaveImage.</summary>
        public Image Encode(TYPE type, string data, int width, int height)
        {
            if (data == null)
                throw new ArgumentNullException("data");
            if (width <= 0 || height <= 0)
                throw new ArgumentOutOfRangeException(width <= 0 ? "width" : "height");
            _type = type;
            _rawData = data;

            string modules = Code128.Modules(data);
            int moduleWidth = Math.Max(1, width / modules.Length);
            int imageWidth = Math.Max(width, modules.Length);
            int left = (imageWidth - modules.Length * moduleWidth) / 2;

            var bmp = new Bitmap(imageWidth, height, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                for (int i = 0; i < modules.Length; i++)
                    if (modules[i] == '1')
                        g.FillRectangle(Brushes.Black, left + i * moduleWidth, 0, moduleWidth, height);
            }
            if (_encodedImage != null)
                _encodedImage.Dispose();
            _encodedImage = bmp;
            return bmp;
        }

        /// <summary>Saves the image last drawn by Encode (or, if none yet, draws the data given to the constructor at 300x150).</summary>
        public void SaveImage(string filename, SaveTypes filetype)
        {
            if (_encodedImage == null)
                Encode(_type, _rawData, 300, 150);
            _encodedImage.Save(filename, ImageFormat.Jpeg);
        }
    }

    /// <summary>Code 128 symbol values and bar patterns.</summary>
    internal static class Code128
    {
        // Bar/space widths (in modules) of symbol values 0..105, bar first; 106 is the stop pattern.
        private static readonly string[] Widths =
        {
            "212222", "222122", "222221", "121223", "121322", "131222", "122213", "122312", "132212", "221213",
            "221312", "231212", "112232", "122132", "122231", "113222", "123122", "123221", "223211", "221132",
            "221231", "213212", "223112", "312131", "311222", "321122", "321221", "312212", "322112", "322211",
            "212123", "212321", "232121", "111323", "131123", "131321", "112313", "132113", "132311", "211313",
            "231113", "231311", "112133", "112331", "132131", "113123", "113321", "133121", "313121", "211331",
            "231131", "213113", "213311", "213131", "311123", "311321", "331121", "312113", "312311", "332111",
            "314111", "221411", "431111", "111224", "111422", "121124", "121421", "141122", "141221", "112214",
            "112412", "122114", "122411", "142112", "142211", "241211", "221114", "413111", "241112", "134111",
            "111242", "121142", "121241", "114212", "124112", "124211", "411212", "421112", "421211", "212141",
            "214121", "412121", "111143", "111341", "131141", "114113", "114311", "411113", "411311", "113141",
            "114131", "311141", "411131", "211412", "211214", "211232", "2331112"
        };

        private const int CodeC = 99, CodeB = 100, CodeA = 101, StartA = 103, StartB = 104, StartC = 105, Stop = 106;

        private enum Set { A, B, C }

        /// <summary>The symbol values of the data, from the start symbol to the check symbol (the stop is not included).</summary>
        public static List<int> Values(string data)
        {
            foreach (char ch in data)
                if (ch > 127)
                    throw new ArgumentException("Code 128 encodes ASCII characters only: '" + ch + "'.", "data");

            var values = new List<int>();
            int i = 0;
            Set set;
            if (DigitRun(data, 0) >= 4 || (data.Length == 2 && DigitRun(data, 0) == 2))
            {
                set = Set.C;
                values.Add(StartC);
            }
            else if (data.Length > 0 && data[0] < 32)
            {
                set = Set.A;
                values.Add(StartA);
            }
            else
            {
                set = Set.B;
                values.Add(StartB);
            }

            while (i < data.Length)
            {
                if (set == Set.C)
                {
                    if (DigitRun(data, i) >= 2)
                    {
                        values.Add((data[i] - '0') * 10 + (data[i + 1] - '0'));
                        i += 2;
                        continue;
                    }
                    set = data[i] < 32 ? Set.A : Set.B;
                    values.Add(set == Set.A ? CodeA : CodeB);
                    continue;
                }

                // In set A or B: go to set C for a run of at least 4 digits that ends the data, or 6 elsewhere;
                // an odd run leaves its first digit in the current set.
                int run = DigitRun(data, i);
                if (run >= 4 && (i + run == data.Length || run >= 6))
                {
                    if (run % 2 == 1)
                    {
                        values.Add(Value(data[i], set));
                        i++;
                    }
                    set = Set.C;
                    values.Add(CodeC);
                    continue;
                }

                char c = data[i];
                if (set == Set.B && c < 32)
                {
                    set = Set.A;
                    values.Add(CodeA);
                }
                else if (set == Set.A && c >= 96)
                {
                    set = Set.B;
                    values.Add(CodeB);
                }
                values.Add(Value(c, set));
                i++;
            }

            int sum = values[0];
            for (int k = 1; k < values.Count; k++)
                sum += values[k] * k;
            values.Add(sum % 103);
            return values;
        }

        /// <summary>The barcode as a string of modules, '1' for bar and '0' for space, from start to stop.</summary>
        public static string Modules(string data)
        {
            var sb = new System.Text.StringBuilder();
            List<int> values = Values(data);
            values.Add(Stop);
            foreach (int v in values)
            {
                string w = Widths[v];
                for (int k = 0; k < w.Length; k++)
                    sb.Append(k % 2 == 0 ? '1' : '0', w[k] - '0');
            }
            return sb.ToString();
        }

        private static int Value(char c, Set set)
        {
            if (set == Set.A)
                return c < 32 ? c + 64 : c - 32;
            return c - 32;
        }

        private static int DigitRun(string data, int start)
        {
            int n = 0;
            while (start + n < data.Length && data[start + n] >= '0' && data[start + n] <= '9')
                n++;
            return n;
        }
    }
}
