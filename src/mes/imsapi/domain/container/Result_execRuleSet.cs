/*
 * Holds return_value and an array of RuleResult items; ToString prints only the return_value
 * number.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
namespace com.daltenor.mes.imsapi.domain.container
{
	internal class Result_execRuleSet
	{
		public int return_value;
		public RuleResult[] ruleResults;
		public override string ToString()
		{
			return return_value.ToString();
		}
	}
}
