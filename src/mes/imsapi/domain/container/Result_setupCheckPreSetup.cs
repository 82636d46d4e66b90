/*
 * Holds return_value and three string arrays: presetupHeadResultValues,
 * presetupPositionResultValues and presetupPositionComponentResultValues. ToString prints only
 * return_value, not the arrays.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_setupCheckPreSetup
	{
		public int return_value;
		public string[] presetupHeadResultValues;
		public string[] presetupPositionResultValues;
		public string[] presetupPositionComponentResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
