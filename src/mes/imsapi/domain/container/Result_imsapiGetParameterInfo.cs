/*
 * Bundles return_value with one ImsApiParameterStruct, one ImsApiParamConditionStruct and an
 * ImsApiKeyStruct array; ToString shows just return_value.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_imsapiGetParameterInfo
	{
		public int return_value;
		public ImsApiParameterStruct parameter;
		public ImsApiParamConditionStruct condition;
		public ImsApiKeyStruct[] keys;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
