/*
 * Loads a classpath resource relative to this object's runtime class; a leading slash makes the
 * path absolute, and a missing resource gives null.
 */
namespace ralridor.javawrapper
{
	using System;
	
	using System.Runtime.CompilerServices;
	
	
	public class ResourcesWrapper : global::java.lang.Object
	{
		public ResourcesWrapper()
		{
		}
		
		virtual public global::java.io.InputStream getResourceAsStream(string uri)
		{
			return global::java.lang.Object.instancehelper_getClass(this).getResourceAsStream(uri);
		}
	}
}
