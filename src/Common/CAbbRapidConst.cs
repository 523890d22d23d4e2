/*
 * Adds this controller's name to the library constants, for registering the uploader.
 */
using TxEuAbbRapidLib.Common;

namespace AbbRapid.Common
{
	public class CAbbRapidConst : CAbbRapidLibConst
	{
    public const string C_STR_CONTROLLER_NAME = "Abb-Rapid";
	}
}
