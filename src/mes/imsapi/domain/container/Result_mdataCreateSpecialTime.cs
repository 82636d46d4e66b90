/*
 * Holds return_value and a long specialTimeId; ToString shows return_value but not the id.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataCreateSpecialTime
	{
		public int return_value;
		public long specialTimeId;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
