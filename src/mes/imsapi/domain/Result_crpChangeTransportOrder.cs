/*
 * Holds return_value and three upload result string arrays, each null until assigned; ToString
 * prints only return_value.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  class Result_crpChangeTransportOrder
  {
    public override string ToString() 
    {
      return return_value.ToString();
    }
    public int return_value;
    public string[] productionOrderUploadResult;
    public string[] pickingItemUploadResult;
    public string[] commissionItemUploadResult;
  }
}
