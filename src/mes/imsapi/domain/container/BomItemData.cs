/*
 * Carries one bill-of-materials line in public fields. Used with the parameterless constructor,
 * every string starts empty and every int, including the isProduct and isAlternative flags, starts
 * at 0.
 */
using sys = System;

namespace com.daltenor.mes.imsapi.domain.container
{
    public class BomItemData
    {
        public string partNumber = "";
        public string partDesc = "";
        public string secPartNumber = "";
        public string compName = "";
        public string process = "";
        public int processLayer = 0;
        public string processInfo = "";
        public string bomInfo = "";
        public int quantity = 0;
        public string unit = "";
        public int setup = 0;
        public int isProduct = 0;
        public int isAlternative = 0;

        public BomItemData()
        {
        }

        /// <summary>
        /// Takes thirteen arguments in field order. Many neighbouring parameters share a type, so
        /// swapped arguments still compile and fill the wrong fields.
        /// </summary>
        public BomItemData(string partNumber, string partDesc, string secPartNumber, string compName, string process, int processLayer, string processInfo, string bomInfo, int quantity, string unit, int setup, int isProduct, int isAlternative)
        {
            this.partNumber = partNumber;
            this.partDesc = partDesc;
            this.secPartNumber = secPartNumber;
            this.compName = compName;
            this.process = process;
            this.processLayer = processLayer;
            this.processInfo = processInfo;
            this.bomInfo = bomInfo;
            this.quantity = quantity;
            this.unit = unit;
            this.setup = setup;
            this.isProduct = isProduct;
            this.isAlternative = isAlternative;
        }   
    }
}
