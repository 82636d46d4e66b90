/*
 * Holds return_value and two string arrays, mslWorstCaseMinDryTimeResultValues and
 * mslMinDryTimeResultValues; ToString prints only return_value as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mslGetMinDryTimeForSerialnumber
	{
		public int return_value;
		public string[] mslWorstCaseMinDryTimeResultValues;
		public string[] mslMinDryTimeResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
