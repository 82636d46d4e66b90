/*
 * Holds return_value and the string array failureDataResultValues; ToString shows only the
 * return_value number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataGetFailureDataForStation
	{
		public int return_value;
		public string[] failureDataResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
