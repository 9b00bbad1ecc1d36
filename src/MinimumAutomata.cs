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
            List<Color> max = new List<Color>();
            max.Add(Color.White);
            double maxS = 30000;
            double curr;
            foreach (Color c in pixels)
            {
                curr = lenght(c);
                if (maxS > curr)
                {
                    max = new List<Color>();
                    maxS = curr;
                }
                if (maxS == curr) max.Add(c);
            }
            Color[] cs = max.ToArray();
            Random r = new Random();
            int num = r.Next(cs.Length);

            return cs[num];
        }
    }
}
