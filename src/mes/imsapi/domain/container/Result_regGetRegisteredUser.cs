/*
 * Holds return_value and three strings, userName, name and firstname; ToString shows only
 * return_value as text.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_regGetRegisteredUser
	{
		public int return_value;
		public string userName;
		public string name;
		public string firstname;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
