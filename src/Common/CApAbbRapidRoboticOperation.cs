/*
 * Operation wrapper that the robot's WrapRoboticOperation creates; it adds nothing to its library
 * base.
 */
using Tecnomatix.Engineering;
using TxEuAbbRapidLib.Common;
using TxEuOlpUtil;
using TxEuOlpUtil.Common;

namespace AbbRapid.Common
{
	public class CApAbbRapidRoboticOperation : CApAbbRapidLibRoboticOperation
	{
    public CApAbbRapidRoboticOperation(COlpUtilRoboticOperation op) : base(op)
    {
		}
	}
}
