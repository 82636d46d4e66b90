/*
 * Holds return_value and four string arrays, for transport order, production order, picking and
 * commission values, each null until set; ToString prints only return_value.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  class Result_crpGetTransportOrder
  {
    public override string ToString() 
    {
      return return_value.ToString();
    }
    public int return_value;
    public string[] transportOrderResultValues;
    public string[] productionOrderResultValues;
    public string[] pickingItemResultValues;
    public string[] commissionItemResultValues;
  }
}
