/*
 * Holds return_value and two string arrays, storageUpdateResultValues and
 * storagePartAssignmentUpdateResultValues; ToString shows only return_value as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mlUpdateStorage
	{
		public int return_value;
		public string[] storageUpdateResultValues;
		public string[] storagePartAssignmentUpdateResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
