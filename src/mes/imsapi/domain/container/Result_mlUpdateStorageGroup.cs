/*
 * Holds return_value and the string array storageGroupUpdateResultValues; ToString prints only the
 * return_value number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mlUpdateStorageGroup
	{
		public int return_value;
		public string[] storageGroupUpdateResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
