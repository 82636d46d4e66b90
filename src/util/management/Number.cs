/*
 * Declares an empty internal class, Number, with no members or behavior.
 */
namespace com.daltenor.util.management
{
	internal class Number
	{
	}
}
