/*
 * Three balancing choices, implicitly numbered 0, 1 and 2 in declaration order.
 */
namespace com.daltenor.util.platform
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum BalancingType
	{
		STATISTICAL, PROCESSLOAD, SYSTEMLOAD
	}

}
