/*
 * Turns a picture into edges: each pixel becomes white when any of its in-bounds up, down, left or
 * right neighbours differs from it in lenght by at least epsilon, and black otherwise. hood
 * gathers those pixels with the centre pixel appended last, which newColor relies on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace cell
{
    class BorderAutomata : MaximumAutomata
    {

        public BorderAutomata(Bitmap source)
            : base(source)
        {

        }

        private double e;

        public double epsilon { get { return e; } set { e = value; } }

        protected override Color newColor(Color[] pixels)
        {
            if (pixels == null || pixels.Length <= 0)
                return Color.Black;

            // The centre pixel is the last element because hood adds it after the neighbours.
            double val = lenght(pixels[pixels.Length - 1]);
            for (int i = 0; i < pixels.Length - 1; i++)
            {
                // With epsilon left at its default of 0 this test always holds, so every pixel
                // that has a neighbour turns white.
                if (Math.Abs(lenght(pixels[i]) - val) >= epsilon)
                {
                    return Color.White;
                }
            }
            return Color.Black;
        }

        protected override Color[] hood(Bitmap bm, int x, int y)
        {
            List<Color> hood = new List<Color>();
            // Pixels on the image edge get fewer neighbours; a 1x1 bitmap yields only the centre,
            // so newColor returns black.
            if (x > 0) hood.Add(bm.GetPixel(x - 1, y));
            if (y > 0) hood.Add(bm.GetPixel(x, y - 1));
            if (x < bm.Width - 1) hood.Add(bm.GetPixel(x + 1, y));
            if (y < bm.Height - 1) hood.Add(bm.GetPixel(x, y + 1));
            hood.Add(bm.GetPixel(x, y));
            return hood.ToArray();
        }

    }
}
