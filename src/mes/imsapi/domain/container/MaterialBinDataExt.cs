/*
 * Carries the material bin fields of MaterialBinData, partly under other names (materialBinState
 * for state, binLocationNumber for binLocationNr). It adds supplier number and name, chargeNr,
 * weNumber, createDate, stamp, changeDate and five classification strings. No inheritance or
 * conversion connects it to MaterialBinData in this code. Strings start empty and numeric fields
 * at 0.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  public class MaterialBinDataExt {
    public string materialBinNumber = "";
    public string partNumber = "";
    /// <summary>
    /// Declared and passed before quantity, the opposite of MaterialBinData; both are doubles, so a
    /// swapped pair compiles silently and mixes up the two amounts.
    /// </summary>
    public double totalQuantity;		
    public double quantity;
    public string supplierNumber = "";
    public string supplierName = "";
    public string chargeNr = "";
    public string dateCode = "";
    public long expirationDate;
    public string materialBinState = "";
    public string binLocationNumber = "";
    public string binLocationDescr = "";
    public double cost;
    public int costBase;
    public string weNumber = "";
    /// <summary>
    /// createDate, stamp and changeDate are plain longs, and this class fixes no unit or epoch for
    /// them.
    /// </summary>
    public long createDate;
    public long stamp;
    public long changeDate;
    /// <summary>
    /// The five classification fields are independent strings, each empty by default.
    /// </summary>
    public string classification1 = "";
    public string classification2 = "";
    public string classification3 = "";
    public string classification4 = "";
    public string classification5 = "";

    public MaterialBinDataExt() {
    }

    /// <summary>
    /// Stores twenty-three positional arguments exactly as given, with no null or range checks.
    /// Several neighbouring parameters share a type, such as the long dates and the classification
    /// strings, so a misordered call still compiles.
    /// </summary>
    public MaterialBinDataExt(string materialBinNumber, string partNumber, double totalQuantity, double quantity, string supplierNumber, string supplierName, string chargeNr, string dateCode, long expirationDate, string materialBinState, string binLocationNumber, string binLocationDescr, double cost, int costBase, string weNumber, long createDate, long stamp, long changeDate, string classification1, string classification2, string classification3, string classification4, string classification5) {
      this.materialBinNumber = materialBinNumber;
      this.partNumber = partNumber;
      this.totalQuantity = totalQuantity;
      this.quantity = quantity;
      this.supplierNumber = supplierNumber;
      this.supplierName = supplierName;
      this.chargeNr = chargeNr;
      this.dateCode = dateCode;
      this.expirationDate = expirationDate;
      this.materialBinState = materialBinState;
      this.binLocationNumber = binLocationNumber;
      this.binLocationDescr = binLocationDescr;
      this.cost = cost;
      this.costBase = costBase;
      this.weNumber = weNumber;
      this.createDate = createDate;
      this.stamp = stamp;
      this.changeDate = changeDate;
      this.classification1 = classification1;
      this.classification2 = classification2;
      this.classification3 = classification3;
      this.classification4 = classification4;
      this.classification5 = classification5;
    }
  }

}
