/*
 * Holds a load value together with its BalancingType; setValue replaces both at once so the pair
 * stays matched.
 */
namespace com.daltenor.util.platform
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class LoadMeasure
    {
        private BalancingType type;
        private double value = 0;

        public LoadMeasure(double value, BalancingType type)
        {
            this.value = value;
            this.type = type;
        }

        public virtual void setValue(double value, BalancingType type)
        {
            this.value = value;
            this.type = type;
        }

        public virtual BalancingType getType()
        {
            return type;
        }

        public virtual double getValue()
        {
            return value;
        }
    }
}
