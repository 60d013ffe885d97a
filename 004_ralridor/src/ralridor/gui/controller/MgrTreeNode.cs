/*
 * Records, for one tree label, the MIB class behind it, whether it stands for a single instance,
 * and that instance's naming value; the controller reads these fields to build instance paths and
 * decide what to request.
 */
using System;
using System.Runtime.CompilerServices;
using ralridor.mib;
using IKVM.Runtime;
using java.lang;

namespace ralridor.gui.controller
{
	[global::IKVM.Attributes.SourceFile("MgrControllerImpl.java")]
	internal class MgrTreeNode : global::java.lang.Object
	{
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 41, 130, 104, 103, 103, 103
		})]
		public MgrTreeNode(global::ralridor.mib.MibObject managedObjectClass, bool objectInstance, string objectInstanceValue)
		{
			this.managedObjectClass = managedObjectClass;
			this.objectInstance = objectInstance;
			this.objectInstanceValue = objectInstanceValue;
		}

		/// <summary>
		/// Makes a class node with no instance value.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			161, 31, 104, 103, 103, 103
		})]
		public MgrTreeNode(global::ralridor.mib.MibObject managedObjectClass)
		{
			this.managedObjectClass = managedObjectClass;
			this.objectInstance = false;
			this.objectInstanceValue = null;
		}

		internal global::ralridor.mib.MibObject managedObjectClass;

		internal bool objectInstance;

		internal string objectInstanceValue;
	}
}
