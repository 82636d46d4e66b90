/*
 * Holds return_value and two string arrays, each null until set; ToString prints only
 * return_value.
 */
namespace com.daltenor.mes.imsapi.domain.container {
  class Result_configGetValues
  {
    public override string ToString() 
    {
      return return_value.ToString();
    }
    public int return_value;
    public string[] parameterResultValues;
    public string[] resultValues;
  }
}
