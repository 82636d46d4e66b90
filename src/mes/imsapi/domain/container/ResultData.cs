/*
 * One named value as a string plus an integer failCode; the strings start empty and failCode at 0.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  public class ResultData {
    public string name = "";
    public string value = "";
    public int failCode;

    public ResultData() {
    }

    public ResultData(string name, string value, int failCode) {
      this.name = name;
      this.value = value;
      this.failCode = failCode;
    }
  }

}
