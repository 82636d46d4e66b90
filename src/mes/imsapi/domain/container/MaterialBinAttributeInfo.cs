/*
 * Ties one attribute's number, description, value and code to a material bin, which is named by
 * both snrMatId and materialBinNumber; strings default to empty, ints to 0.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  public class MaterialBinAttributeInfo {
    public int snrMatId;
    public string materialBinNumber = "";
    public int attributeNumber;
    public string attributeDesc = "";
    public string attributeValue = "";
    public string attributeCode = "";

    public MaterialBinAttributeInfo() {
    }

    /// <summary>
    /// Stores each argument as passed, with no check that snrMatId and materialBinNumber refer to
    /// the same bin.
    /// </summary>
    public MaterialBinAttributeInfo(int snrMatId, string materialBinNumber, int attributeNumber, string attributeDesc, string attributeValue, string attributeCode) {
      this.snrMatId = snrMatId;
      this.materialBinNumber = materialBinNumber;
      this.attributeNumber = attributeNumber;
      this.attributeDesc = attributeDesc;
      this.attributeValue = attributeValue;
      this.attributeCode = attributeCode;
    }
  }

}
