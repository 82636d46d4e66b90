/*
 * Holds return_value and the string array bomDataResultValues; ToString gives only the
 * return_value number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataGetBomData
	{
		public int return_value;
		public string[] bomDataResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
