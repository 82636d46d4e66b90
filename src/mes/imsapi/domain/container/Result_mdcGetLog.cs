/*
 * Holds return_value and an MdcLog array named logArray; ToString prints only the return_value
 * number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdcGetLog
	{
		public int return_value;
		public MdcLog[] logArray;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
