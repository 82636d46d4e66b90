/*
 * Holds return_value and four separate string arrays, each null until set; ToString shows only
 * return_value, so the array contents never appear in it.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  class Result_attribGetAttributeClass
  {
    public override string ToString() 
    {
      return return_value.ToString();
    }
    public int return_value;
    public string[] classResultValues;
    public string[] classTypeResultValues;
    public string[] classItemResultValues;
    public string[] classItemConditionResultValues;
  }
}
