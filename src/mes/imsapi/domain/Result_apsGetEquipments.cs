/*
 * Holds return_value, a string array that is null until set, and a hasMore flag; ToString prints
 * only return_value.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  class Result_apsGetEquipments
  {
    public override string ToString() 
    {
      return return_value.ToString();
    }
    public int return_value;
    public string[] apsGetEquipmentsResultValues;
    public bool hasMore;
  }
}
