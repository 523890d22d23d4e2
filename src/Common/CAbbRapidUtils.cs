/*
 * Builds a static table of indentation strings once, the first time the class is used; entry i
 * holds i copies of the three-space indent.
 */
using System.Collections.Specialized;
using System.Windows;
using TxEuAbbRapidLib.Common;

namespace AbbRapid.Common
{
	public class CAbbRapidUtils
	{
    private const int C_MAX_INDENT_LEVEL = 5;
    private const string C_STR_INDENT = "   ";
    static StringCollection m_strIndent;

		static CAbbRapidUtils()
		{
			m_strIndent = new StringCollection();
			string strIndent = "";
			// Makes five entries: index 0 is empty and index 4 is twelve spaces.
			for (int i = 0; i < C_MAX_INDENT_LEVEL; i++)
			{
				m_strIndent.Add(strIndent);
				strIndent += C_STR_INDENT;
			}
		}
	}
}
