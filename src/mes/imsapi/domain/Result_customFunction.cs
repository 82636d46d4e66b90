/*
 * Holds return_value, an outArgs array and customErrorString, both null until set; ToString prints
 * only return_value.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  class Result_customFunction
  {
    public override string ToString() 
    {
      return return_value.ToString();
    }
    public int return_value;
    public string[] outArgs;
    public string customErrorString;
  }
}
