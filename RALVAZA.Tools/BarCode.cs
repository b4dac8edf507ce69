/*
 * Draws a Code 39 bar code into a new bitmap. The constructor wraps the text in '*' and rejects
 * any inner character that is outside the supported set or is '*'. GenBarImage first sums the
 * element widths to size the bitmap, then paints the even-indexed elements of each pattern as
 * black bars on white. The caller gets a clone, and the instance keeps the original until Dispose.
 */
using System;
using System.Drawing;

namespace RALVAZA.BarCodeTools
{
    /// <summary>A Code 39 bar code image of a text (upper-cased, wrapped in the start/stop character '*'): each
    /// character is five bars and four spaces, three of them wide, with a narrow space between characters.</summary>
    public class BarCode39Image : IDisposable
    {
        public const int Narrow = 2, Wide = 5, Quiet = 20;
        private const string Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. *$/+%";
        // Per character: bar, space, bar, ... (9 elements), 1 = wide.
        private static readonly string[] Patterns =
        {
            "000110100", "100100001", "001100001", "101100000", "000110001", "100110000", "001110000", "000100101",
            "100100100", "001100100", "100001001", "001001001", "101001000", "000011001", "100011000", "001011000",
            "000001101", "100001100", "001001100", "000011100", "100000011", "001000011", "101000010", "000010011",
            "100010010", "001010010", "000000111", "100000110", "001000110", "000010110", "110000001", "011000001",
            "111000000", "010010001", "110010000", "011010000", "010000101", "110000100", "011000100", "010010100",
            "010101000", "010100010", "010001010", "000101010"
        };
        private readonly string _text;
        private readonly int _height;
        private Bitmap _image;

        public BarCode39Image(string text, int height)
        {
            _text = "*" + (text ?? "").ToUpperInvariant() + "*";
            // The check runs from 1 to before the last index so that the added start and stop '*'
            // pass; a null text becomes "**".
            for (int i = 1; i < _text.Length - 1; i++)
                if (Chars.IndexOf(_text[i]) < 0 || _text[i] == '*') throw new ArgumentException("条形码不能包含字符 " + _text[i]);
            _height = height;
        }

        public Bitmap GenBarImage()
        {
            // Example: "A" becomes "*A*", three characters, giving 40 quiet pixels plus 2 gaps of
            // 2. Each pattern with three wide elements then adds 3*5 + 6*2 = 27.
            int width = 2 * Quiet + (_text.Length - 1) * Narrow;
            foreach (char c in _text)
                foreach (char e in Patterns[Chars.IndexOf(c)]) width += e == '1' ? Wide : Narrow;
            _image = new Bitmap(width, _height);
            using (Graphics g = Graphics.FromImage(_image))
            {
                g.Clear(Color.White);
                int x = Quiet;
                foreach (char c in _text)
                {
                    string p = Patterns[Chars.IndexOf(c)];
                    for (int i = 0; i < p.Length; i++)
                    {
                        int w = p[i] == '1' ? Wide : Narrow;
                        if (i % 2 == 0) g.FillRectangle(Brushes.Black, x, 0, w, _height);
                        x += w;
                    }
                    // This is the narrow gap between characters, counted in width as (length - 1)
                    // gaps; after the last character it falls into the right quiet zone.
                    x += Narrow;
                }
            }
            return (Bitmap)_image.Clone();
        }

        public void Dispose()
        {
            if (_image != null) _image.Dispose();
            _image = null;
        }
    }
}
