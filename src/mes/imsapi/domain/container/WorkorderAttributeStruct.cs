/*
 * Holds one attribute of a workorder: its id and number, the attribute number, value, code, value
 * description and type, an object key and a part number. String fields default to empty.
 */
namespace com.daltenor.mes.imsapi.domain.container
{
	public class WorkorderAttributeStruct
	{
		public long workorderId;
		public long attributeNumber;
		public string workorderNumber = "";
		public string attributeValue = "";
		public string attributeCode = "";
		public string attributeValueDesc = "";
		public string attributeType = "";
		public string objectKey = "";
		public string partNumber = "";

		public WorkorderAttributeStruct()
		{
		}

		/// <summary>
		/// workorderNumber is the second parameter, so the id and the number are passed next to
		/// each other despite their differing field order.
		/// </summary>
		public WorkorderAttributeStruct(long workorderId, string workorderNumber, long attributeNumber, string attributeValue, string attributeCode, string attributeValueDesc, string attributeType, string objectKey, string partNumber)
		{
			this.workorderId = workorderId;
			this.workorderNumber = workorderNumber;
			this.attributeNumber = attributeNumber;
			this.attributeValue = attributeValue;
			this.attributeCode = attributeCode;
			this.attributeValueDesc = attributeValueDesc;
			this.attributeType = attributeType;
			this.objectKey = objectKey;
			this.partNumber = partNumber;
		}
	}
}
