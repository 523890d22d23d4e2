/*
 * Location for this controller that wraps a library location, built from an existing utility
 * location or from a robotic location operation with the application layer.
 */
using System.Windows;
using Tecnomatix.Engineering;
using TxEuAbbRapidLib.Common;
using TxEuOlpUtil;
using TxEuOlpUtil.Common;

namespace AbbRapid.Common
{
	public class CApAbbRapidLocation : CApAbbRapidLibLocation
	{

    private const string C_STR_EXTERNALS_VALUES_PRECISION = @"f1";

    public CApAbbRapidLocation(COlpUtilLocation loc) : base(loc)
    {
		}

		public CApAbbRapidLocation(ITxRoboticLocationOperation loc, COlpUtilApplicationLayer app) : base(loc, app)
		{
		}

    /// <summary>
    /// Yields null when GetRobot returns anything other than this controller's robot, because of
    /// the as cast.
    /// </summary>
    private CApAbbRapidRobot Robot
    {
      get { return GetRobot() as CApAbbRapidRobot; }
    }

    /// <summary>
    /// Override that only hands back the base class value.
    /// </summary>
    protected override COlpUtilWorkToolOrFrame ReframeForCoords 
    { 
      get { return base.ReframeForCoords; }
    }
    
  }
}
