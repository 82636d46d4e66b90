/*
 * Holds return_value and two strings, serialNumberRef and serialNumberPos, which are null until
 * set; ToString prints only return_value.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  class Result_batchSplitBatchNumberToSerialNumber
  {
    public override string ToString() 
    {
      return return_value.ToString();
    }
    public int return_value;
    public string serialNumberRef;
    public string serialNumberPos;
  }
}
