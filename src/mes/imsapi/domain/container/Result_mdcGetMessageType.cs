/*
 * Holds return_value and the string array messageTypeResultValues; ToString gives only the
 * return_value number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;

namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdcGetMessageType
	{
		public int return_value;
		public string[] messageTypeResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
