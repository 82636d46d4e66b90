/*
 * Holds return_value and the single string materialBinNumber; ToString shows return_value, not the
 * bin number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mlGetNextMaterialBinNumber
	{
		public int return_value;
		public string materialBinNumber;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
