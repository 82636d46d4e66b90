/*
 * Holds return_value and the string array productQuantityResultValues; ToString shows only the
 * return_value number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_pmGetProductQuantity
	{
		public int return_value;
		public string[] productQuantityResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
