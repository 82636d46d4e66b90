/*
 * Bundles a sessionId, a persId and a locale; the empty constructor leaves both ids at 0 and the
 * locale as an empty string.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  public class IMSApiSessionContextStruct {
    public long sessionId;
    public long persId;
    public string locale = "";

    public IMSApiSessionContextStruct() {
    }

    public IMSApiSessionContextStruct(long sessionId, long persId, string locale) {
      this.sessionId = sessionId;
      this.persId = persId;
      this.locale = locale;
    }
  }

}
