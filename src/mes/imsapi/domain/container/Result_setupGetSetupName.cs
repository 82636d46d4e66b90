/*
 * Holds return_value and a single setupName string; ToString shows only return_value.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_setupGetSetupName
	{
		public int return_value;
		public string setupName;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
