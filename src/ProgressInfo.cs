/*
 * Event arguments holding a whole percentage, built from current and max, a ready value, or a
 * fraction.
 */
using System;

namespace cell
{
    public class ProgressInfo : EventArgs
    {
        public int progress;
        public ProgressInfo(int current, int max)
        {
            if (max == 0)
            {
                progress = 0;
                return;
            }
            // Truncates toward zero: 1 of 3 gives 33.
            progress = (int) ((double)current / max * 100);
        }

        public ProgressInfo(int progress)
        {
            this.progress = progress;
        }

        public ProgressInfo(double f)
        {
            // A fraction of 0.5 gives 50.
            progress = (int) (f * 100);
        }
    }
}
