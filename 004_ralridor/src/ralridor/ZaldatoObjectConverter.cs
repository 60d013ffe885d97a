/*
 * Narrows untyped objects to Java Integer, Boolean, String or List, returning the same reference
 * when the runtime type matches. Each failure is logged as a warning and then thrown through the
 * exception factory: null gives the object-null exception, and a mismatched type gives the format
 * exception. Nothing is converted or parsed, so the string "5" is rejected by convertToInt.
 */
namespace ralridor
{
	using System;
	
	using System.Runtime.CompilerServices;
	using System.Text;
	using System.Collections.Generic;
	
	using global::ralridor.impl;
	
	public class ZaldatoObjectConverter : global::java.lang.Object
	{
		public ZaldatoObjectConverter()
		{
			log = global::org.apache.commons.logging.LogFactory.getLog(global::java.lang.Object.instancehelper_getClass(this));
			exceptionFactory = new ralridor.impl.ZaldatoExceptionFactory();
		}
		
		/// <summary>
		/// A boxed .NET int is not a java.lang.Integer and fails here. Null throws
		/// ZaldatoObjectNullException. Any other type throws ZaldatoFormatException.
		/// </summary>
		public virtual global::java.lang.Integer convertToInt(object @object)
		{
			if (@object != null)
			{
				if (@object is global::java.lang.Integer)
				{
					return (global::java.lang.Integer) @object;
				}
				else
				{
					// The offending object is appended through its toString, so its text appears
					// in the log.
					log.warn(new global::java.lang.StringBuilder().append("convertToInt, object=").append(@object).append(". 'object' is not an Integer").toString());
					throw exceptionFactory.createZaldatoFormatException("'object' is not an Integer");
				}
			}
			else
				log.warn("convertToInt, object=null. Cannot convert a null object.");
			// The else above covers only the warning. This throw is reached solely for null,
			// because every non-null path has already returned or thrown. Adding lines to that
			// else needs braces.
			throw exceptionFactory.createZaldatoObjectNullException();
		}
		
		public virtual global::java.lang.Boolean convertToBool(object @object)
		{
			if (@object != null)
			{
				if (@object is global::java.lang.Boolean)
				{
					// The check is against java.lang.Boolean, so a boxed .NET bool is rejected as
					// a format error.
					return (global::java.lang.Boolean) @object;
				}
				else
				{
					log.warn(new global::java.lang.StringBuilder().append("convertToBool, object=").append(@object).append(". 'object' is not a Boolean").toString());
					throw exceptionFactory.createZaldatoFormatException("'object' is not a Boolean");
				}
			}
			else
				log.warn("convertToBool, object=null. Cannot convert a null object.");
			throw exceptionFactory.createZaldatoObjectNullException();
		}
		
		public virtual string convertToString(object @object)
		{
			if (@object != null)
			{
				if (@object is string)
				{
					return (string) @object;
				}
				else
				{
					log.warn(new global::java.lang.StringBuilder().append("convertToString, object=").append(@object).append(". 'object' is not a String").toString());
					throw exceptionFactory.createZaldatoFormatException("'object' is not a String");
				}
			}
			else
				log.warn("convertToString, object=null. Cannot convert a null object.");
			throw exceptionFactory.createZaldatoObjectNullException();
		}
		
		/// <summary>
		/// Any java.util.List implementation passes and comes back as the same list, not a copy; a
		/// .NET generic list fails the check.
		/// </summary>
		public virtual global::java.util.List convertToList(object @object)
		{
			if (@object != null)
			{
				if (@object is global::java.util.List)
				{
					return (global::java.util.List) @object;
				}
				else
				{
					log.warn(new global::java.lang.StringBuilder().append("convertToList, object=").append(@object).append(". 'object' is not a List").toString());
					throw exceptionFactory.createZaldatoFormatException("'object' is not a List");
				}
			}
			else
				log.warn("convertToList, object=null. Cannot convert a null object.");
			throw exceptionFactory.createZaldatoObjectNullException();
		}
		
		
		private global::org.apache.commons.logging.Log log;
		
		private ralridor.impl.ZaldatoExceptionFactory exceptionFactory;
	}
}
