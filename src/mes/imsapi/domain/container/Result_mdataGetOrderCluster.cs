/*
 * Holds return_value, the string arrays orderClusterHeadResultValues and
 * orderClusterItemResultValues, and a hasMore flag; ToString prints only return_value.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataGetOrderCluster
	{
		public int return_value;
		public string[] orderClusterHeadResultValues;
		public string[] orderClusterItemResultValues;
		public bool hasMore;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
