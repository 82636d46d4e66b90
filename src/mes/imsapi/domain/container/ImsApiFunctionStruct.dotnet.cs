/*
 * Plain data holder that describes one API function by its name, description, group name and
 * version string; any field not set by a caller stays an empty string.
 */
namespace com.daltenor.mes.imsapi.domain.container {
  public class ImsApiFunctionStruct {



    public string functionName = "";

    public string functionDescr = "";

    public string groupName = "";

    public string sinceVersion = "";


    public ImsApiFunctionStruct() {
    }

    /// <summary>
    /// The values are copied as given, so passing null stores null in place of the empty default.
    /// </summary>
    public ImsApiFunctionStruct(string functionName, string functionDescr, string groupName, string sinceVersion) {
      this.functionName = functionName;
      this.functionDescr = functionDescr;
      this.groupName = groupName;
      this.sinceVersion = sinceVersion;
    }



  } // ImsApiFunctionStruct



} // package
