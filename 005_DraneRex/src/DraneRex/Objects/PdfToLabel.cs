/*
 * Turns a PDF into a monochrome raster label made of printer command text. GetLabel (file path)
 * and GetLabelPdf (bytes) render page 0 through PDFtoImage and convert it to an Android Bitmap.
 * They then wrap FillLabel's output between a header line that sets the label height and a PRINT
 * line. FillLabel and FillLabelPart share the same 1-bit packing, with rows padded to whole bytes
 * and dark pixels set most significant bit first. FillLabelPart also cuts the image into bands of
 * at most 50 rows.
 */
using Android.Graphics;
using PDFtoImage;
using SkiaSharp.Views.Android;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DraneRex.Objects
{
    public class PdfToLabel
    {
        /// <summary>
        /// The file is opened read-only with shared read access and is closed before rendering, and
        /// any failure is rethrown to the caller. Example: a page rendered 400 dots tall gives
        /// header height 450.
        /// </summary>
        public static byte[] GetLabel(string filePathpdf)
        {
            byte[] Result = null;
            try
            {
                MemoryStream m = new MemoryStream();

                using (Stream stream = new FileStream(filePathpdf, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    stream.CopyTo(m);
                }
                // Renders at 203 DPI, unrotated, with full anti-aliasing.
                RenderOptions option = new RenderOptions(203, null, null, false, false, false, PdfRotation.Rotate0, PdfAntiAliasing.All, null, null, false);
                Bitmap bmp = Conversion.ToImage(m, false, null, 0, option).ToBitmap();
                //выставление печати

                List<byte> Label = new List<byte>();
                int h = bmp.Height;
                Label.AddRange(Encoding.ASCII.GetBytes($"! 0 200 200 {h + 50} 1\r\n"));
                // Compressed mode is requested, so the graphics section carries raw bytes rather
                // than hex text.
                Label.AddRange(FillLabel(bmp, 0, 0, true));
                Label.AddRange(Encoding.ASCII.GetBytes(" PRINT\r\n"));
                Result = Label.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
            return Result;

        }
        /// <summary>
        /// Produces the same output as GetLabel, but the stream wraps the caller's array instead of
        /// reading a file.
        /// </summary>
        public static byte[] GetLabelPdf(byte[] data)
        {
            byte[] Result = null;
            try
            {
                MemoryStream m = new MemoryStream(data);

                RenderOptions option = new RenderOptions(203, null, null, false, false, false, PdfRotation.Rotate0, PdfAntiAliasing.All, null, null, false);
                Bitmap bmp = Conversion.ToImage(m, false, null, 0, option).ToBitmap();
                //выставление печати

                List<byte> Label = new List<byte>();
                int h = bmp.Height;
                Label.AddRange(Encoding.ASCII.GetBytes($"! 0 200 200 {h + 50} 1\r\n"));
                Label.AddRange(FillLabel(bmp, 0, 0, true));
                Label.AddRange(Encoding.ASCII.GetBytes(" PRINT\r\n"));
                Result = Label.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
            return Result;

        }

        /// <summary>
        /// Emits one graphics command for the whole bitmap: command name, bytes per row, row count
        /// and position, then the pixel rows. With isCommpresed the rows are raw bytes. Otherwise
        /// each byte becomes two uppercase hex digits, so the uncompressed form is twice as long.
        /// </summary>
        public static byte[] FillLabel(Bitmap bmp, int xPosition, int yPosition, bool isCommpresed)
        {
            if (bmp == null)
            {
                throw new ArgumentNullException("bmp");
            }

            // Rounds the width up to a multiple of 8. Example: width 203 leaves remainder 3, so 5
            // is added to give 208, sent as 26 bytes per row. Width 200 yields 8 here, which the
            // check below turns back into 200.
            int newWidth = 8 - (bmp.Width % 8);

            if (newWidth == 8)
            {
                newWidth = bmp.Width;
            }
            else
            {
                newWidth += bmp.Width;
            }
            string commandValue = "EG";

            if (isCommpresed)
            {
                commandValue = "CG";
            }

            string header = $"{commandValue} {newWidth / 8} {bmp.Height} {xPosition} {yPosition} ";
            List<byte> data = new List<byte>();

            data.AddRange(Encoding.ASCII.GetBytes(header));
            header = string.Empty;

            for (int heightIndex = 0; heightIndex < bmp.Height; heightIndex++)
            {
                int bits = 0x80;
                int part = 0;

                for (int dataBits = 0; dataBits < newWidth; dataBits++)
                {
                    int grayValue;
                    if (dataBits < bmp.Width)
                    {
                        System.Drawing.Color color = System.Drawing.Color.FromArgb(bmp.GetPixel(dataBits, heightIndex));
                        // Inverts the average of red, green and blue so darker pixels score
                        // higher, and alpha is ignored. Example: RGB 100,100,100 scores 155 and
                        // prints; 200,200,200 scores 55 and stays blank.
                        grayValue = 255 - (color.R + color.G + color.B) / 3;
                    }
                    else
                    {
                        grayValue = 0;
                    }

                    if (grayValue >= 0x80)
                    {
                        part |= bits;
                    }

                    // The mask reaches 0 after eight pixels, completing a byte. Because newWidth
                    // is a multiple of 8, each row ends on a full byte.
                    bits >>= 1;

                    if (bits == 0)
                    {
                        if (isCommpresed)
                        {
                            byte value = (byte)part;
                            data.Add(value);
                        }
                        else
                        {
                            header += part.ToString("X2");
                        }
                        bits = 0x80;
                        part = 0;
                    }
                }
            }

            if (isCommpresed)
            {
                data.AddRange(Encoding.ASCII.GetBytes("\r\n"));
            }
            else
            {
                header += "\r\n";
                data.AddRange(Encoding.ASCII.GetBytes(header));
            }

            return data.ToArray();
        }
        /// <summary>
        /// Packs pixels like FillLabel but returns a series of graphics commands. Each command
        /// covers at most 50 rows and is placed at its band's first row.
        /// </summary>
        public static byte[] FillLabelPart(Bitmap bmp, int xPosition, int yPosition, bool isCommpresed)
        {
            if (bmp == null)
            {
                throw new ArgumentNullException("bmp");
            }

            int newWidth = 8 - (bmp.Width % 8);

            if (newWidth == 8)
            {
                newWidth = bmp.Width;
            }
            else
            {
                newWidth += bmp.Width;
            }
            string commandValue = "EG";

            if (isCommpresed)
            {
                commandValue = "CG";
            }
            int h = 0;

            string header = string.Empty;

            List<byte> Full = new List<byte>();
            List<byte> data = new List<byte>();

            for (int heightIndex = 0; heightIndex < bmp.Height; heightIndex++)
            {
                int bits = 0x80;
                int part = 0;

                for (int dataBits = 0; dataBits < newWidth; dataBits++)
                {
                    int grayValue;
                    if (dataBits < bmp.Width)
                    {
                        System.Drawing.Color color = System.Drawing.Color.FromArgb(bmp.GetPixel(dataBits, heightIndex));
                        grayValue = 255 - (color.R + color.G + color.B) / 3;
                    }
                    else
                    {
                        grayValue = 0;
                    }

                    if (grayValue >= 0x80)
                    {
                        part |= bits;
                    }

                    bits >>= 1;

                    if (bits == 0)
                    {
                        if (isCommpresed)
                        {
                            byte value = (byte)part;
                            data.Add(value);
                        }
                        else
                        {
                            header += part.ToString("X2");
                        }
                        bits = 0x80;
                        part = 0;
                    }
                }
                // A band closes when h reaches 49, which is its 50th row, or at the image's last
                // row. Example: for 120 rows the bands are 0-49, 50-99 and 100-119. The last band
                // has h 19, so it is sent 20 rows high at yPosition + 100.
                if (h == 49 || heightIndex == bmp.Height - 1)
                {
                    // In uncompressed mode the accumulated hex rows follow the command text. In
                    // compressed mode header is empty here and the raw bytes come next.
                    header = $"{commandValue} {newWidth / 8} {h + 1} {xPosition} {yPosition + heightIndex - h} " + header;
                    Full.AddRange(Encoding.ASCII.GetBytes(header));
                    if (isCommpresed)
                    {
                        Full.AddRange(data);
                    }
                    Full.AddRange(Encoding.ASCII.GetBytes("\r\n"));
                    header = string.Empty;
                    data = new List<byte>();
                    h = 0;
                }
                else
                {
                    h++;
                }
            }

            if (isCommpresed)
            {
                data.AddRange(Encoding.ASCII.GetBytes("\r\n"));
            }
            else
            {
                header += "\r\n";
                data.AddRange(Encoding.ASCII.GetBytes(header));
            }

            return Full.ToArray();
        }

        /// <summary>
        /// Reads cat.pcx from the License temp path and wraps it as a fixed 300-dot label with the
        /// image at 0,0. Any failure, including a missing file, is swallowed and null is returned.
        /// </summary>
        public static byte[] FillLabelPdx()
        {
            byte[] Result = null;
            try
            {
                MemoryStream m = new MemoryStream();
                var Data = File.ReadAllBytes(Path.Combine(DraneRex.Core.License.GetTempPath(), "cat.pcx"));

                List<byte> Label = new List<byte>();
                Label.AddRange(Encoding.ASCII.GetBytes($"! 0 200 200 300 1\r\n PCX 0 0\r\n"));
                Label.AddRange(Data);
                Label.AddRange(Encoding.ASCII.GetBytes(" PRINT\r\n"));
                Result = Label.ToArray();
            }
            catch (Exception)
            {
            }
            return Result;

        }
    }
}
