/*
 * Holds one material bin's part, quantity, total quantity, work order, location, state,
 * expiration, date code, and cost with its cost base; new instances have empty strings and zeroed
 * numbers.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  public class MaterialBinData {
    public string materialBinNumber = "";
    public string partNumber = "";
    public double quantity;		
    public string workorderNumber = "";
    public string binLocationNr = "";
    public string binLocationDescr = "";
    public string state = "";
    public long expirationDate;
    public string dateCode = "";
    public double totalQuantity;
    public double cost;
    public int costBase;

    public MaterialBinData() {
    }

    /// <summary>
    /// Arguments are stored unchecked and in order; quantity comes before totalQuantity, the
    /// reverse of MaterialBinDataExt, and both are doubles, so swapping them compiles without
    /// error.
    /// </summary>
    public MaterialBinData(string materialBinNumber, string partNumber, double quantity, string workorderNumber, string binLocationNr, string binLocationDescr, string state, long expirationDate, string dateCode, double totalQuantity, double cost, int costBase)
      {
      this.materialBinNumber = materialBinNumber;
      this.partNumber = partNumber;
      this.quantity = quantity;
      this.workorderNumber = workorderNumber;
      this.binLocationNr = binLocationNr;
      this.binLocationDescr = binLocationDescr;
      this.state = state;
      this.expirationDate = expirationDate;
      this.dateCode = dateCode;
      this.totalQuantity = totalQuantity ;
      this.cost = cost;
      this.costBase = costBase;
    }
  }

}
