/*
 * Holds return_value and two string arrays, setupResultValues and componentResultValues; ToString
 * prints only the return_value number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_setupGetMaterialSetup
	{
		public int return_value;
		public string[] setupResultValues;
		public string[] componentResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
