/*
 * Holds return_value and two string arrays, createOrderClusterResultValues and
 * createOrderClusterItemResultValues; ToString prints only the return_value number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataCreateOrderCluster
	{
		public int return_value;
		public string[] createOrderClusterResultValues;
		public string[] createOrderClusterItemResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
