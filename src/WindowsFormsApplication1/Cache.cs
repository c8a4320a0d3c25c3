using System.Drawing;
using System.Windows.Forms;
using System;
namespace WindowsFormsApplication1
{
    class cache
    {
        public bool ThumbnailCallback()
        {
            return true;
        }
        public System.Drawing.Bitmap make_cache(string file, int x, int y)
        {
            int width, height, target_x, target_y;
            double ratio;
            System.Drawing.Image main_image = System.Drawing.Image.FromFile(file);
            width = main_image.Width; //wspolrzedna x oryginalu
            height = main_image.Height;// wspolrzedna y oryginalu
            ratio = width / (height * 1.0); //ratio oryginalu
            target_x = x;
            // Example: a 400x200 picture in a 100x100 box gives ratio 2, so target_y is 50 and the
            // box is not exceeded.
            target_y = Math.Max(1, Convert.ToInt32(target_x / ratio)); //wysokosc obrazu docelowego w zaleznosci do ratio oryginalu i x
            if (target_y > y) //jezeli target_y jest wieksze od wspolrzednej y
            {
                target_y = y; //to target y najwieksze na tyle na ile pozwala wspolrzedna y
                target_x = Math.Max(1, Convert.ToInt32(target_y * ratio)); //i zmiany x w zaleznosci do y
            }
            // Rounding target_y * ratio can push the width one pixel past x, so it is clamped
            // here.
            if (target_x > x) //ten fragment pomaga kiedy np. cache zrobimy x:100, y:200
            {
                target_x = x;
            }
            x = target_x;
            y = target_y;
            // Going back to the original size keeps its proportions, so the picture is never
            // enlarged.
            if (x > width || y > height)
            {
                x = width;
                y = height;
            }
            System.Drawing.Bitmap new_image = new Bitmap(x, y);
            System.Drawing.SolidBrush brush = new SolidBrush(Color.White);
            Graphics g = Graphics.FromImage(new_image);
            //quality settings
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            //do rysowania
            g.FillRectangle(brush, 0, 0, x, y);
            g.DrawImage(main_image, 0, 0, x, y);
            //disposing element
            main_image.Dispose();
            brush.Dispose();
            g.Dispose();

            return new_image;
        }
    }
}
