/*
 * Carries only an integer return_value, and ToString renders that number as text.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  class Result_equSetLocation
  {
    public override string ToString() 
    {
      return return_value.ToString();
    }
    public int return_value;
  }
}
