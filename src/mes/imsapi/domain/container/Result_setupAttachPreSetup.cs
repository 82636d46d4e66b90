/*
 * Holds return_value and the string array presetupAttachPositionResultValues; ToString prints only
 * the return_value number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_setupAttachPreSetup
	{
		public int return_value;
		public string[] presetupAttachPositionResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
