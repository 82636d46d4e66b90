/*
 * Holds return_value and the string array assignedShiftModelValues; ToString prints only
 * return_value as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;

namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataGetAssignedShiftModel
	{
		public int return_value;
		public string[] assignedShiftModelValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
