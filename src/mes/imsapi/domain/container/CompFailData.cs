/*
 * Describes one failed component in public fields, with empty strings and 0 as the defaults.
 */
using sys = System;

namespace com.daltenor.mes.imsapi.domain.container
{
    public class CompFailData
    {
        public string compName = "";
        public string compPartNumber = "";
        public string failureType = "";
        public string failureCause = "";
        public string infoText = "";
        public int processLayer = 0;
        /// <summary>
        /// An int, so it holds whatever number the caller passes, with 0 as the default.
        /// </summary>
        public int repair = 0;

        public CompFailData()
        {
        }

        /// <summary>
        /// Takes seven arguments in field order and copies them without checks.
        /// </summary>
        public CompFailData(string compName, string compPartNumber, string failureType, string failureCause, string infoText, int processLayer, int repair)
        {
            this.compName = compName;
            this.compPartNumber = compPartNumber;
            this.failureType = failureType;
            this.failureCause = failureCause;
            this.infoText = infoText;
            this.processLayer = processLayer;
            this.repair = repair;
        }   
    }
}
