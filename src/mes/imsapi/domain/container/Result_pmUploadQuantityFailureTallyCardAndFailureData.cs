/*
 * Holds return_value and the string array failureDataUploadResultValues; ToString returns only the
 * return_value number as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_pmUploadQuantityFailureTallyCardAndFailureData
	{
		public int return_value;
		public string[] failureDataUploadResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
