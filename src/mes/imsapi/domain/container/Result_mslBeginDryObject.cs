/*
 * Holds return_value and the string array mslResultValues; ToString prints only the return_value
 * number as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mslBeginDryObject
	{
		public int return_value;
		public string[] mslResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
