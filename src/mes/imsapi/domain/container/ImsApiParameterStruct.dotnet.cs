/*
 * Describes one parameter: its name, description and data type text, the names of a related
 * condition parameter and key parameter, a `hasKeys` flag and an integer direction.
 */
namespace com.daltenor.mes.imsapi.domain.container {
  public class ImsApiParameterStruct {



    public string paramName = "";

    public string paramDescr = "";

    public string dataType = "";

    public string conditionParamName = "";

    /// <summary>
    /// This field is not tied to `keyParamName`; each is set on its own.
    /// </summary>
    public bool hasKeys;

    public string keyParamName = "";

    /// <summary>
    /// This field holds a raw integer that defaults to 0; nothing in this class limits its range.
    /// </summary>
    public int direction;



    public ImsApiParameterStruct() {
    }

    public ImsApiParameterStruct(string paramName, string paramDescr, string dataType, string conditionParamName, bool hasKeys, string keyParamName, int direction) {
      this.paramName = paramName;
      this.paramDescr = paramDescr;
      this.dataType = dataType;
      this.conditionParamName = conditionParamName;
      this.hasKeys = hasKeys;
      this.keyParamName = keyParamName;
      this.direction = direction;
    }



  } // ImsApiParameterStruct



} // package
