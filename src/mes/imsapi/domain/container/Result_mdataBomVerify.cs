/*
 * Holds return_value and the string array bomResultValues; ToString prints only the return_value
 * number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataBomVerify
	{
		public int return_value;
		public string[] bomResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
