/*
 * Holds return_value and two string arrays, presetupMaterialResultValues and
 * presetupMaterialAlternativeResultValues; ToString returns only return_value, not the material
 * arrays.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_setupGetRequiredMaterialForPreSetup
	{
		public int return_value;
		public string[] presetupMaterialResultValues;
		public string[] presetupMaterialAlternativeResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
