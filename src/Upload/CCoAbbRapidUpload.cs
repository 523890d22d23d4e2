/*
 * Uploader registered under this controller's name through the Tecnomatix uploader attribute,
 * which drives this controller's upload logic.
 */
using System.Windows;
using Tecnomatix.Engineering;
using AbbRapid.Common;
using AbbRapid.Upload;
using TxEuAbbRapidLib.Upload;
using TxEuAbbRapidLib.Common;
using TxEuAbbRapidLib.Setup;
using TxEuOlpUtil;
using TxEuOlpUtil.Common;
using TxEuOlpUtil.Setup;

namespace AbbRapid.Upload
{
  [TxRoboticProgramUploaderAttribute(CAbbRapidConst.C_STR_CONTROLLER_NAME)]
  public class CCoAbbRapidUpload : CCoOlpUtilUpload
	{
    public CCoAbbRapidUpload() : base()
    {
      // Replaces whatever the base constructor left in m_app with this controller's upload
      // application.
      m_app = new CApAbbRapidUpload();
    }
	}
}
