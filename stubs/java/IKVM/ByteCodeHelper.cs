// Stand-in for IKVM.Runtime.ByteCodeHelper: the exception mapping and array copies that compiled Java code calls.
using System;

namespace IKVM.Runtime
{
	public static class ByteCodeHelper
	{
		public enum MapFlags { None = 0, Unused = 1, NoRemapping = 2 }

		/// <summary>
		/// Returns the exception as T when a Java catch of T would take it, else null. A plain .NET
		/// exception stands for a Java runtime exception, as IKVM remaps it.
		/// </summary>
		public static T MapException<T>(Exception x, MapFlags mode) where T : Exception
		{
			if (x is T t)
			{
				return t;
			}
			if (!(x is java.lang.Throwable) && typeof(T).IsAssignableFrom(typeof(java.lang.RuntimeException)))
			{
				return (T)(Exception)new java.lang.RuntimeException(x.Message, x);
			}
			return null;
		}

		public static void arraycopy_fast(Array src, int srcPos, Array dest, int destPos, int length)
		{
			Array.Copy(src, srcPos, dest, destPos, length);
		}

		public static void arraycopy_primitive_1(Array src, int srcPos, Array dest, int destPos, int length)
		{
			Array.Copy(src, srcPos, dest, destPos, length);
		}
	}
}
