/*
 * Holds return_value and separate insert, update and delete result arrays, each null until
 * assigned; ToString prints only return_value.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  class Result_customModifyDbObjectData
  {
    public override string ToString() 
    {
      return return_value.ToString();
    }
    public int return_value;
    public string[] dbColumnInsertResultValues;
    public string[] dbColumnUpdateResultValues;
    public string[] dbColumnDeleteResultValues;
  }
}
