/*
 * Pairs return_value with the string array objectResultValues; ToString shows only return_value,
 * not the objects.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_lockUnlockObjects
	{
		public int return_value;
		public string[] objectResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
