/*
 * Describes one unit: its station, serial number and position, an int level, the master and slave
 * serial numbers with their positions, plant, work order, part, bomVersion, bomIndex, bomInfo,
 * cadPartNumber and three free info strings. Compared with MergePartsData it adds the master and
 * slave positions, plantNumber and bomInfo, and its level is numeric. Defaults are empty strings
 * and 0.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  public class MergedUnitData {
    public string stationNumber = "";
    public string stationDesc = "";
    public string serialNumber = "";
    public string serialNumberPos = "";
    public int level;
    public string masterSerialNumber = "";
    public string masterSerialNumberPos = "";
    public string slaveSerialNumber = "";
    public string slaveSerialNumberPos = "";
    public string plantNumber = "";
    public string workorderNumber = "";
    public string partNumber = "";
    public string partDesc = "";
    public int bomVersion;
    public string bomIndex = "";
    public string bomInfo = "";
    public string cadPartNumber = "";
    /// <summary>
    /// info1 to info3 are plain text slots, and this class fixes no meaning for them.
    /// </summary>
    public string info1 = "";
    public string info2 = "";
    public string info3 = "";

    public MergedUnitData() {
    }
    /// <summary>
    /// Stores twenty arguments as given. Only level and bomVersion are ints, and they sit far
    /// apart, so shifting any of the string arguments compiles without error.
    /// </summary>
    public MergedUnitData(string stationNumber, string stationDesc, string serialNumber, string serialNumberPos, int level, string masterSerialNumber, string masterSerialNumberPos, string slaveSerialNumber, string slaveSerialNumberPos, string plantNumber, string workorderNumber, string partNumber, string partDesc, int bomVersion, string bomIndex, string bomInfo, string cadPartNumber, string info1, string info2, string info3) {
      this.stationNumber = stationNumber;
      this.stationDesc = stationDesc;
      this.serialNumber = serialNumber;
      this.serialNumberPos = serialNumberPos;
      this.level = level;
      this.masterSerialNumber = masterSerialNumber;
      this.masterSerialNumberPos = masterSerialNumberPos;
      this.slaveSerialNumber = slaveSerialNumber;
      this.slaveSerialNumberPos = slaveSerialNumberPos;
      this.plantNumber = plantNumber;
      this.workorderNumber = workorderNumber;
      this.partNumber = partNumber;
      this.partDesc = partDesc;
      this.bomVersion = bomVersion;
      this.bomIndex = bomIndex;
      this.bomInfo = bomInfo;
      this.cadPartNumber = cadPartNumber;
      this.info1 = info1;
      this.info2 = info2;
      this.info3 = info3;
    }
  }

}
