/*
 * Holds one serial number switch entry: an index, a return code and the new, pos and act serial
 * number strings, which default to empty.
 */
namespace com.daltenor.mes.imsapi.domain.container
{
	public class SwitchSerialNumberData
	{
		public int index;
		public int returnCode;
		public string serialNumberNew = "";
		public string serialNumberPos = "";
		public string serialNumberAct = "";

		public SwitchSerialNumberData()
		{
		}

		/// <summary>
		/// returnCode is the last parameter, although its field is declared second.
		/// </summary>
		public SwitchSerialNumberData(int index, string serialNumberNew, string serialNumberPos, string serialNumberAct, int returnCode)
		{
			this.index = index;
			this.serialNumberNew = serialNumberNew;
			this.serialNumberPos = serialNumberPos;
			this.serialNumberAct = serialNumberAct;
			this.returnCode = returnCode;
		}
	}
}
