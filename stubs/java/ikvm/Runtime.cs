// Stand-in for IKVM's ikvm.internal (ClassLiteral, CallerID, Serialization), ikvm.runtime.Util and ikvm.extensions: class objects of .NET types.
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

	/// <summary>Serializes a Java object's instance fields, by declaring class and name, as .NET serialization asks.</summary>
	public static class Serialization
	{
		private const System.Reflection.BindingFlags Fields = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly;

		public static void writeObject(object obj, System.Runtime.Serialization.SerializationInfo info)
		{
			for (Type type = obj.GetType(); type != null; type = type.BaseType)
				foreach (System.Reflection.FieldInfo field in type.GetFields(Fields))
					if (!field.IsNotSerialized) info.AddValue(type.FullName + "." + field.Name, field.GetValue(obj));
		}

		public static void readObject(object obj, System.Runtime.Serialization.SerializationInfo info)
		{
			for (Type type = obj.GetType(); type != null; type = type.BaseType)
				foreach (System.Reflection.FieldInfo field in type.GetFields(Fields))
					if (!field.IsNotSerialized) field.SetValue(obj, info.GetValue(type.FullName + "." + field.Name, field.FieldType));
		}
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
