/*
 * A key and value pair of strings, both empty unless the second constructor sets them.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  public class KeyValue {
    public string key = "";
    public string value = "";

    public KeyValue() {
    }

    public KeyValue(string key, string value) {
      this.key = key;
      this.value = value;
    }
  }

}
