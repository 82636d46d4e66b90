/*
 * Holds return_value and the string array systemInfoResultValues; ToString gives back only
 * return_value as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_imsapiGetSystemInfos
	{
		public int return_value;
		public string[] systemInfoResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
