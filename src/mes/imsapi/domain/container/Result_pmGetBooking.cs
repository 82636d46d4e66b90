/*
 * Holds return_value, the string arrays pmBookingResultValues and pmBookingFailureValues, and a
 * hasMore flag; ToString shows only return_value.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_pmGetBooking
	{
		public int return_value;
		public string[] pmBookingResultValues;
		public string[] pmBookingFailureValues;
		public bool hasMore;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
