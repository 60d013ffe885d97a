/*
 * Opens a file for reading; a missing file throws FileNotFoundException, and the caller must close
 * the stream.
 */
namespace ralridor.javawrapper
{
	using System;
	
	using System.Runtime.CompilerServices;
	
	
	public class FileWrapper : global::java.lang.Object
	{
		public FileWrapper()
		{
		}
		
		virtual public global::java.io.FileInputStream createFileInputStream(string path)
		{
			return new global::java.io.FileInputStream(path);
		}
	}
}
