/*
 * Holds return_value and two string arrays, shiftModelHeadValues and shiftModelItemValues;
 * ToString returns only return_value as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mdataGetShiftModel
	{
		public int return_value;
		public string[] shiftModelHeadValues;
		public string[] shiftModelItemValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
