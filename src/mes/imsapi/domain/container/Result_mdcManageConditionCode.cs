/*
 * Holds return_value and the string array manageConditionCodeResultValues; ToString prints only
 * the return_value number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdcManageConditionCode
	{
		public int return_value;
		public string[] manageConditionCodeResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
