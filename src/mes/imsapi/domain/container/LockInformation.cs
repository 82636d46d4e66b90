/*
 * Records a lockName against a serial number, its position and a work order, with a lock count;
 * the strings start empty and the count at 0.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  public class LockInformation {
    public int serialNumberLockCount;
    public string serialNumber = "";
    public string serialNumberPos = "";
    public string lockName = "";
    public string workorderNumber = "";

    public LockInformation() {
    }

    /// <summary>
    /// Takes the count last although it is declared first; values are stored unchecked, null
    /// included.
    /// </summary>
    public LockInformation(string serialNumber, string serialNumberPos, string lockName, string workorderNumber, int serialNumberLockCount) {
      this.serialNumber = serialNumber;
      this.serialNumberPos = serialNumberPos;
      this.lockName = lockName;
      this.workorderNumber = workorderNumber;
      this.serialNumberLockCount = serialNumberLockCount;
    }
  }

}
