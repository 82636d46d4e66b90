/*
 * Holds return_value and three string arrays: createOrderClusterItemResultValues,
 * updateOrderClusterItemResultValues and deleteOrderClusterItemResultValues. ToString prints only
 * return_value and none of the arrays.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataUpdateOrderCluster
	{
		public int return_value;
		public string[] createOrderClusterItemResultValues;
		public string[] updateOrderClusterItemResultValues;
		public string[] deleteOrderClusterItemResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
