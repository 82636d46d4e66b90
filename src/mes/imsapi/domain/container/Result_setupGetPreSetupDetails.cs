/*
 * Holds return_value and five string arrays for presetup head, consumer, section, position and
 * position component values. ToString prints only return_value and leaves every array out.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_setupGetPreSetupDetails
	{
		public int return_value;
		public string[] presetupHeadResultValues;
		public string[] presetupConsumerResultValues;
		public string[] presetupSectionResultValues;
		public string[] presetupPositionResultValues;
		public string[] presetupPositionComponentResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
