/*
 * Cell configuration handler for this controller that adds nothing of its own and passes the
 * application layer straight to the library's handler.
 */
using System.Windows;
using Tecnomatix.Engineering;
using TxEuAbbRapidLib.Common;
using TxEuAbbRapidLib.Setup;
using TxEuOlpUtil;
using TxEuOlpUtil.Common;

namespace AbbRapid.Common
{
	public class CApAbbRapidCellConfigHandler : CApAbbRapidLibCellConfigHandler
	{
    public CApAbbRapidCellConfigHandler(COlpUtilApplicationLayer app)
      : base(app)
    {
		}
	}
}
