/*
 * Holds return_value and two string arrays, formulaResultValues and formulaParamResultValues;
 * ToString prints only return_value as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataGetFormulaCatalog
	{
		public int return_value;
		public string[] formulaResultValues;
		public string[] formulaParamResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
