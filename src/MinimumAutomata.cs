/*
 * Replaces each pixel with a colour of smallest lenght from the pixel set hood supplies, choosing
 * at random among ties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace cell
{
    class MinimumAutomata : MaximumAutomata
    {

        public MinimumAutomata(Bitmap source)
            : base(source)
        {

        }

        protected override Color newColor(Color[] pixels)
        {
            List<Color> min = new List<Color>();
            // White survives only if no pixel's lenght falls below 30000.
            min.Add(Color.White);
            double minLength = 30000;
            double curr;
            foreach (Color c in pixels)
            {
                curr = lenght(c);
                if (minLength > curr)
                {
                    // A strictly smaller lenght restarts the list, and the next line then adds
                    // that pixel; lenghts 5, 3, 3 leave the last two pixels.
                    min = new List<Color>();
                    minLength = curr;
                }
                if (minLength == curr) min.Add(c);
            }
            Color[] cs = min.ToArray();
            Random r = new Random();
            return cs[r.Next(cs.Length)];
        }
    }
}
