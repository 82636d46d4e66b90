/*
 * Holds one test measurement booked under bookId: function and step with their descriptions, a
 * float sequence number, a fail code and the measure name. The measured value, the limits, nominal
 * and tolerance are all kept as strings, so this type does no numeric range checking. String
 * fields default to empty.
 */
namespace com.daltenor.mes.imsapi.domain.container
{
	public class TestData
	{
		public long bookId;
		public float sequentialNumber;
		public int failCode;
		public string function = "";
		public string functionDesc = "";
		public string functionStep = "";
		public string functionStepDesc = "";
		public string measureName = "";
		public string measureValue = "";
		public string remark = "";
		public string lowerLimit = "";
		public string upperLimit = "";
		public string nominal = "";
		public string tolerance = "";
		public string unit = "";
		public string measureType = "";

		public TestData()
		{
		}

		/// <summary>
		/// The argument order differs from the field order. sequentialNumber comes after
		/// functionStepDesc, and failCode comes between measureValue and remark. Passing null for a
		/// string replaces its empty default with null.
		/// </summary>
		public TestData(long bookId, string function, string functionDesc, string functionStep, string functionStepDesc, float sequentialNumber, string measureName, string measureValue, int failCode, string remark, string lowerLimit, string upperLimit, string nominal, string tolerance, string unit, string measureType)
		{
			this.bookId = bookId;
			this.function = function;
			this.functionDesc = functionDesc;
			this.functionStep = functionStep;
			this.functionStepDesc = functionStepDesc;
			this.sequentialNumber = sequentialNumber;
			this.measureName = measureName;
			this.measureValue = measureValue;
			this.failCode = failCode;
			this.remark = remark;
			this.lowerLimit = lowerLimit;
			this.upperLimit = upperLimit;
			this.nominal = nominal;
			this.tolerance = tolerance;
			this.unit = unit;
			this.measureType = measureType;
		}
	}
}
