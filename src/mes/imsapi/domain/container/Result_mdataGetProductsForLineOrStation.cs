/*
 * Holds return_value and two string arrays, bomResultValues and workplanResultValues; ToString
 * prints only return_value as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataGetProductsForLineOrStation
	{
		public int return_value;
		public string[] bomResultValues;
		public string[] workplanResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
