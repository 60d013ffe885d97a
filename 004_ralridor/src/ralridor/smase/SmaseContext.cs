/*
 * Keeps per-connection and per-request state for the SMASE layer in six maps. Each map starts null
 * and becomes a HashMap on its first write. A lookup goes from connection name to
 * SmaseConnectionContext, then through its MIB name to a version in mibNames, then to the MibBase
 * stored under that version in mibVersions. MIB load progress is tracked per name with the nested
 * MibState enum. Invoke ids are linked to a MIB name, which is removed when read back, and to an
 * object class. Reads and removals quietly handle maps that don't exist yet, and clearContext
 * discards all six maps at once.
 */
using java.lang;
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using ikvm.runtime;
using IKVM.Attributes;
using ralridor.smase;
using java.util;
using org.apache.commons.logging;
using ralridor.mib;

namespace ralridor.smase
{
	public class SmaseContext : global::java.lang.Object
	{
		/// <summary>
		/// Four load states with ordinals 0 to 3 in the order None, Reading, Read, Error. The
		/// fields, the properties and values() all hand out the same four instances, so states can
		/// be compared by reference.
		/// </summary>
		[Serializable]
		[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
		[InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		[Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/smase/SmaseContext$MibState;>;")]
		public sealed class MibState : global::java.lang.Enum
		{
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static MibState none;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static MibState reading;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static MibState read;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static MibState error;

			/// <summary>
			/// Backing array in ordinal order; values() returns a clone, so callers can't alter the
			/// shared copy.
			/// </summary>
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
			private static MibState[] enumValues;

			// The name SmaseServiceImpl reads for a MIB being read.
			public static MibState SyncInProgress { get { return reading; } }

			[LineNumberTable(14)]
			[Signature("()V")]
			private MibState(string name, int ordinal)
				: base(name, ordinal)
			{
				GC.KeepAlive(this);
			}

			[LineNumberTable(14)]
			public new static MibState[] values()
			{
				return (MibState[])enumValues.Clone();
			}

			[LineNumberTable(14)]
			public new static MibState valueOf(string name)
			{
				// Matches the constructor's name string ("None", "Reading", "Read", "Error"), not
				// the field name; any other string makes java.lang.Enum.valueOf throw.
				return (MibState)global::java.lang.Enum.valueOf(ClassLiteral<MibState>.Value, name);
			}

			[LineNumberTable(14)]
			static MibState()
			{
				none = new MibState("None", 0);
				reading = new MibState("Reading", 1);
				read = new MibState("Read", 2);
				error = new MibState("Error", 3);
				enumValues = new MibState[4]
				{
					none,
					reading,
					read,
					error
				};
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static MibState None
			{
				[HideFromJava]
				get
				{
					return none;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static MibState Reading
			{
				[HideFromJava]
				get
				{
					return reading;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static MibState Read
			{
				[HideFromJava]
				get
				{
					return read;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static MibState Error
			{
				[HideFromJava]
				get
				{
					return error;
				}
			}
		}

		/// <summary>
		/// getDefaultMibState reads the state stored under this key. Nothing in this class writes
		/// it, so it is found only if a caller records a state under this name.
		/// </summary>
		public const string DEFAULT_MIB_NAME = "__defaultMib__";

		[Signature("Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/smase/SmaseConnectionContext;>;")]
		private Map connectionContext;

		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private Map mibNames;

		[Signature("Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/mib/MibBase;>;")]
		private Map mibVersions;

		[Signature("Ljava/util/Map<Ljava/lang/Integer;Ljava/lang/String;>;")]
		private Map idAssociation;

		[Signature("Ljava/util/Map<Ljava/lang/Integer;Ljava/lang/String;>;")]
		private Map operationContext;

		[Signature("Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/smase/SmaseContext$MibState;>;")]
		private Map mibVersionState;

		private Log log;

		[LineNumberTable(new byte[] { 159, 152, 232, 70, 103, 103, 103, 103, 103, 103 })]
		public SmaseContext()
		{
			connectionContext = null;
			mibNames = null;
			mibVersions = null;
			idAssociation = null;
			operationContext = null;
			mibVersionState = null;
			log = LogFactory.getLog(global::java.lang.Object.instancehelper_getClass(this));
		}

		[Signature("(Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/smase/SmaseConnectionContext;>;)V")]
		public virtual void setConnectionContext(Map connectionContext)
		{
			this.connectionContext = connectionContext;
		}

		[Signature("(Ljava/util/Map<Ljava/lang/Integer;Ljava/lang/String;>;)V")]
		public virtual void setIdAssociation(Map idAssociation)
		{
			this.idAssociation = idAssociation;
		}

		[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)V")]
		public virtual void setMibNames(Map mibNames)
		{
			this.mibNames = mibNames;
		}

		[Signature("(Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/smase/SmaseContext$MibState;>;)V")]
		public virtual void setMibVersionState(Map mibVersionState)
		{
			this.mibVersionState = mibVersionState;
		}

		[Signature("(Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/mib/MibBase;>;)V")]
		public virtual void setMibVersions(Map mibVersions)
		{
			this.mibVersions = mibVersions;
		}

		[Signature("(Ljava/util/Map<Ljava/lang/Integer;Ljava/lang/String;>;)V")]
		public virtual void setOperationContext(Map operationContext)
		{
			this.operationContext = operationContext;
		}

		[LineNumberTable(new byte[] { 159, 191, 98, 104, 139, 110, 180, 134, 110 })]
		public virtual SmaseConnectionContext getSmaseConnectionContext(string connectionName)
		{
			if (connectionContext == null)
			{
				connectionContext = new HashMap();
			}
			SmaseConnectionContext context = (connectionContext.containsKey((object)connectionName) ? ((SmaseConnectionContext)connectionContext.get((object)connectionName)) : new SmaseConnectionContext());
			connectionContext.put((object)connectionName, (object)context);
			return context;
		}

		[LineNumberTable(new byte[] { 14, 98, 191, 15, 130 })]
		public virtual bool isMibAttached(string connectionName)
		{
			int attached = 0;
			if (connectionContext != null && connectionContext.get((object)connectionName) != null && ((SmaseConnectionContext)connectionContext.get((object)connectionName)).getMibName() != null)
			{
				attached = 1;
			}
			return attached != 0;
		}

		[LineNumberTable(new byte[] { 24, 104, 139, 112 })]
		internal virtual void updateMibVersionState(string mibName, MibState mibState)
		{
			if (mibVersionState == null)
			{
				mibVersionState = new HashMap();
			}
			mibVersionState.put((object)mibName, (object)mibState);
		}

		[LineNumberTable(new byte[] { 31, 102, 104, 146 })]
		public virtual MibState getMibState(string mibName)
		{
			MibState state = MibState.None;
			if (mibVersionState != null)
			{
				state = (MibState)mibVersionState.get((object)mibName);
			}
			return state;
		}

		[LineNumberTable(new byte[] { 39, 102, 104, 150 })]
		public virtual MibState getDefaultMibState()
		{
			MibState state = MibState.None;
			if (mibVersionState != null)
			{
				state = (MibState)mibVersionState.get((object)DEFAULT_MIB_NAME);
			}
			return state;
		}

		[LineNumberTable(new byte[] { 47, 104, 139, 112 })]
		public virtual void addMibName(string mibName, string mibVersion)
		{
			if (mibNames == null)
			{
				mibNames = new HashMap();
			}
			mibNames.put((object)mibName, (object)mibVersion);
		}

		[LineNumberTable(new byte[] { 54, 104, 139, 112 })]
		public virtual void addMibVersion(string mibVersion, MibBase mibObject)
		{
			if (mibVersions == null)
			{
				mibVersions = new HashMap();
			}
			mibVersions.put((object)mibVersion, (object)mibObject);
		}

		[LineNumberTable(new byte[] { 61, 104, 139, 112 })]
		public virtual void addIdAssociation(Integer invokeId, string mibName)
		{
			if (idAssociation == null)
			{
				idAssociation = new HashMap();
			}
			idAssociation.put((object)invokeId, (object)mibName);
		}

		[LineNumberTable(new byte[] { 68, 98, 104, 146 })]
		public virtual string getMibNameFromInvokeIdAndRemoveIt(Integer invokeId)
		{
			string mibName = null;
			if (idAssociation != null)
			{
				mibName = (string)idAssociation.remove((object)invokeId);
			}
			return mibName;
		}

		[LineNumberTable(new byte[] { 76, 98, 104, 146 })]
		public virtual string getMibVersionFromMibName(string mibName)
		{
			string mibVersion = null;
			if (mibNames != null)
			{
				mibVersion = (string)mibNames.get((object)mibName);
			}
			return mibVersion;
		}

		[LineNumberTable(new byte[] { 84, 98, 118, 151 })]
		public virtual string getMibNameFromConnectionName(string connectionName)
		{
			string mibName = null;
			if (connectionContext != null && connectionContext.get((object)connectionName) != null)
			{
				mibName = ((SmaseConnectionContext)connectionContext.get((object)connectionName)).getMibName();
			}
			return mibName;
		}

		[LineNumberTable(new byte[] { 92, 98, 118, 215, 104, 210 })]
		public virtual MibBase getMibObjectsFromConnectionName(string connectionName)
		{
			// Null when the connection is unknown, the versions map is absent, or it holds no
			// entry for the version registered for the connection's model name (or for the model
			// name itself when no version is registered).
			MibBase mibObject = null;
			if (connectionContext != null && connectionContext.get((object)connectionName) != null)
			{
				string mibName = ((SmaseConnectionContext)connectionContext.get((object)connectionName)).getMibName();
				if (mibVersions != null)
				{
					// Example: connection "c1" has MIB name "m" and mibNames holds "m" -> "v2", so
					// the key used is "v2". With no entry for "m", the key falls back to "m"
					// itself.
					string mibVersion = getMibVersionFromMibName(mibName);
					mibObject = (MibBase)mibVersions.get((object)((mibVersion != null) ? mibVersion : mibName));
				}
			}
			return mibObject;
		}

		[LineNumberTable(new byte[] { 107, 104, 143 })]
		public virtual void removeConnectionName(string connectionName)
		{
			if (connectionContext != null)
			{
				connectionContext.remove((object)connectionName);
			}
		}

		[LineNumberTable(new byte[] { 113, 104, 143 })]
		public virtual void removeMibName(string mibName)
		{
			if (mibNames != null)
			{
				mibNames.remove((object)mibName);
			}
		}

		[LineNumberTable(new byte[] { 119, 104, 143 })]
		public virtual void removeMibVersion(string mibVersion)
		{
			if (mibVersions != null)
			{
				mibVersions.remove((object)mibVersion);
			}
		}

		[LineNumberTable(new byte[] { 125, 104, 141 })]
		public virtual void clearConnectionNames()
		{
			if (connectionContext != null)
			{
				connectionContext.clear();
			}
		}

		[LineNumberTable(new byte[] { 160, 67, 104, 141 })]
		public virtual void clearMibNames()
		{
			if (mibNames != null)
			{
				mibNames.clear();
			}
		}

		[LineNumberTable(new byte[] { 160, 73, 104, 141 })]
		public virtual void clearMibVersions()
		{
			if (mibVersions != null)
			{
				mibVersions.clear();
			}
		}

		[LineNumberTable(new byte[] { 160, 79, 104, 141 })]
		public virtual void clearMibVersionState()
		{
			if (mibVersionState != null)
			{
				mibVersionState.clear();
			}
		}

		[LineNumberTable(new byte[] { 160, 85, 104, 141 })]
		public virtual void clearOperationContext()
		{
			if (operationContext != null)
			{
				operationContext.clear();
			}
		}

		[LineNumberTable(new byte[] { 160, 91, 104, 139, 112 })]
		public virtual void saveOperationContext(Integer invokeId, string objectClass)
		{
			if (operationContext == null)
			{
				operationContext = new HashMap();
			}
			operationContext.put((object)invokeId, (object)objectClass);
		}

		[LineNumberTable(new byte[] { 160, 98, 104, 143 })]
		public virtual void removeOperationContext(Integer invokeId)
		{
			if (operationContext != null)
			{
				operationContext.remove((object)invokeId);
			}
		}

		[LineNumberTable(new byte[] { 160, 104, 104, 143 })]
		public virtual void removeMibVersionState(string mibVerion)
		{
			if (mibVersionState != null)
			{
				mibVersionState.remove((object)mibVerion);
			}
		}

		[LineNumberTable(new byte[] { 160, 110, 114 })]
		public virtual string getOperationContext(Integer invokeId)
		{
			string text = null;
			if (operationContext != null)
			{
				text = (string)operationContext.get((object)invokeId);
			}
			return text;
		}

		internal virtual void clearContext()
		{
			connectionContext = null;
			mibNames = null;
			mibVersions = null;
			idAssociation = null;
			operationContext = null;
			mibVersionState = null;
		}
	}
}
