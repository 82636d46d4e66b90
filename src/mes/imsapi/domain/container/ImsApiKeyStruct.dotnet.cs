/*
 * Describes one key through its name, description, data type text, version string and a required
 * flag.
 */
namespace com.daltenor.mes.imsapi.domain.container {
  public class ImsApiKeyStruct {



    public string keyName = "";

    public string keyDescr = "";

    public string dataType = "";

    public string sinceVersion = "";

    /// <summary>
    /// This field is a plain `bool`, so it is false unless the five-argument constructor sets it.
    /// </summary>
    public bool isRequired;


    public ImsApiKeyStruct() {
    }

    public ImsApiKeyStruct(string keyName, string keyDescr, string dataType, string sinceVersion, bool isRequired) {
      this.keyName = keyName;
      this.keyDescr = keyDescr;
      this.dataType = dataType;
      this.sinceVersion = sinceVersion;
      this.isRequired = isRequired;
    }



  } // ImsApiKeyStruct



} // package
