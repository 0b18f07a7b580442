using System;
using System.IO;
using System.Linq;
using System.Text;
using DraneRex.Objects;
using SkiaSharp;
using Xunit;

namespace DraneRex.Tests.App
{
    /// <summary>
    /// A PDF page turned into label-printer commands (rendered at 203 dpi, one 1-bit graphic)
    /// </summary>
    public class PdfToLabelTests
    {
        [Fact]
        public void AOnePagePdfBecomesALabelOfThePageSizeWithItsDarkPartSet()
        {
            // a 144 x 72 pt page (2 x 1 inch) whose upper half is black
            var pdf = new MemoryStream();
            using (var doc = SKDocument.CreatePdf(pdf))
            {
                SKCanvas canvas = doc.BeginPage(144, 72);
                canvas.Clear(SKColors.White);
                canvas.DrawRect(0, 0, 144, 36, new SKPaint { Color = SKColors.Black });
                doc.EndPage();
            }

            byte[] label = PdfToLabel.GetLabelPdf(pdf.ToArray());

            string text = Encoding.ASCII.GetString(label);
            // At 203 dpi, 144 pt (2 in) gives 406 dots and 72 pt (1 in) gives 203.
            int width = 406, height = 203;
            // (406 + 7) / 8 = 51 bytes a row. The last byte holds 6 pixels and 2 padding bits, so
            // the first-row check skips it.
            int rowBytes = (width + 7) / 8;
            string head = $"! 0 200 200 {height + 50} 1\r\nCG {rowBytes} {height} 0 0 ";
            Assert.StartsWith(head, text);
            Assert.EndsWith("\r\n PRINT\r\n", text);
            // 2 + 8 is the 10 bytes of "\r\n PRINT\r\n" after the graphic.
            Assert.Equal(head.Length + rowBytes * height + 2 + 8, label.Length);
            byte[] first = label.Skip(head.Length).Take(rowBytes).ToArray();
            byte[] last = label.Skip(head.Length + rowBytes * (height - 1)).Take(rowBytes).ToArray();
            // Set bits are dark. The top row lies in the black half and the bottom row in the
            // white half.
            Assert.All(first.Take(rowBytes - 1), b => Assert.Equal(0xFF, b));
            Assert.All(last, b => Assert.Equal(0, b));
        }
    }
}
