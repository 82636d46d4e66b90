/*
 * Holds return_value, two string arrays that are null until set, and hasMore; ToString reports
 * only return_value and ignores the rest.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  class Result_apsGetWorkorderDetailsOptGroup
  {
    public override string ToString() 
    {
      return return_value.ToString();
    }
    public int return_value;
    public string[] apsGetWorkorderDetailsOptGroupResultValues;
    public string[] apsWorkorderOptimizationResultDataValues;
    public bool hasMore;
  }
}
