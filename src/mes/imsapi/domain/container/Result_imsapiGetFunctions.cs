/*
 * Holds return_value and an ImsApiFunctionStruct array; ToString reports only return_value, not
 * the array contents.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_imsapiGetFunctions
	{
		public int return_value;
		public ImsApiFunctionStruct[] functionArray;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
