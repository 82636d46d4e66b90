/*
 * Holds return_value and a resultJson string that is null until set; ToString prints only
 * return_value.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  class Result_clientapiFindMachineGroup
  {
    public override string ToString() 
    {
      return return_value.ToString();
    }
    public int return_value;
    public string resultJson;
  }
}
