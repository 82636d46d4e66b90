/*
 * Holds return_value and the string array mslResultValues; ToString gives back only the
 * return_value number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mslStopObjectExpiration
	{
		public int return_value;
		public string[] mslResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
