/*
 * Holds return_value and the string array mdaResultValues; ToString returns only return_value as
 * text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdaGetDocuments
	{
		public int return_value;
		public string[] mdaResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
