/*
 * Holds return_value, the string array detectionPointValues and a hasMore flag; ToString returns
 * only return_value.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataGetDetectionPoint
	{
		public int return_value;
		public string[] detectionPointValues;
		public bool hasMore;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
