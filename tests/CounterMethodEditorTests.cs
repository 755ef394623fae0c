using System;
using System.Linq;
using System.Windows.Forms;

using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.GCModel;
using Xunit;

/// <summary>
/// Tests of the Diagnostic Counters page.
/// </summary>
public class CounterMethodEditorTests
{
	private readonly CounterMethodEditor m_Editor = new CounterMethodEditor();

	/// <summary>
	/// Diagnostic counters with text, among a usage counter, one with no text and one whose
	/// template is empty.
	/// </summary>
	private readonly GasChromatograph m_GC = Model("JFIT eDiagnostic True", "VxRA eUsage True",
		"ZZZZ eDiagnostic True", "C2OC eDiagnostic True", "DFJT eDiagnostic False", "C1IC eDiagnostic True");

	private CheckedListBox List
	{
		get { return (CheckedListBox) m_Editor.Controls["counterList"]; }
	}

	/// <summary>
	/// Builds a model from counters in the example's format: mnemonic, CounterTypeID name, True or False.
	/// </summary>
	private static GasChromatograph Model(params String[] counters)
	{
		String[][] parts = Array.ConvertAll(counters, c => c.Split(' '));
		GasChromatograph gc = new GasChromatograph();
		gc.Counter = new Counter();
		gc.Counter.Method = Array.ConvertAll(parts, p => new CounterMethod {
			ID = Utilities.EncodeCounterID(p[0]), Enabled = Boolean.Parse(p[2]) });
		gc.Counter.Configuration = Array.ConvertAll(parts, p => new CounterConfiguration {
			Type = (CounterTypeID) Enum.Parse(typeof(CounterTypeID), p[1]) });
		return gc;
	}

	[Fact]
	public void ListsDiagnosticCountersWithTextCheckedAsEnabled()
	{
		// a model assigned before, as when a method is reloaded, leaves no items behind
		m_Editor.GC = Model("JBIT eDiagnostic False");
		m_Editor.GC = m_GC;

		Assert.Equal(new Object[] { "Front inlet temperature actual [JFIT]",
			"Front FID Jet temperature actual [DFJT]", "Injections (FI C) [CxIC]" }, List.Items.Cast<Object>());
		Assert.Equal(new[] { true, false, true },
			Enumerable.Range(0, List.Items.Count).Select(List.GetItemChecked));
	}

	[Fact]
	public void ExtractWritesEachCheckBackPastSkippedCounters()
	{
		m_Editor.GC = m_GC;
		List.SetItemChecked(0, false);
		List.SetItemChecked(1, true);
		List.SetItemChecked(2, false);

		m_Editor.Extract();

		Assert.Equal(new[] { false, true, true, true, true, false },
			m_GC.Counter.Method.Select(m => m.Enabled));
	}

	[Fact]
	public void ToggleRaisesStateChanged()
	{
		m_Editor.GC = m_GC;
		Int32 changes = 0;
		m_Editor.StateChanged += delegate { changes++; };

		List.SetItemChecked(1, true);

		Assert.Equal(1, changes);
	}

	[Fact]
	public void ModelWithoutCountersDisablesListAndThrows()
	{
		Assert.Throws<ArgumentException>(() => m_Editor.GC = new GasChromatograph());
		Assert.False(List.Enabled);

		CounterMethodEditor editor = new CounterMethodEditor();
		GasChromatograph gc = Model();
		gc.Counter.Method = null;
		Assert.Throws<ArgumentNullException>(() => editor.GC = gc);
		Assert.False(editor.Controls["counterList"].Enabled);
	}

	[Fact]
	public void EnableEditingFalseDisablesList()
	{
		m_Editor.EnableEditing(false);

		Assert.False(List.Enabled);
	}
}
