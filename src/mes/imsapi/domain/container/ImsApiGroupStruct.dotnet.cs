/*
 * Simple container for a group's name and description, with both values starting as empty strings.
 */
namespace com.daltenor.mes.imsapi.domain.container {
  public class ImsApiGroupStruct {



    public string groupName = "";

    public string groupDescr = "";


    public ImsApiGroupStruct() {
    }

    /// <summary>
    /// The arguments are stored without any checks.
    /// </summary>
    public ImsApiGroupStruct(string groupName, string groupDescr) {
      this.groupName = groupName;
      this.groupDescr = groupDescr;
    }



  } // ImsApiGroupStruct



} // package
