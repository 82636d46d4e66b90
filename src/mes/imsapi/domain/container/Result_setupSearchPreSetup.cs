/*
 * Holds return_value and three string arrays, presetupHeadResultValues,
 * presetupConsumerResultValues and presetupSectionResultValues; ToString prints only return_value.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_setupSearchPreSetup
	{
		public int return_value;
		public string[] presetupHeadResultValues;
		public string[] presetupConsumerResultValues;
		public string[] presetupSectionResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
