/*
 * Carries return_value and a single errorString; ToString shows return_value, not the error
 * string.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_imsapiGetErrorText
	{
		public int return_value;
		public string errorString;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
