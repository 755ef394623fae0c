using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890
{
	/// <summary>
	/// Summary description for CounterMethod.
	/// </summary>
	[CLSCompliant(false)]
	public class CounterMethodEditor : GCComponentEditor
	{
		private IContainer components;
		private Label label2;
		private Label label3;
		private CheckedListBox counterList;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer Generated Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CounterMethodEditor));
            this.label2 = new Label();
            this.label3 = new Label();
            this.counterList = new CheckedListBox();
            this.SuspendLayout();
            
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";

            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";

            // counterList
            // 
            resources.ApplyResources(this.counterList, "counterList");
            this.counterList.CheckOnClick = true;
            this.counterList.FormattingEnabled = true;
            this.counterList.Name = "counterList";

            // CounterMethodEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.counterList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Name = "CounterMethodEditor";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Initializes class.
		/// </summary>
		public CounterMethodEditor()
		{
			// Each check toggle is forwarded as a state change. ItemCheck fires before the new
			// state is applied, so GetItemCheckState still returns the old value inside the
			// handler.
			InitializeComponent();

			// connect ItemCheck events to state handler
			counterList.ItemCheck += new ItemCheckEventHandler(counterList_ItemCheck);
		}

		/// <summary>
		/// Method to handle state change event for editor.
		/// </summary>
		/// <param name="sender">standard</param>
		/// <param name="e">standard</param>
		private void counterList_ItemCheck(Object sender, ItemCheckEventArgs e)
		{
			// raise the state change event
			OnStateChanged(e);
		}

		/// <summary>
		/// Updates dependent variables.
		/// </summary>
		public override void Renew()
		{
		}

		/// <summary>
		/// Method to query the display text for items in the tree.
		/// </summary>
		/// <param name="mnemonic">counter mnemonic</param>
		/// <param name="rm"></param>
		/// <param name="ci"></param>
		/// <returns></returns>
		private String GetCounterDisplayText(String mnemonic, ResourceManager rm, CultureInfo ci)
		{
			try
			{
				// If this is a "Repeat" strand, then the display text is derived
				// from a string template.  First replace the 'x' with 'n' in the
				// mnemonic, and then format the string using the strand number.
				if (mnemonic[0] == 'C')
				{
					StringBuilder sb = new StringBuilder(mnemonic);
					sb[1] = 'x';
					return String.Format(rm.GetString(sb.ToString(), ci), mnemonic[1]);
				}

				return rm.GetString(mnemonic, ci);
			}
			catch (MissingManifestResourceException)
			{
				// A missing resource set yields an empty string, so callers treat this exactly
				// like a counter without text.
				return String.Empty;
			}
		}

		/// <summary>
		/// Method to refresh the user interface.
		/// </summary>
		private void RefreshUI()
		{
			// if the counter is Null, then abort
			if (m_GC.Counter == null)
			{
				// The list is disabled before throwing, so the operator cannot edit entries that
				// have no model behind them.
				counterList.Enabled = false;
				throw new ArgumentException("m_GC.Counter is Null");
			}

			// if the method or configuration is Null, then abort
			if (m_GC.Counter.Method == null ||
				m_GC.Counter.Configuration == null)
			{
				counterList.Enabled = false;
				throw new ArgumentNullException("Counter method or configuration is Null");
			}

			// setup a resource manager
			ResourceManager rm = new ResourceManager("Agilent.Analytical.GC7890.Counters",
				Assembly.GetExecutingAssembly());
			CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentUICulture;

			// drop the items of a previous model
			counterList.Items.Clear();

			// loop over counters
			for (int i = 0; i < m_GC.Counter.Method.Length; i++)
			{
				// if counters are not diagnostic, then continue
				if (m_GC.Counter.Configuration[i].Type != CounterTypeID.eDiagnostic)
					continue;

				// get the counter ID and decode it
				String id = Utilities.DecodeCounterID(m_GC.Counter.Method[i].ID);

				// get the display text for this item
				String text = GetCounterDisplayText(id, rm, ci);
				// This skip rule must stay identical to the one in Extract. Otherwise list
				// positions no longer line up with model indices.
				if (text == String.Empty || text == null)
					continue;

				// add the items to the list
				counterList.Items.Add(text, m_GC.Counter.Method[i].Enabled);
			}
		}

		/// <summary>
		/// Updates dependent variables.
		/// </summary>
		public override void Extract()
		{
			// if the counter is Null, then abort
			if (m_GC.Counter == null ||
				m_GC.Counter.Method == null ||
				m_GC.Counter.Configuration == null)
			{
				throw new ArgumentNullException();
			}
			
			// setup a resource manager
			ResourceManager rm = new ResourceManager("Agilent.Analytical.GC7890.Counters",
				Assembly.GetExecutingAssembly());
			CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentUICulture;

			// loop over counters
			int idx = 0;
			// This walks the counters with the same filters as RefreshUI, so the n-th shown item
			// maps back to the n-th qualifying counter.
			for (int i = 0; i < m_GC.Counter.Method.Length; i++)
			{
				// if counters are not diagnostic, then continue
				if (m_GC.Counter.Configuration[i].Type != CounterTypeID.eDiagnostic)
					continue;

				// get the counter ID and decode it
				String id = Utilities.DecodeCounterID(m_GC.Counter.Method[i].ID);

				// get the display text for this item
				String text = GetCounterDisplayText(id, rm, ci);
				if (text == null || text == String.Empty)
					continue;

				// set state
				m_GC.Counter.Method[i].Enabled =
					(counterList.GetItemCheckState(idx++) == CheckState.Checked);
			}
		}

		/// <summary>
		/// Set the associated GC model.
		/// </summary>
		[CLSCompliant(false)]
		public override GasChromatograph GC
		{
			set
			{
				// A null model is ignored, and the previous model and list stay as they were.
				if (value != null)
				{
					// save the GC Model
					base.GC = value;

					// The model is stored before RefreshUI runs, so a refresh failure still leaves
					// the new model assigned.
					RefreshUI();
				}
			}
		}
		
		/// <summary>
		/// HelpTopic for the editor.
		/// </summary>
		public override String HelpTopic
		{
			get { return @"Acquisition/counters/DiagnosticCounters.htm"; }
		}

		/// <summary>
		/// Label for the editor.
		/// </summary>
		public override String Label
		{
			get { return Messages.Label; }
		}

		/// <summary>
		/// This method is used to enable editing of settings in the editor.
		/// </summary>
		/// <param name="bEnabled">If true, editing is enabled.  If false then editing
		/// is disabled.</param>
		public override void EnableEditing(bool bEnabled)
		{
			Utility.DoEnableEditing(this, bEnabled);
		}
	}
}
