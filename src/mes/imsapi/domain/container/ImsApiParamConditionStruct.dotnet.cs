/*
 * Holds one condition value together with its description and version string; all three fields
 * default to empty strings.
 */
namespace com.daltenor.mes.imsapi.domain.container {
  public class ImsApiParamConditionStruct {



    public string conditionValue = "";

    public string conditionDescr = "";

    public string sinceVersion = "";


    public ImsApiParamConditionStruct() {
    }

    /// <summary>
    /// The values are assigned as passed; null is not replaced by an empty string.
    /// </summary>
    public ImsApiParamConditionStruct(string conditionValue, string conditionDescr, string sinceVersion) {
      this.conditionValue = conditionValue;
      this.conditionDescr = conditionDescr;
      this.sinceVersion = sinceVersion;
    }



  } // ImsApiParamConditionStruct



} // package
