/*
 * Holds return_value and one string array that is null until assigned; ToString prints only
 * return_value.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  class Result_attribGetAllAttributeValue
  {
    public override string ToString() 
    {
      return return_value.ToString();
    }
    public int return_value;
    public string[] attributeValueSearchResultValues;
  }
}
