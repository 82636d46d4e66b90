/*
 * Places a component by reference number and name within a panel position. The ints default to 0
 * and the name to empty.
 */
using sys = System;

namespace com.daltenor.mes.imsapi.domain.container
{
    public class CompPosition
    {
        public int compReference = 0;
        public string compName = "";
        public int panelPosition = 0;

        public CompPosition()
        {
        }

        /// <summary>
        /// Copies the three arguments as given.
        /// </summary>
        public CompPosition(int compReference, string compName, int panelPosition)
        {
            this.compReference = compReference;
            this.compName = compName;
            this.panelPosition = panelPosition;
        }   
    }
}
