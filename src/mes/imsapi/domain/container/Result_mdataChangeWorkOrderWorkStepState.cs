/*
 * Holds return_value and the string array workstepResultValues; ToString shows only the
 * return_value number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataChangeWorkOrderWorkStepState
	{
		public int return_value;
		public string[] workstepResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
