/*
 * Adds a float nr, min, max, nom, toleranz, unit and messtyp to the name, value and failCode that
 * ResultData also holds; all fields except nr and failCode are strings.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  public class ResultDataExtendedStruct {
    public float nr;
    public string name = "";
    public string value = "";
    public string min = "";
    public string max = "";
    public string nom = "";
    public string toleranz = "";
    public string unit = "";
    public int failCode;
    public string messtyp = "";

    public ResultDataExtendedStruct() {}

    /// <summary>
    /// The seven string parameters from name through unit are consecutive and compile in any order,
    /// so callers must follow this exact sequence.
    /// </summary>
    public ResultDataExtendedStruct(float nr, string name, string value, string min, string max, string nom, string toleranz, string unit, int failCode, string messtyp) {
      this.nr = nr;
      this.name = name;
      this.value = value;
      this.min = min;
      this.max = max;
      this.nom = nom;
      this.toleranz = toleranz;
      this.unit = unit;
      this.failCode = failCode;
      this.messtyp = messtyp;
    }
  }

}
