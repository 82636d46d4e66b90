/*
 * Holds a reel's number, integer id and current quantity. The quantity is a double that defaults
 * to 0.
 */
using sys = System;

namespace com.daltenor.mes.imsapi.domain.container
{
    public class Feeder
    {
        public string reelNumber = "";
        public int reelId = 0;
        public double currentQty = 0;

        public Feeder()
        {
        }

        /// <summary>
        /// Copies the arguments without checking the quantity.
        /// </summary>
        public Feeder(string reelNumber, int reelId, double currentQty)
        {
            this.reelNumber = reelNumber;
            this.reelId = reelId;
            this.currentQty = currentQty;
        }   
    }
}
