/*
 * Describes a part by number, description, secondary and group numbers, level, bomVersion,
 * bomIndex and cadPartNumber, with three long dates: validationDate, validFrom and validTo.
 * Strings default to empty and numbers to 0.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  public class ProductInfoData 
  {
    public string partNumber = "";
    public string partDesc = "";
    public string secPartNumber = "";
    public string partGrpNumber = "";
    public int level;
    public int bomVersion;
    public string bomIndex = "";
    public string cadPartNumber = "";
    public long validationDate;
    public long validFrom;
    public long validTo;

    public ProductInfoData() 
    {
    }

    /// <summary>
    /// Stores the arguments unchecked; no relation between validFrom and validTo is checked, and
    /// the three dates are adjacent longs, so swapping them compiles.
    /// </summary>
    public ProductInfoData(string partNumber, string partDesc, string secPartNumber, string partGrpNumber, int level, int bomVersion, string bomIndex, string cadPartNumber, long validationDate, long validFrom, long validTo) 
    {
      this.partNumber = partNumber;
      this.partDesc = partDesc;
      this.secPartNumber = secPartNumber;
      this.partGrpNumber = partGrpNumber;
      this.level = level;
      this.bomVersion = bomVersion;
      this.bomIndex = bomIndex;
      this.cadPartNumber = cadPartNumber;
      this.validationDate = validationDate;
      this.validFrom = validFrom;
      this.validTo = validTo;
    }
  }

}
