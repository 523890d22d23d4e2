/*
 * Upload logic for this controller that swaps a plain utility robot for this controller's robot.
 * Later wrapping of locations and commands then goes through that robot's overrides.
 */
using System.Windows;
using Tecnomatix.Engineering;
using AbbRapid.Common;
using TxEuAbbRapidLib.Upload;
using TxEuAbbRapidLib.Common;
using TxEuAbbRapidLib.Setup;
using TxEuOlpUtil;
using TxEuOlpUtil.Common;

namespace AbbRapid.Upload
{
  public class CApAbbRapidUpload : CApAbbRapidLibUpload
	{
    public CApAbbRapidUpload() : base()
    {
    }

    /// <summary>
    /// Hides the base Robot and casts m_robotSystem, so it is null for any other robot system.
    /// </summary>
    public new CApAbbRapidRobot Robot
    {
      get { return m_robotSystem as CApAbbRapidRobot; }
    }

    protected override void WrapRobotSystem(ref COlpUtilRobotSystem robotSystem)
    {
      // Robot systems of any other type are left unchanged.
      if (robotSystem is COlpUtilRobot)
      {
        robotSystem = new CApAbbRapidRobot(robotSystem as COlpUtilRobot);
      }
    }
	}
}
