/*
 * Holds return_value and one IMSApiSessionContextStruct named sessionContext; ToString prints only
 * return_value as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_regLogin
	{
		public int return_value;
		public IMSApiSessionContextStruct sessionContext;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
