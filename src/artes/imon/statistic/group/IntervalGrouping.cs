/*
 * Represents a statistics grouping interval parsed from text, where "*" maps to interval 0 and any
 * other value must be a non-negative integer. Instances compare and hash by interval value, and
 * ToString turns 0 back into "*", so parsing "*" or "0" yields equal groupings.
 */
using System;


namespace com.daltenor.artes.imon.statistic.group
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IntervalGrouping
    {
        private long interval;

        private IntervalGrouping(long interval)
        {
            // Negative values are rejected; zero is allowed and is shown as "*".
            if (interval < 0)
            {
                throw new System.ArgumentException("Invalid interval");
            }
            this.interval = interval;
        }

        public static IntervalGrouping parse(String value)
        {
            IntervalGrouping ig = null;
            if (value == null || value.Length == 0)
            {
                throw new System.ArgumentException("Invalid interval value");
            }
            try {
                int interval = 0;
                if (!value.Equals("*")) {
                    // Int32.Parse accepts a leading sign, so "-5" parses here and is then rejected
                    // by the constructor with ArgumentException.
                    interval = System.Int32.Parse(value);
                }
                ig = new IntervalGrouping(interval);
            } catch (FormatException )
            {
                throw new System.ArgumentException("Invalid interval value");
            }
            return ig;
        }

        public virtual long getInterval()
        {
            return interval;
        }

        public override int GetHashCode()
        {
            // Folds the high 32 bits into the low ones before truncating; for interval 60 the high
            // part is 0, giving hash 60.
            return (int)(interval ^ ((long)((ulong)interval >> 32)));
        }

        public override bool Equals(Object obj)
        {
            bool isEqual = false;
            if (obj != null && obj is IntervalGrouping)
            {
                IntervalGrouping grp = (IntervalGrouping)obj;
                isEqual = (this.getInterval() == grp.getInterval());
            }
            return isEqual;
        }

        public override String ToString()
        {
            String result = "*";
            if (interval > 0)
            {
                result = System.Convert.ToString(interval);
            }
            return result;
        }
    }
}
