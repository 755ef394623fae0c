/*
 * Tests the counter configuration page without a GC model, reaching its lists and button by
 * control name and clicking through a reflective call. Each test gets a fresh editor whose lists
 * start at two items each, with Front Inlet Injections selected in Available, as the first test
 * shows.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Xunit;

/// <summary>
/// Tests of the counter configuration page.
/// </summary>
public class CounterConfigurationEditorTests
{
	private readonly CounterConfigurationEditor.CounterConfigurationEditor m_Editor =
		new CounterConfigurationEditor.CounterConfigurationEditor();

	private ListBox Available
	{
		get { return (ListBox) m_Editor.Controls["listAvailableCounters"]; }
	}

	private ListBox Selected
	{
		get { return (ListBox) m_Editor.Controls["listSelectedCounters"]; }
	}

	private Button AddRemove
	{
		get { return (Button) m_Editor.Controls["btnAddRemove"]; }
	}

	/// <summary>
	/// Raises a control's Click event as a mouse click does.
	/// </summary>
	private static void Click(Control control)
	{
		// OnClick is protected on Control, so reflection reaches it to raise the Click handlers
		// directly.
		typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
			.Invoke(control, new Object[] { EventArgs.Empty });
	}

	[Fact]
	public void AddMovesSelectedAvailableCounterToEndOfSelected()
	{
		Click(AddRemove);

		Assert.Equal(new Object[] { "Back Inlet Injections" }, Available.Items.Cast<Object>());
		Assert.Equal(new Object[] { "Valve 1 Actuations", "Valve 2 Actuations", "Front Inlet Injections" },
			Selected.Items.Cast<Object>());
	}

	[Fact]
	public void ClickOnSelectedListTurnsButtonToRemove()
	{
		Selected.SelectedIndex = 0;
		// The click on the Selected list switches the button to Remove; removing Valve 1
		// Actuations then appends it after the two inlet counters.
		Click(Selected);
		Assert.Equal("<-- Remove", AddRemove.Text);

		Click(AddRemove);

		Assert.Equal(new Object[] { "Front Inlet Injections", "Back Inlet Injections", "Valve 1 Actuations" },
			Available.Items.Cast<Object>());
		Assert.Equal(new Object[] { "Valve 2 Actuations" }, Selected.Items.Cast<Object>());
	}

	[Fact]
	public void ClickWithNoSelectionChangesNothing()
	{
		// With nothing selected, the click moves nothing, leaving two items in each list.
		Available.SelectedIndex = -1;

		Click(AddRemove);

		Assert.Equal(2, Available.Items.Count);
		Assert.Equal(2, Selected.Items.Count);
	}

	[Fact]
	public void EnableEditingFalseDisablesListsAndButton()
	{
		m_Editor.EnableEditing(false);

		Assert.False(Available.Enabled);
		Assert.False(Selected.Enabled);
		Assert.False(AddRemove.Enabled);
	}
}
