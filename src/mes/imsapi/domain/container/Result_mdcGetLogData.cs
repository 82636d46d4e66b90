/*
 * Holds return_value and the string array stationLogResultValues; ToString returns only the
 * return_value number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdcGetLogData
	{
		public int return_value;
		public string[] stationLogResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
