/*
 * Two plain min/max holders, one for floats and one for ints. Neither constructor nor setter
 * checks that Min does not exceed Max, so callers must keep that order.
 */
using System;

namespace EAA
{
    public class RangeF
    {
        float min;   /*instance variable minimum*/
        float max;   /*instance variable maximum*/

        /*methods*/
        public float Min
        {
            get { return min; }
            set { min = value; }
        }

        public float Max
        {
            get { return max; }
            set { max = value; }
        }

        public RangeF(float min, float max)
        {
            this.Min = min;
            this.Max = max;
        }

    }

    public class Range
    {
        int min;   /*instance variable minimum*/
        int max;   /*instance variable maximum*/

        /*methods*/
        public int Min
        {
            get { return min; }
            set { min = value; }
        }

        public int Max
        {
            get { return max; }
            set { max = value; }
        }

        public Range(int min, int max)
        {
            this.Min = min;
            this.Max = max;
        }

    }
}
