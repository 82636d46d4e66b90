/*
 * Holds return_value and four string arrays: workplanDataResultValues, activitiesDataResultValues,
 * activityParamResultValues and deviceDataResultValues. ToString prints only return_value and none
 * of the arrays.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataGetWorkplanActivities
	{
		public int return_value;
		public string[] workplanDataResultValues;
		public string[] activitiesDataResultValues;
		public string[] activityParamResultValues;
		public string[] deviceDataResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
