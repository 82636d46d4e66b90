/*
 * Groups station credentials, user credentials, client, registrationType and systemIdentifier as
 * seven strings, and each one starts as an empty string.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  public class IMSApiSessionValidationStruct {
    public string stationNumber = "";
    public string stationPassword = "";
    public string user = "";
    public string password = "";
    public string client = "";
    public string registrationType = "";
    public string systemIdentifier = "";

    public IMSApiSessionValidationStruct() {
    }

    /// <summary>
    /// Copies each argument as given, so a null argument replaces the empty-string default with
    /// null; all seven parameters are strings, so a swapped order still compiles.
    /// </summary>
    public IMSApiSessionValidationStruct(string stationNumber, string stationPassword, string user, string password, string client, string registrationType, string systemIdentifier) {
      this.stationNumber = stationNumber;
      this.stationPassword = stationPassword;
      this.user = user;
      this.password = password;
      this.client = client;
      this.registrationType = registrationType;
      this.systemIdentifier = systemIdentifier;
    }
  }

}
