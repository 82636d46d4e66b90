/*
 * Names one piece of equipment by number and index, and both are empty strings by default.
 */
using sys = System;

namespace com.daltenor.mes.imsapi.domain.container
{
    public class EquipmentPrepareData
    {
        public string equipmentNumber = "";
        public string equipmentIndex = "";

        public EquipmentPrepareData()
        {
        }

        /// <summary>
        /// Copies both arguments unchanged, including null.
        /// </summary>
        public EquipmentPrepareData(string equipmentNumber, string equipmentIndex)
        {
            this.equipmentNumber = equipmentNumber;
            this.equipmentIndex = equipmentIndex;
        }   
    }
}
