/*
 * Wraps a single int return_value; ToString yields just that number as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataDeleteDetectionPoint
	{
		public int return_value;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
