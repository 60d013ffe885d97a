/*
 * Checked exception for SMASE processing that can be made with or without a message. It also
 * defines five public string constants naming build and action failure kinds. serialVersionUID is
 * fixed at 1 for Java serialization.
 */
using java.lang;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using ikvm.@internal;
using ikvm.runtime;
using IKVM.Attributes;
using ralridor.smase;

namespace ralridor.smase
{
	[Serializable]
	public class SmaseException : java.lang.Exception
	{
		private const long serialVersionUID = 1L;

		public const string BUILD_CMISE_ATTRIBUTE_ERROR = "BuildCmiseAttributeError";

		public const string BUILD_CMISE_OBJECT_INSTANCE_LIST_ERROR = "buildCmiseObjectInstanceList";

		public const string BUILD_CMISE_ATTRIBUTE_LIST_ERROR = "buildCmiseAttributeList";

		public const string BUILD_CMISE_OBJECT_ERROR = "buildCmiseObject";

		public const string ACTION_NOT_SUPPORTED = "actionNotSupported";

		[LineNumberTable(new byte[]
		{
			159, 156, 105
		})]
		public SmaseException(string message)
			: base(message)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 160, 104
		})]
		public SmaseException()
		{
		}

		/// <summary>
		/// Lets .NET serialization rebuild the exception from SerializationInfo; it is hidden from
		/// Java callers.
		/// </summary>
		[HideFromJava]
		protected SmaseException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
