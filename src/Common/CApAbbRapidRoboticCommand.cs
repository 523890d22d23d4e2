/*
 * Robotic command for this controller, built from an existing utility command or from command text
 * with the application layer.
 */
using Tecnomatix.Engineering;
using TxEuAbbRapidLib.Common;
using TxEuOlpUtil;
using TxEuOlpUtil.Common;

namespace AbbRapid.Common
{
	public class CApAbbRapidRoboticCommand : CApAbbRapidLibRoboticCommand
	{
    public CApAbbRapidRoboticCommand(COlpUtilRoboticCommand command)
      : base(command)
    {
		}

		public CApAbbRapidRoboticCommand(string command, COlpUtilApplicationLayer app)
      : base(command, app)
    {
		}

    /// <summary>
    /// Null when the application layer's robot system is not this controller's robot.
    /// </summary>
    private CApAbbRapidRobot Robot
    {
      get { return m_app.RobotSystem as CApAbbRapidRobot; }
    }
	}
}
