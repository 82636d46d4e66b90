/*
 * Holds one measured result tied to a workorder, workstep, station and process layer. The value,
 * min, max, nom and toleranz fields are strings, so any numeric comparison needs parsing first.
 */
using sys = System;

namespace com.daltenor.mes.imsapi.domain.container
{
    public class FailureResultData
    {
        public string workorderNumber = "";
        public int workstepNumber = 0;
        public string stationNumber = "";
        public int processLayer = 0;
        public int seqNumber = 0;
        public int nr = 0;
        public string name = "";
        public string type = "";
        public string messType = "";
        public string value = "";
        public string min = "";
        public string max = "";
        public string nom = "";
        public string toleranz = "";
        public string unit = "";
        /// <summary>
        /// Defaults to 0, like the other int fields, when the parameterless constructor is used.
        /// </summary>
        public int failCode = 0;

        public FailureResultData()
        {
        }

        /// <summary>
        /// Takes sixteen arguments in field order. Long runs of string parameters such as value,
        /// min, max and nom mean a swap compiles silently.
        /// </summary>
        public FailureResultData(string workorderNumber, int workstepNumber, string stationNumber, int processLayer, int seqNumber, int nr, string name, string type, string messType, string value, string min, string max, string nom, string toleranz, string unit, int failCode)
        {
            this.workorderNumber = workorderNumber;
            this.workstepNumber = workstepNumber;
            this.stationNumber = stationNumber;
            this.processLayer = processLayer;
            this.seqNumber = seqNumber;
            this.nr = nr;
            this.name = name;
            this.type = type;
            this.messType = messType;
            this.value = value;
            this.min = min;
            this.max = max;
            this.nom = nom;
            this.toleranz = toleranz;
            this.unit = unit;
            this.failCode = failCode;
        }   
    }
}
