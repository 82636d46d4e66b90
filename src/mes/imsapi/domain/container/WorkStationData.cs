/*
 * Holds one booking at a resource for a workorder and serial number, including the position,
 * state, cycle time, process layer, avo, sequence number and bookId. bookDate and createDate are
 * kept as strings here, whereas other containers use long values for dates.
 */
namespace com.daltenor.mes.imsapi.domain.container
{
	public class WorkStationData
	{
		public float cycleTime;
		public int processLayer;
		public int avo;
		public int seqNumber;
		public long bookId;
		public string workorderNumber = "";
		public string resourceNumber = "";
		public string resourceDesc = "";
		public string serialNumber = "";
		public string position = "";
		public string state = "";
		public string bookDate = "";
		public string createDate = "";

		public WorkStationData()
		{
		}

		/// <summary>
		/// The parameters are ordered differently from the fields, with the strings mostly first
		/// and the numbers last, so callers must match them by name.
		/// </summary>
		public WorkStationData(string workorderNumber, string resourceNumber, string resourceDesc, string serialNumber, string position, string state, float cycleTime, string bookDate, string createDate, int processLayer, int avo, int seqNumber, long bookId)
		{
			this.workorderNumber = workorderNumber;
			this.resourceNumber = resourceNumber;
			this.resourceDesc = resourceDesc;
			this.serialNumber = serialNumber;
			this.position = position;
			this.state = state;
			this.cycleTime = cycleTime;
			this.bookDate = bookDate;
			this.createDate = createDate;
			this.processLayer = processLayer;
			this.avo = avo;
			this.seqNumber = seqNumber;
			this.bookId = bookId;
		}
	}
}
