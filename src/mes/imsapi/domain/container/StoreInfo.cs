/*
 * Plain data holder for one stock entry: storage cell, group and storage, material bin, part,
 * supplier, workorder, quantities, cost and timestamps. The string fields default to empty and the
 * numeric fields to zero.
 */
namespace com.daltenor.mes.imsapi.domain.container
{
	public class StoreInfo
	{
		public double totalQuantity;
		public double quantity;
		public long expirationDate;
		public double cost;
		public int costBase;
		public long createDate;
		public long changeDate;
		public string storageCell = "";
		public string storageCellDesc = "";
		public string storageGroup = "";
		public string storageGroupDesc = "";
		public string storage = "";
		public string storageDesc = "";
		public string materialBinNumber = "";
		public string partNumber = "";
		public string partDesc = "";
		public string unit = "";
		public string supplierNumber = "";
		public string supplierName = "";
		public string workorderNumber = "";
		public string dateCode = "";
		public string materialBinState = "";
		public string weNumber = "";
		public string classification = "";

		public StoreInfo()
		{
		}

		/// <summary>
		/// The parameters follow a different order from the field declarations. For example,
		/// totalQuantity and quantity come right after partDesc, and costBase comes right after
		/// cost, so callers should match arguments by name rather than by position. Passing null
		/// for a string replaces its empty default with null.
		/// </summary>
		public StoreInfo(string storageCell, string storageCellDesc, string storageGroup, string storageGroupDesc, string storage, string storageDesc, string materialBinNumber, string partNumber, string partDesc, double totalQuantity, double quantity, string unit, string supplierNumber, string supplierName, string workorderNumber, string dateCode, long expirationDate, string materialBinState, double cost, int costBase, string weNumber, string classification, long createDate, long changeDate)
		{
			this.storageCell = storageCell;
			this.storageCellDesc = storageCellDesc;
			this.storageGroup = storageGroup;
			this.storageGroupDesc = storageGroupDesc;
			this.storage = storage;
			this.storageDesc = storageDesc;
			this.materialBinNumber = materialBinNumber;
			this.partNumber = partNumber;
			this.partDesc = partDesc;
			this.totalQuantity = totalQuantity;
			this.quantity = quantity;
			this.unit = unit;
			this.supplierNumber = supplierNumber;
			this.supplierName = supplierName;
			this.workorderNumber = workorderNumber;
			this.dateCode = dateCode;
			this.expirationDate = expirationDate;
			this.materialBinState = materialBinState;
			this.cost = cost;
			this.costBase = costBase;
			this.weNumber = weNumber;
			this.classification = classification;
			this.createDate = createDate;
			this.changeDate = changeDate;
		}
	}
}
