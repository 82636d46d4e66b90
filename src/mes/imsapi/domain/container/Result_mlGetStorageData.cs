/*
 * Holds return_value and four string arrays: storageCellResultValues, storageGroupResultValues,
 * storageResultValues and storagePartAssignmentResultValues. ToString prints only return_value and
 * leaves every array out.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_mlGetStorageData
	{
		public int return_value;
		public string[] storageCellResultValues;
		public string[] storageGroupResultValues;
		public string[] storageResultValues;
		public string[] storagePartAssignmentResultValues;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
