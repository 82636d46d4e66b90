/*
 * Holds return_value and three string arrays for route, segment and segment transport order
 * values, each null until set; ToString prints only return_value.
 */
namespace com.daltenor.mes.imsapi.domain.container {
  class Result_crpGetRoute
  {
    public override string ToString() 
    {
      return return_value.ToString();
    }
    public int return_value;
    public string[] routeResultValues;
    public string[] routeSegmentResultValues;
    public string[] routeSegmentTransportOrderResultValues;
  }
}
