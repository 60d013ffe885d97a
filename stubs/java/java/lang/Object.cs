// Stand-in for java.lang.Object, Class and ClassLoader: the root of the Java classes, joined to .NET's
// ToString/Equals/GetHashCode, and class objects over System.Type.
using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace java.lang
{
	public class Object
	{
		public virtual string toString()
		{
			return getClass().getName() + "@" + Integer.toHexString(hashCode());
		}

		public virtual bool equals(object o)
		{
			return ReferenceEquals(this, o);
		}

		public virtual int hashCode()
		{
			return RuntimeHelpers.GetHashCode(this);
		}

		public Class getClass()
		{
			return Class.forType(GetType());
		}

		/// <summary>Java's hook before an object is collected; this stand-in's collector never calls it.</summary>
		public virtual void finalize() { }

		public override string ToString() { return toString(); }

		public override bool Equals(object o) { return equals(o); }

		public override int GetHashCode() { return hashCode(); }

		public static string instancehelper_toString(object o)
		{
			return String.valueOf(o);
		}

		public static bool instancehelper_equals(object o, object other)
		{
			return o.Equals(other);
		}

		public static int instancehelper_hashCode(object o)
		{
			return o.GetHashCode();
		}

		public static Class instancehelper_getClass(object o)
		{
			return Class.forType(o.GetType());
		}

		public static void instancehelper_notifyAll(object o)
		{
			Monitor.PulseAll(o);
		}

		public static void instancehelper_wait(object o)
		{
			Monitor.Wait(o);
		}

		public static void instancehelper_wait(object o, long timeout)
		{
			Monitor.Wait(o, timeout == 0 ? Timeout.Infinite : (int)timeout);
		}
	}

	public sealed class Class : Object
	{
		internal readonly Type type;

		private Class(Type type) { this.type = type; }

		public static Class forType(Type type) { return type == null ? null : new Class(type); }

		public static implicit operator Class(Type type) { return forType(type); }

		public string getName() { return type.FullName.Replace('+', '$'); }

		public string getSimpleName() { return type.Name; }

		public override string toString() { return (type.IsInterface ? "interface " : "class ") + getName(); }

		public override bool equals(object o) { return o is Class c && c.type == type; }

		public override int hashCode() { return type.GetHashCode(); }

		public ClassLoader getClassLoader(ikvm.@internal.CallerID callerId) { return new ClassLoader(type.Assembly); }

		/// <summary>
		/// Reads a resource of the class's assembly: "/a/b.def" by its path from the root, "b.def"
		/// beside the class's package; null when none is there.
		/// </summary>
		public java.io.InputStream getResourceAsStream(string name)
		{
			string path = name.StartsWith("/") ? name.Substring(1) : (type.Namespace == null ? "" : type.Namespace.Replace('.', '/') + "/") + name;
			global::System.IO.Stream stream = type.Assembly.GetManifestResourceStream(path);
			return stream == null ? null : new java.io.InputStream.Wrapper(stream);
		}
	}

	public class ClassLoader : Object
	{
		internal readonly global::System.Reflection.Assembly assembly;

		internal ClassLoader(global::System.Reflection.Assembly assembly) { this.assembly = assembly; }
	}
}
