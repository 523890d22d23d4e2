/*
 * Robot for this controller that swaps locations, location lists, robotic operations and commands
 * for this controller's subclasses. Each hook replaces the caller's reference through ref. The
 * upload class creates it when it wraps a plain utility robot.
 */
using System.Windows;
using Tecnomatix.Engineering;
using AbbRapid.Upload;
using TxEuAbbRapidLib.Common;
using TxEuOlpUtil;
using TxEuOlpUtil.Common;

namespace AbbRapid.Common
{
  public class CApAbbRapidRobot : CApAbbRapidLibRobot
	{
    public CApAbbRapidRobot(COlpUtilRobot robot) : base(robot)
    {
		}

    #region Base Class Override

    public override void WrapLocation(ref COlpUtilLocation loc)
    {
      // A location that is already this controller's type is kept, so its wrapper is not nested
      // inside another.
      if (loc is CApAbbRapidLocation)
        return;

      loc = new CApAbbRapidLocation(loc);
    }

    public override void WrapLocationList(ref COlpUtilLocationList locList)
    {
      locList = new CApAbbRapidLocationList(locList);
    }

    public override void WrapRoboticOperation(ref COlpUtilRoboticOperation robOp)
    {
      robOp = new CApAbbRapidRoboticOperation(robOp);
    }

    public override void WrapRoboticCommand(ref COlpUtilRoboticCommand command)
    {
      command = new CApAbbRapidRoboticCommand(command);
    }
    #endregion
  }
}
