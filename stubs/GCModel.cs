// Stand-in for the instrument's GC model: the real one comes with the host program.
using System;

namespace Agilent.Analytical.GC7890.GCModel
{
	/// <summary>
	/// Kinds of counter.
	/// </summary>
	public enum CounterTypeID
	{
		eDiagnostic,
		eUsage
	}

	/// <summary>
	/// The GC model.
	/// </summary>
	public class GasChromatograph
	{
		/// <summary>
		/// The counters.
		/// </summary>
		public Counter Counter { get; set; }
	}

	/// <summary>
	/// The counters of a GC: method and configuration, indexed alike.
	/// </summary>
	public class Counter
	{
		/// <summary>
		/// Method settings of each counter.
		/// </summary>
		public CounterMethod[] Method { get; set; }

		/// <summary>
		/// Configuration of each counter.
		/// </summary>
		public CounterConfiguration[] Configuration { get; set; }
	}

	/// <summary>
	/// Method settings of one counter.
	/// </summary>
	public class CounterMethod
	{
		/// <summary>
		/// Encoded counter ID.
		/// </summary>
		public UInt32 ID { get; set; }

		/// <summary>
		/// True when the counter is enabled.
		/// </summary>
		public Boolean Enabled { get; set; }
	}

	/// <summary>
	/// Configuration of one counter.
	/// </summary>
	public class CounterConfiguration
	{
		/// <summary>
		/// Kind of counter.
		/// </summary>
		public CounterTypeID Type { get; set; }
	}
}
