/*
 * Holds return_value, the string array messageCauseValues and a hasMore flag; ToString shows only
 * return_value.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataGetMessageCause
	{
		public int return_value;
		public string[] messageCauseValues;
		public bool hasMore;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
