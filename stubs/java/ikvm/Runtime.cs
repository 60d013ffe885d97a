// Stand-in for IKVM's ikvm.internal (ClassLiteral, CallerID), ikvm.runtime.Util and ikvm.extensions: class objects of .NET types.
using System;

namespace ikvm.@internal
{
	/// <summary>Identifies the caller of a reflective call; only subclassed, never read.</summary>
	public abstract class CallerID
	{
		protected CallerID() { }
	}

	public static class ClassLiteral<T>
	{
		public static java.lang.Class Value { get { return java.lang.Class.forType(typeof(T)); } }
	}
}

namespace ikvm.runtime
{
	public static class Util
	{
		public static java.lang.Class getClassFromTypeHandle(RuntimeTypeHandle handle)
		{
			return java.lang.Class.forType(Type.GetTypeFromHandle(handle));
		}

		public static java.lang.Class getClassFromObject(object o)
		{
			return java.lang.Class.forType(o.GetType());
		}
	}
}

namespace ikvm.extensions
{
	/// <summary>The Java members IKVM lends every .NET object.</summary>
	public static class ExtensionMethods
	{
		public static java.lang.Class getClass(this object o)
		{
			return java.lang.Class.forType(o.GetType());
		}
	}
}
