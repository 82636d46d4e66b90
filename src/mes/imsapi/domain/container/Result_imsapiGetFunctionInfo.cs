/*
 * Holds return_value, one ImsApiFunctionStruct and an ImsApiParameterStruct array; ToString prints
 * only return_value as decimal text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_imsapiGetFunctionInfo
	{
		public int return_value;
		public ImsApiFunctionStruct functionInfo;
		public ImsApiParameterStruct[] parameterArray;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
