/*
 * Holds return_value and the string array partDataResultValues; ToString returns only the
 * return_value number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataGetPartData
	{
		public int return_value;
		public string[] partDataResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
