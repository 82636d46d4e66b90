/*
 * Holds return_value and raw byte content; ToString shows only return_value, never the bytes.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdaGetDocumentContent
	{
		public int return_value;
		public byte[] content;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
