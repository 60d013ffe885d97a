/*
 * Holds a hotel function and an occupation type as a mutable pair that callers read and replace
 * through the getters and setters; nothing is checked, so each value is stored exactly as given.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ralridor
{
	public class HotelFeatures : global::java.lang.Object
	{
		[LineNumberTable(new byte[] { 159, 150, 104 })]
		public HotelFeatures() : base()
		{
		}

		/// <summary>
		/// Fills both fields at once, while the no-argument constructor leaves them at their
		/// defaults until the setters run.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 154, 104, 103, 103 })]
		public HotelFeatures(ralridor.EnumHotelFunction function, ralridor.EnumHotelOccupationType occupationType) : base()
		{
			this.function = function;
			this.occupationType = occupationType;
		}

		public virtual ralridor.EnumHotelFunction getFunction()
		{
			return function;
		}

		public virtual void setFunction(ralridor.EnumHotelFunction function)
		{
			this.function = function;
		}

		public virtual ralridor.EnumHotelOccupationType getOccupationType()
		{
			return occupationType;
		}

		public virtual void setOccupationType(ralridor.EnumHotelOccupationType occupationType)
		{
			this.occupationType = occupationType;
		}

		private ralridor.EnumHotelFunction function;
		private ralridor.EnumHotelOccupationType occupationType;
	}
}
