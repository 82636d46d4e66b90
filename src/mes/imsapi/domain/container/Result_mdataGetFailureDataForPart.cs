/*
 * Holds return_value plus two string arrays, failureDataValues and imageDataValues; ToString
 * prints only the return_value number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataGetFailureDataForPart
	{
		public int return_value;
		public string[] failureDataValues;
		public string[] imageDataValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
