/*
 * Describes one equipment setup in public fields. It holds identifying strings, three free info
 * strings, a status and three remaining-life counters, and all of them default to empty or 0.
 */
using sys = System;

namespace com.daltenor.mes.imsapi.domain.container
{
    public class EquipmentSetupData
    {
        public string equipmentNumber = "";
        public string equipmentIndex = "";
        public string equipmentNumberExt = "";
        public string equipmentDescription = "";
        public string info1 = "";
        public string info2 = "";
        public string info3 = "";
        public int status = 0;
        /// <summary>
        /// The three counters below, like this one, are ints whose meaning is set by the code that
        /// fills them. Each starts at 0.
        /// </summary>
        public int secondsBeforeExpiration = 0;
        public int usagesBeforeExpiration = 0;
        public int failuresBeforeExpiration = 0;

        public EquipmentSetupData()
        {
        }

        /// <summary>
        /// Takes eleven arguments in field order. Seven leading strings and four trailing ints sit
        /// next to each other, so a swap within either group still compiles.
        /// </summary>
        public EquipmentSetupData(string equipmentNumber, string equipmentIndex, string equipmentNumberExt, string equipmentDescription, string info1, string info2, string info3, int status, int secondsBeforeExpiration, int usagesBeforeExpiration, int failuresBeforeExpiration)
        {
            this.equipmentNumber = equipmentNumber;
            this.equipmentIndex = equipmentIndex;
            this.equipmentNumberExt = equipmentNumberExt;
            this.equipmentDescription = equipmentDescription;
            this.info1 = info1;
            this.info2 = info2;
            this.info3 = info3;
            this.status = status;
            this.secondsBeforeExpiration = secondsBeforeExpiration;
            this.usagesBeforeExpiration = usagesBeforeExpiration;
            this.failuresBeforeExpiration = failuresBeforeExpiration;
        }   
    }
}
