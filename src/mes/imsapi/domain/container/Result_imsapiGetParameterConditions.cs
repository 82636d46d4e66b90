/*
 * Holds return_value, a conditionParamName string and an ImsApiParamConditionStruct array;
 * ToString prints return_value only, as decimal text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_imsapiGetParameterConditions
	{
		public int return_value;
		public string conditionParamName;
		public ImsApiParamConditionStruct[] parameterConditionArray;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
