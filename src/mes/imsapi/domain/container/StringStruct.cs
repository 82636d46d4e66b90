/*
 * Wraps a single string value, which defaults to empty rather than null.
 */
namespace com.daltenor.mes.imsapi.domain.container
{
	public class StringStruct
	{
		public string value = "";

		public StringStruct()
		{
		}

		public StringStruct(string value)
		{
			this.value = value;
		}
	}
}
