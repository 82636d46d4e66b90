/*
 * Holds return_value and an ImsApiGroupStruct array named groupArray; ToString returns only
 * return_value as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_imsapiGetGroups
	{
		public int return_value;
		public ImsApiGroupStruct[] groupArray;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
