/*
 * Holds a reason and an integer code as plain data; it does not derive from Exception, so it
 * cannot be thrown.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  public class MiiServerException 
  {
    public string reason = "";
    public int code;

    public MiiServerException()
    {
    }

    public MiiServerException(string reason, int code)
    {
      this.reason = reason;
      this.code = code;
    } 
  }
}
