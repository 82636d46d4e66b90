/*
 * Holds return_value and six string arrays: performanceIndicatorResultValues and the five arrays
 * whose names begin with mde. ToString prints only return_value, so none of the six arrays appears
 * in its text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdcGetKeyPerformanceIndicators
	{
		public int return_value;
		public string[] performanceIndicatorResultValues;
		public string[] mdeAmountResultValues;
		public string[] mdePlannedCycleTimeResultValues;
		public string[] mdeShiftTimeResultValues;
		public string[] mdeConditionTimeResultValues;
		public string[] mdePerformanceResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
