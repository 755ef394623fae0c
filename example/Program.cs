/*
 * Builds a GC model from a counters file, shows both counter editors on it as tabs of one window,
 * and after the window closes writes their edits back and prints each counter in the input's
 * format. The Method and Configuration arrays are filled at the same index, and every editor gets
 * the same model object, so Extract on each writes into the counters printed at the end.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.WS7890.Client;

/// <summary>
/// Example host: shows both counter editors on a GC model read from a counters file.
/// </summary>
public class Program
{
	/// <summary>
	/// Reads the counters file named on the command line, one counter a line:
	/// mnemonic, CounterTypeID name, True or False.
	/// </summary>
	[STAThread]
	public static void Main(String[] args)
	{
		// Each line needs at least three space-separated parts; a blank or short line throws
		// IndexOutOfRangeException, and a bad flag or type name throws from the parse calls.
		String[] lines = File.ReadAllLines(args[0]);
		Counter counter = new Counter();
		counter.Method = new CounterMethod[lines.Length];
		counter.Configuration = new CounterConfiguration[lines.Length];
		for (Int32 i = 0; i < lines.Length; i++)
		{
			String[] parts = lines[i].Split(' ');
			counter.Method[i] = new CounterMethod();
			counter.Method[i].ID = Utilities.EncodeCounterID(parts[0]);
			counter.Method[i].Enabled = Boolean.Parse(parts[2]);
			counter.Configuration[i] = new CounterConfiguration();
			counter.Configuration[i].Type = (CounterTypeID) Enum.Parse(typeof(CounterTypeID), parts[1]);
		}
		GasChromatograph gc = new GasChromatograph();
		gc.Counter = counter;

		GCComponentEditor[] editors = { new CounterMethodEditor(),
			new CounterConfigurationEditor.CounterConfigurationEditor() };
		Form form = new Form();
		form.Text = "Counter editors";
		form.Size = new System.Drawing.Size(760, 400);
		TabControl tabs = new TabControl();
		tabs.Dock = DockStyle.Fill;
		form.Controls.Add(tabs);
		foreach (GCComponentEditor editor in editors)
		{
			TabPage page = new TabPage(editor.Label);
			editor.Dock = DockStyle.Fill;
			page.Controls.Add(editor);
			tabs.TabPages.Add(page);
			editor.GC = gc;
			editor.StateChanged += delegate(Object sender, EventArgs e)
			{
				Console.WriteLine("{0}: state changed", ((GCComponentEditor) sender).Label);
			};
		}

		// Blocks until the window closes; only then are edits extracted.
		Application.Run(form);

		foreach (GCComponentEditor editor in editors)
			editor.Extract();
		for (Int32 i = 0; i < counter.Method.Length; i++)
			Console.WriteLine("{0} {1} {2}", Utilities.DecodeCounterID(counter.Method[i].ID),
				counter.Configuration[i].Type, counter.Method[i].Enabled);
	}
}
