/*
 * Java-style enum of three search modes, each carrying an integer code that toInt returns and
 * fromInt maps back to a mode. The codes are 0, 1 and 3, so a mode's code equals its ordinal only
 * for the first two.
 */
using System;
namespace ralridor
{
	[Serializable]
	public sealed class CyclicSearchMode : java.lang.Enum
	{
		private static readonly CyclicSearchMode cyclic = new CyclicSearchMode("Cyclic", 0, 0);
		private static readonly CyclicSearchMode sequentiel = new CyclicSearchMode("Sequentiel", 1, 1);
		/// <summary>
		/// Parallel has ordinal 2 but code 3, so code 2 matches no mode.
		/// </summary>
		private static readonly CyclicSearchMode parallel = new CyclicSearchMode("Parallel", 2, 3);
		private static readonly CyclicSearchMode[] VALUES = new CyclicSearchMode[] { cyclic, sequentiel, parallel };

		private Int32 value;

		private CyclicSearchMode(String name, Int32 ordinal, Int32 value) : base(name, ordinal)
		{
			this.value = value;
		}

		public static CyclicSearchMode Cyclic
		{
			get { return cyclic; }
		}

		public static CyclicSearchMode Sequentiel
		{
			get { return sequentiel; }
		}

		public static CyclicSearchMode Parallel
		{
			get { return parallel; }
		}

		public static new CyclicSearchMode[] values()
		{
			// Returns a copy, so a caller that changes the array cannot change VALUES, which
			// fromInt scans.
			return (CyclicSearchMode[])CyclicSearchMode.VALUES.Clone();
		}

		public Int32 toInt()
		{
			return this.value;
		}

		public new static CyclicSearchMode valueOf(String name)
		{
			return (CyclicSearchMode)java.lang.Enum.valueOf(ikvm.runtime.Util.getClassFromTypeHandle(typeof(CyclicSearchMode).TypeHandle), name);
		}

		/// <summary>
		/// Scans a fresh copy of the modes and compares codes: fromInt(3) returns Parallel, while
		/// fromInt(2), or any other code with no match, returns null, so callers must check for
		/// null.
		/// </summary>
		public static CyclicSearchMode fromInt(Int32 value)
		{
			CyclicSearchMode[] modes = CyclicSearchMode.values();
			CyclicSearchMode[] array = modes;
			Int32 length = array.Length;
			for (Int32 i = 0; i < length; ++i)
			{
				CyclicSearchMode mode = array[i];
				if (mode.toInt() == value)
				{
					return mode;
				}
			}
			return null;
		}
	}
}
