/*
 * Holds return_value and two string arrays, failureTallyCardResultValues and
 * failureTallyCardFailureResultValues; ToString returns only return_value as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_pmGetFailureTallyCard
	{
		public int return_value;
		public string[] failureTallyCardResultValues;
		public string[] failureTallyCardFailureResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
