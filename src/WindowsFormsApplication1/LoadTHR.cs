/*
 * Builds fixed-size thumbnail bitmaps for a list of image files and reports progress through
 * static counters and flags shared in ThrController. The constructor copies the file list, stores
 * the cell size and clears the finish flag of its slot (1 or 2, chosen by isf). START walks the
 * list and calls make_cache for each path, which appends one framed, centred bitmap to bmp. Paths
 * that throw are removed from filesToLoad. The finish flag is set only if the loop ends without a
 * suspend request.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System;
using System.IO;

namespace WindowsFormsApplication1
{
    class LoadTHR
    {
        private int x, y;
        public Bitmap[] bmp;
        public string[] filesToLoad;
        private const int THUMBNAIL_DATA = 0x501B;
        private bool isFirst;

        /// <summary>
        /// Returns the thumbnail embedded in property item 0x501B when present, otherwise the full
        /// image; the source stream is left open in that case because an Image read from a stream
        /// needs it for its whole lifetime.
        /// </summary>
        private Image GetThumbnail(string path)
        {
            MemoryStream fs = new MemoryStream(File.ReadAllBytes(path));
            Image myImage = Image.FromStream(fs, false, false);
            //thumbnail is stored in the 0x501B property item - check if it exists
            bool thumbnailPropertyExists = false;
            for (int i = 0; i < myImage.PropertyIdList.Length; i++)
            {
                if (myImage.PropertyIdList[i] == THUMBNAIL_DATA)
                {
                    thumbnailPropertyExists = true;
                    break;
                }
            }
            if (!thumbnailPropertyExists)
            {
                return myImage; //no embedded thumbnail
            }
            //get the thumbnail as a byte array
            PropertyItem pi = myImage.GetPropertyItem(THUMBNAIL_DATA);
            fs.Close();
            myImage.Dispose();
            byte[] imageBytes = pi.Value;
            //write the array contents to a stream
            MemoryStream ms = new MemoryStream(imageBytes.Length);
            ms.Write(imageBytes, 0, imageBytes.Length);
            //instantiate an Image object from the stream
            return Image.FromStream(ms);
        }

        /// <summary>
        /// Wykonuje cache odnośnie pliku o zadanej ścieżce // wszystko z parametrów ThrController-a 
        /// </summary>
        /// <param name="file">Plik do wykonaniania cache</param>
        /// <returns>Wykonano</returns>
        public bool make_cache(String file)
        {
            // Cell sizes under 10 are raised to 10. Example: a 100x80 cell and a 400x200 image
            // give prop 2, szer 100, wys 50, drawn at offset (0,15).
            bool highQuality = ThrController.HighQuality; if (x < 10) x = 10; if (y < 10) y = 10;
            int w, h, szer, wys;
            double prop;
            Image image = GetThumbnail(file);
            w = image.Width;
            h = image.Height;
            prop = w / (h * 1.0);
            szer = x;
            // Fits to the cell width first; Math.Max keeps very wide images at least one pixel
            // tall.
            wys = Math.Max(1, Convert.ToInt32(szer / prop));
            // If the width fit is too tall, fits to the height instead, e.g. a 100x400 image in a
            // 100x80 cell becomes 20x80.
            if (wys > y) { wys = y; szer = Math.Max(1, Convert.ToInt32(wys * prop)); }
            if (szer > x) szer = x;
            // Images smaller than the fitted size are drawn at native size, so nothing is
            // upscaled.
            if (szer > w || wys > h) { szer = w; wys = h; }
            Bitmap bitmapOut1 = new Bitmap(x, y);
            Graphics g1 = Graphics.FromImage(bitmapOut1);
            if (highQuality)
            {
                g1.CompositingQuality = CompositingQuality.HighQuality;
                g1.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g1.SmoothingMode = SmoothingMode.HighQuality;
            }
            else
            {
                g1.CompositingQuality = CompositingQuality.HighSpeed;
                g1.InterpolationMode = InterpolationMode.Low;
                g1.SmoothingMode = SmoothingMode.HighSpeed;
            }
            using (SolidBrush brush = new SolidBrush(Color.White)) g1.FillRectangle(brush, 0, 0, x - 1, y - 1);
            using (Pen pen = new Pen(Color.DarkGray)) g1.DrawRectangle(pen, 0, 0, x - 1, y - 1);
            int _x = (x - szer) / 2;
            int _y = (y - wys) / 2;
            if (_x < 0) _x = 0;
            if (_y < 0) _y = 0;
            g1.DrawImage(image, _x, _y, szer, wys);
            // The frame is drawn again because an image reaching the cell edges would cover the
            // first one.
            using (Pen pen = new Pen(Color.DarkGray)) g1.DrawRectangle(pen, 0, 0, x - 1, y - 1);
            g1.Dispose();
            image.Dispose();
            // bmp grows by one entry per file that succeeds, so it can end up shorter than
            // filesToLoad.
            if (bmp == null) Array.Resize(ref bmp, 1); else Array.Resize(ref bmp, bmp.Length + 1);
            bmp[bmp.Length - 1] = (Bitmap)bitmapOut1.Clone();
            bitmapOut1.Dispose();
            return true;
        }

        /// <summary>
        /// The list is cloned so that later changes by the caller to its array do not alter what
        /// START iterates.
        /// </summary>
        internal LoadTHR(string[] _filesToLoad, bool isf, int _x, int _y)
        {
            filesToLoad = ((string[])_filesToLoad.Clone());
            isFirst = isf;
            if (isFirst) ThrController.T1_finish = false;
            else ThrController.T2_finish = false;
            x = _x; y = _y;
        }

        public void START()
        {
            if (filesToLoad != null)
                foreach (string f in filesToLoad)
                {
                    // foreach keeps iterating the array it started with, so reassigning
                    // filesToLoad here does not disturb the loop; every duplicate of a failing
                    // path is removed.
                    if (f != null) try { make_cache(f); } catch { filesToLoad = Array.FindAll(filesToLoad, n => n != f); }
                    // The counter advances even for null entries and failed files, so progress can
                    // reach the file count; suspending returns without setting the finish flag.
                    if (isFirst) { ThrController.T1_current++; if (ThrController.T1Suspend) return; } else { ThrController.T2_current++; if (ThrController.T2Suspend) return; }
                }
            if (isFirst) ThrController.T1_finish = true; else ThrController.T2_finish = true;
        }
    }
}
