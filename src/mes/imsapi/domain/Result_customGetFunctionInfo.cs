/*
 * Holds return_value and four string arrays, for function, parameter, return and error code info,
 * each null until set; ToString prints only return_value.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  class Result_customGetFunctionInfo
  {
    public override string ToString() 
    {
      return return_value.ToString();
    }
    public int return_value;
    public string[] functionInfoResultValues;
    public string[] parameterInfoResultValues;
    public string[] returnInfoResultValues;
    public string[] errorCodeResultValues;
  }
}
