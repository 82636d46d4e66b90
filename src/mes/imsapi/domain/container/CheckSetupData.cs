/*
 * Holds the result of a setup check for one part in public fields. The defaults are empty strings,
 * 0 for the ints and longs, and 0.0 for the bin quantity.
 */
using sys = System;

namespace com.daltenor.mes.imsapi.domain.container
{
    public class CheckSetupData
    {
        public string partNumber = "";
        public string parentPartNumber = "";
        public string compName = "";
        public string materialBinNumber = "";
        public double materialBinQtyActual = 0;
        public string materialBinState = "";
        /// <summary>
        /// Kept as a long. Its unit is not set in this class, and the default is 0.
        /// </summary>
        public long expirationDate = 0;
        public string setupPosition = "";
        /// <summary>
        /// Also a long with the same default of 0, filled only by whatever code constructs the
        /// object.
        /// </summary>
        public long setupStartDate = 0;
        public int setupPositionActive = 0;
        public string machineGroup = "";
        public int returnCode = 0;

        public CheckSetupData()
        {
        }

        /// <summary>
        /// Takes twelve arguments in field order. Adjacent string and long parameters share a type,
        /// so their order must match the fields or values land in the wrong places.
        /// </summary>
        public CheckSetupData(string partNumber, string parentPartNumber, string compName, string materialBinNumber, double materialBinQtyActual, string materialBinState, long expirationDate, string setupPosition, long setupStartDate, int setupPositionActive, string machineGroup, int returnCode)
        {
            this.partNumber = partNumber;
            this.parentPartNumber = parentPartNumber;
            this.compName = compName;
            this.materialBinNumber = materialBinNumber;
            this.materialBinQtyActual = materialBinQtyActual;
            this.materialBinState = materialBinState;
            this.expirationDate = expirationDate;
            this.setupPosition = setupPosition;
            this.setupStartDate = setupStartDate;
            this.setupPositionActive = setupPositionActive;
            this.machineGroup = machineGroup;
            this.returnCode = returnCode;
        }   
    }
}
