// Stand-in for java.io.Serializable as IKVM compiles it (a ghost interface: a struct wrapping the
// object, with the interface its classes implement) and for ikvm.internal.Serialization, which
// writes and reads a serializable class's fields through .NET serialization.
using System.Reflection;
using System.Runtime.Serialization;

namespace java.io
{
	public struct Serializable
	{
		public object __n419d09ce27d40ccf8a2fb2a7;

		public interface __Interface
		{
		}
	}
}

namespace ikvm.@internal
{
	public static class Serialization
	{
		const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		/// <summary>Adds every instance field of the object's classes below java.lang.Object, named by class and field.</summary>
		public static void writeObject(object o, SerializationInfo info)
		{
			for (var t = o.GetType(); t != typeof(java.lang.Object); t = t.BaseType)
				foreach (var f in t.GetFields(Fields))
					info.AddValue(t.FullName + "." + f.Name, f.GetValue(o), f.FieldType);
		}

		/// <summary>Sets the fields writeObject added.</summary>
		public static void readObject(object o, SerializationInfo info)
		{
			for (var t = o.GetType(); t != typeof(java.lang.Object); t = t.BaseType)
				foreach (var f in t.GetFields(Fields))
					f.SetValue(o, info.GetValue(t.FullName + "." + f.Name, f.FieldType));
		}
	}
}
