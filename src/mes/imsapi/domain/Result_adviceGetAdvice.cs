/*
 * Holds return_value and an Advice array that stays null until assigned; ToString prints only
 * return_value.
 */
using com.daltenor.mes.imsapi.domain.container;

namespace com.daltenor.mes.imsapi.domain.container {

  class Result_adviceGetAdvice
  {
    public override string ToString() 
    {
      return return_value.ToString();
    }
    public int return_value;
    public Advice[] adviceArray;
  }
}
