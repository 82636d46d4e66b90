/*
 * Holds return_value, the strings workorderNumber, productNumber and placementName, an int
 * setupActive and a CheckSetupData array; ToString prints only return_value.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_setupCheck
	{
		public int return_value;
		public string workorderNumber;
		public string productNumber;
		public string placementName;
		public int setupActive;
		public CheckSetupData[] checkSetupDataArray;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
