/*
 * Minimal workorder summary made of the number, the state text and the quantity as a long.
 */
namespace com.daltenor.mes.imsapi.domain.container
{
	public class WorkorderStruct
	{
		public long workorderQuantity;
		public string workorderNumber = "";
		public string workorderState = "";

		public WorkorderStruct()
		{
		}

		public WorkorderStruct(string workorderNumber, string workorderState, long workorderQuantity)
		{
			this.workorderNumber = workorderNumber;
			this.workorderState = workorderState;
			this.workorderQuantity = workorderQuantity;
		}
	}
}
