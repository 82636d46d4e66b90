/*
 * Holds return_value and the string array assignedSpecialTimeValues; ToString returns just
 * return_value as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataGetAssignedSpecialTime
	{
		public int return_value;
		public string[] assignedSpecialTimeValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
