/*
 * Holds return_value and the string array mdaActivateDocumentResult; ToString gives only
 * return_value as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdaActivateDocument
	{
		public int return_value;
		public string[] mdaActivateDocumentResult;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
