/*
 * Holds return_value plus the string array formularResultValues; ToString returns return_value
 * alone and leaves the array out.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_execFormulaCatalog
	{
		public int return_value;
		public string[] formularResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
