/*
 * Holds return_value, the string array mdataGetWorkordersResultValues and a hasMore flag; ToString
 * shows only return_value.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataGetWorkorders
	{
		public int return_value;
		public string[] mdataGetWorkordersResultValues;
		public bool hasMore;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
