/*
 * Holds return_value and the string array setupResultValues; ToString returns only the
 * return_value number as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_setupGetSetupDataBySerialNumberRef
	{
		public int return_value;
		public string[] setupResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
