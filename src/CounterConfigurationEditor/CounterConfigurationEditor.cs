/*
 * Lets the user move counter names between an available list and a selected list with a single
 * Add/Remove button. Both lists start with fixed entries from the constructor. Clicking either
 * list sets the button caption, and the button's click handler reads that caption to pick which
 * way the selected item moves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.WS7890.Client;

namespace CounterConfigurationEditor
{
	[CLSCompliant(false)]
	public class CounterConfigurationEditor : GCComponentEditor
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListBox listAvailableCounters;
		private System.Windows.Forms.ListBox listSelectedCounters;
		private System.Windows.Forms.Button btnAddRemove;
		private System.Windows.Forms.Label labelAvailableCounters;
		private System.Windows.Forms.Label labelSelectedCounters;

		public CounterConfigurationEditor()
		{
			InitializeComponent();

			listAvailableCounters.Items.Add("Front Inlet Injections");
			listAvailableCounters.Items.Add("Back Inlet Injections");

			listSelectedCounters.Items.Add("Valve 1 Actuations");
			listSelectedCounters.Items.Add("Valve 2 Actuations");

			// Preselecting the first available item and showing the Add caption lets the first
			// button press move that item without a prior list click.
			listAvailableCounters.SelectedIndex = 0;
			btnAddRemove.Text = "Add -->";
		}

		#region editor virtual

		public override void EnableEditing(Boolean bEnabled)
		{
			Utility.DoEnableEditing(this, bEnabled);
			base.EnableEditing(bEnabled);
		}

		#endregion

		#region Event Handlers

		private void listSelectedCounters_Click(Object sender, EventArgs e)
		{
			btnAddRemove.Text = "<-- Remove";
		}

		private void listAvailableCounters_Click(Object sender, EventArgs e)
		{
			btnAddRemove.Text = "Add -->";
		}


		private void btnAddRemove_Click(Object sender, EventArgs e)
		{
			// The caption is the only record of direction, so it must match the Add text set in
			// the constructor and the available-list click handler exactly; any other caption
			// falls to the remove branch.
			if (btnAddRemove.Text == "Add -->")
			{
				// add
				Int32 i = listAvailableCounters.SelectedIndex;
				// An index of -1 means no item is selected, so nothing moves.
				if (i < 0)
					return;
				Object o = listAvailableCounters.Items[i];
				// Remove takes out the first entry equal to the object, and Add appends it to the
				// end of the other list.
				listAvailableCounters.Items.Remove(o);
				listSelectedCounters.Items.Add(o);
			}
			else
			{
				// remove
				Int32 i = listSelectedCounters.SelectedIndex;
				if (i < 0)
					return;
				Object o = listSelectedCounters.Items[i];
				listSelectedCounters.Items.Remove(o);
				listAvailableCounters.Items.Add(o);
			}
		}

		#endregion


		#region Designer Generated Code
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.listAvailableCounters = new System.Windows.Forms.ListBox();
			this.listSelectedCounters = new System.Windows.Forms.ListBox();
			this.btnAddRemove = new System.Windows.Forms.Button();
			this.labelAvailableCounters = new System.Windows.Forms.Label();
			this.labelSelectedCounters = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// listAvailableCounters
			// 
			this.listAvailableCounters.FormattingEnabled = true;
			this.listAvailableCounters.Location = new System.Drawing.Point(33, 53);
			this.listAvailableCounters.Name = "listAvailableCounters";
			this.listAvailableCounters.Size = new System.Drawing.Size(208, 212);
			this.listAvailableCounters.TabIndex = 0;
			this.listAvailableCounters.Click += new System.EventHandler(this.listAvailableCounters_Click);
			// 
			// listSelectedCounters
			// 
			this.listSelectedCounters.FormattingEnabled = true;
			this.listSelectedCounters.Location = new System.Drawing.Point(413, 53);
			this.listSelectedCounters.Name = "listSelectedCounters";
			this.listSelectedCounters.Size = new System.Drawing.Size(209, 212);
			this.listSelectedCounters.TabIndex = 1;
			this.listSelectedCounters.Click += new System.EventHandler(this.listSelectedCounters_Click);
			// 
			// btnAddRemove
			// 
			this.btnAddRemove.Location = new System.Drawing.Point(298, 138);
			this.btnAddRemove.Name = "btnAddRemove";
			this.btnAddRemove.Size = new System.Drawing.Size(75, 23);
			this.btnAddRemove.TabIndex = 2;
			this.btnAddRemove.Text = "button1";
			this.btnAddRemove.UseVisualStyleBackColor = true;
			this.btnAddRemove.Click += new System.EventHandler(this.btnAddRemove_Click);
			// 
			// labelAvailableCounters
			// 
			this.labelAvailableCounters.AutoSize = true;
			this.labelAvailableCounters.Location = new System.Drawing.Point(30, 28);
			this.labelAvailableCounters.Name = "labelAvailableCounters";
			this.labelAvailableCounters.Size = new System.Drawing.Size(98, 13);
			this.labelAvailableCounters.TabIndex = 3;
			this.labelAvailableCounters.Text = "Available Counters:";
			// 
			// labelSelectedCounters
			// 
			this.labelSelectedCounters.AutoSize = true;
			this.labelSelectedCounters.Location = new System.Drawing.Point(410, 28);
			this.labelSelectedCounters.Name = "labelSelectedCounters";
			this.labelSelectedCounters.Size = new System.Drawing.Size(97, 13);
			this.labelSelectedCounters.TabIndex = 4;
			this.labelSelectedCounters.Text = "Selected Counters:";
			// 
			// CounterConfigurationEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelSelectedCounters);
			this.Controls.Add(this.labelAvailableCounters);
			this.Controls.Add(this.btnAddRemove);
			this.Controls.Add(this.listSelectedCounters);
			this.Controls.Add(this.listAvailableCounters);
			this.Name = "CounterConfigurationEditor";
			this.Size = new System.Drawing.Size(661, 306);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
