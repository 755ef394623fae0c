// Stand-in for the workstation's editor helpers: the real ones come with the host program.
using System;
using System.Windows.Forms;

namespace Agilent.Analytical.WS7890.Client
{
	/// <summary>
	/// Helpers for editor pages.
	/// </summary>
	public class Utility
	{
		/// <summary>
		/// Enables or disables the child controls of an editor.
		/// </summary>
		/// <param name="editor">the editor</param>
		/// <param name="bEnabled">If true, editing is enabled.</param>
		public static void DoEnableEditing(Control editor, Boolean bEnabled)
		{
			foreach (Control c in editor.Controls)
				c.Enabled = bEnabled;
		}
	}
}
