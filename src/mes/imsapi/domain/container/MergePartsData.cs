/*
 * Holds one entry of station, serial number and position, parent and slave serial numbers, level,
 * work order, part number and description, bomVersion, bomIndex and cadPartNumber; strings start
 * empty and bomVersion at 0.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  public class MergePartsData {
    public string stationNumber = "";
    public string stationDesc = "";
    public string serialNumber = "";
    public string serialNumberPos = "";
    public string parentSerialNumber = "";
    public string slaveSerialNumber = "";
    /// <summary>
    /// Text rather than a number, while MergedUnitData keeps its level as an int.
    /// </summary>
    public string level = "";
    public string workorderNumber = "";
    public string partNumber = "";
    public string partDesc = "";
    public int bomVersion;
    public string bomIndex = "";
    public string cadPartNumber = "";

    public MergePartsData() {
    }
    /// <summary>
    /// Stores thirteen arguments unchecked; all of them except bomVersion are strings, so a shifted
    /// argument compiles silently.
    /// </summary>
    public MergePartsData(string stationNumber, string stationDesc, string serialNumber, string serialNumberPos, string parentSerialNumber, string slaveSerialNumber, string level, string workorderNumber, string partNumber, string partDesc, int bomVersion, string bomIndex, string cadPartNumber) {
      this.stationNumber = stationNumber;
      this.stationDesc = stationDesc;
      this.serialNumber = serialNumber;
      this.serialNumberPos = serialNumberPos;
      this.parentSerialNumber = parentSerialNumber;
      this.slaveSerialNumber = slaveSerialNumber;
      this.level = level;
      this.workorderNumber = workorderNumber;
      this.partNumber = partNumber;
      this.partDesc = partDesc;
      this.bomVersion = bomVersion;
      this.bomIndex = bomIndex;
      this.cadPartNumber = cadPartNumber;
    }
  }

}
