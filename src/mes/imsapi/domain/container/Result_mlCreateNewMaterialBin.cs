/*
 * Holds return_value and the string array materialBinResultValues; ToString prints only the
 * return_value number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mlCreateNewMaterialBin
	{
		public int return_value;
		public string[] materialBinResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
