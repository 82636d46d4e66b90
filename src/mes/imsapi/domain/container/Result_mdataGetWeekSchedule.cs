/*
 * Holds return_value and two string arrays, weekScheduleHeadValues and weekScheduleItemValues;
 * ToString prints only return_value as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataGetWeekSchedule
	{
		public int return_value;
		public string[] weekScheduleHeadValues;
		public string[] weekScheduleItemValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
