/*
 * Holds return_value and the string array workplanDataResultValues; ToString returns only the
 * return_value number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataGetWorkplanData
	{
		public int return_value;
		public string[] workplanDataResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
