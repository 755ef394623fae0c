// Stand-in for the workstation's editor page base class: the real one comes with the host program.
using System;
using System.Windows.Forms;

using Agilent.Analytical.GC7890.GCModel;

namespace Agilent.Analytical.WS7890.Client
{
	/// <summary>
	/// An editor page that the host shows and hands the GC model.
	/// </summary>
	public class GCComponentEditor : UserControl
	{
		/// <summary>
		/// The GC model being edited.
		/// </summary>
		protected GasChromatograph m_GC;

		/// <summary>
		/// Raised when the editor's settings change.
		/// </summary>
		public event EventHandler StateChanged;

		/// <summary>
		/// The associated GC model.
		/// </summary>
		public virtual GasChromatograph GC
		{
			get { return m_GC; }
			set { m_GC = value; }
		}

		/// <summary>
		/// Updates dependent variables.
		/// </summary>
		public virtual void Renew()
		{
		}

		/// <summary>
		/// Writes the editor's settings back into the model.
		/// </summary>
		public virtual void Extract()
		{
		}

		/// <summary>
		/// Enables or disables editing; the default does nothing.
		/// </summary>
		/// <param name="bEnabled">If true, editing is enabled.</param>
		public virtual void EnableEditing(Boolean bEnabled)
		{
		}

		/// <summary>
		/// HelpTopic for the editor.
		/// </summary>
		public virtual String HelpTopic
		{
			get { return String.Empty; }
		}

		/// <summary>
		/// Label for the editor; the control's name by default.
		/// </summary>
		public virtual String Label
		{
			get { return Name; }
		}

		/// <summary>
		/// Raises the StateChanged event.
		/// </summary>
		/// <param name="e">standard</param>
		protected void OnStateChanged(EventArgs e)
		{
			if (StateChanged != null)
				StateChanged(this, e);
		}
	}
}
