/*
 * Holds return_value and three string arrays, lockGroupResultValues, lockClassResultValues and
 * lockOutResultValues; ToString prints return_value only.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_lockGetLockGroups
	{
		public int return_value;
		public string[] lockGroupResultValues;
		public string[] lockClassResultValues;
		public string[] lockOutResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
