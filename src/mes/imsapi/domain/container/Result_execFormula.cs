/*
 * Pairs an int return_value with the string arrays resultValues and missingParameterValues;
 * ToString shows only return_value.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_execFormula
	{
		public int return_value;
		public string[] resultValues;
		public string[] missingParameterValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
