/*
 * Holds return_value beside the string array timerProcessResultValues; ToString gives only
 * return_value as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_execTimerProcess
	{
		public int return_value;
		public string[] timerProcessResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
