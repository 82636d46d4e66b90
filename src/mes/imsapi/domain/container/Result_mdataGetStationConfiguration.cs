/*
 * Holds return_value and three string arrays, stationConfigCodeResultValues,
 * stationParamResultValues and stationLicenseResultValues; ToString prints only return_value,
 * leaving all three arrays out.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataGetStationConfiguration
	{
		public int return_value;
		public string[] stationConfigCodeResultValues;
		public string[] stationParamResultValues;
		public string[] stationLicenseResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
