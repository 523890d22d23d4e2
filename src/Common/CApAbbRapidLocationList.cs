/*
 * Location list for this controller, built from a Tecnomatix object list with the application
 * layer or by wrapping an existing utility list, as the robot's WrapLocationList does.
 */
using System.Windows;
using Tecnomatix.Engineering;
using TxEuAbbRapidLib.Common;
using TxEuOlpUtil;
using TxEuOlpUtil.Common;

namespace AbbRapid.Common
{
	public class CApAbbRapidLocationList : CApAbbRapidLibLocationList
	{
    public CApAbbRapidLocationList(TxObjectList locList, COlpUtilApplicationLayer app)
      : base(locList, app)
    {
    }

    public CApAbbRapidLocationList(COlpUtilLocationList locList)
      : base(locList)
    {
    }

  }
}
