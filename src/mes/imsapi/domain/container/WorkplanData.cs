/*
 * Holds one workplan step for a station and workorder: step, process step, voucher and thread
 * numbers, validity range, previous and next steps with their confirm values, quantity counters,
 * layer and flags. The string fields default to empty. avo is a string here, while WorkStationData
 * stores avo as an int.
 */
namespace com.daltenor.mes.imsapi.domain.container
{
	public class WorkplanData
	{
		public int workstepNumber;
		public int processStepNumber;
		public int voucherNumber;
		public int threadNumber;
		public long validFrom;
		public long validTo;
		public int prevWorkstep;
		public int nextWorkstep;
		public int prevWorkstepConfirm;
		public int nextWorkstepConfirm;
		public int qtyWoTotal;
		public int pass;
		public int scrap;
		public int fail;
		public int qtyWoOpen;
		public int qtyPsScrap;
		public int processLayer;
		public int separationFlag;
		public string stationNumber = "";
		public string workorderNumber = "";
		public string erpGroupNumber = "";
		public string erpGroupDesc = "";
		public string obligatoryConfirmFlag = "";
		public string setupFlag = "";
		public string workplanProcessStepNo = "";
		public string avo = "";

		public WorkplanData()
		{
		}

		/// <summary>
		/// The constructor takes the two string keys first, then every numeric field, then the
		/// remaining strings. This order differs from the field declarations, so callers should
		/// match arguments by name. Passing null for a string replaces its empty default with null.
		/// </summary>
		public WorkplanData(string stationNumber, string workorderNumber, int workstepNumber, int processStepNumber, int voucherNumber, int threadNumber, long validFrom, long validTo, int prevWorkstep, int nextWorkstep, int prevWorkstepConfirm, int nextWorkstepConfirm, int qtyWoTotal, int pass, int scrap, int fail, int qtyWoOpen, int qtyPsScrap, int processLayer, int separationFlag, string erpGroupNumber, string erpGroupDesc, string obligatoryConfirmFlag, string setupFlag, string workplanProcessStepNo, string avo)
		{
			this.stationNumber = stationNumber;
			this.workorderNumber = workorderNumber;
			this.workstepNumber = workstepNumber;
			this.processStepNumber = processStepNumber;
			this.voucherNumber = voucherNumber;
			this.threadNumber = threadNumber;
			this.validFrom = validFrom;
			this.validTo = validTo;
			this.prevWorkstep = prevWorkstep;
			this.nextWorkstep = nextWorkstep;
			this.prevWorkstepConfirm = prevWorkstepConfirm;
			this.nextWorkstepConfirm = nextWorkstepConfirm;
			this.qtyWoTotal = qtyWoTotal;
			this.pass = pass;
			this.scrap = scrap;
			this.fail = fail;
			this.qtyWoOpen = qtyWoOpen;
			this.qtyPsScrap = qtyPsScrap;
			this.processLayer = processLayer;
			this.separationFlag = separationFlag;
			this.erpGroupNumber = erpGroupNumber;
			this.erpGroupDesc = erpGroupDesc;
			this.obligatoryConfirmFlag = obligatoryConfirmFlag;
			this.setupFlag = setupFlag;
			this.workplanProcessStepNo = workplanProcessStepNo;
			this.avo = avo;
		}
	}
}
