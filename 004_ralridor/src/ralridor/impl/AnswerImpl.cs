/*
 * Collects core ZaldatoObjects into a list and answers questions about them by position. Results
 * are converted through a ZaldatoObjectToolImpl into the SingleAnswer and Attribute lists the
 * Answer interface returns. Objects come in through addZaldatoObjects, which drops null lists and
 * null elements, so list positions count only real objects. Every index-based getter returns null
 * instead of throwing when the index falls outside the list.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ralridor.impl
{
	public class AnswerImpl : global::java.lang.Object, global::ralridor.Answer
	{
		[LineNumberTable(new byte[] { 159, 153, 136, 107 })]
		public AnswerImpl() : base()
		{
			zaldatoObjectTool = new ZaldatoObjectToolImpl();
			zaldatoObjectList = new global::java.util.ArrayList();
		}

		[LineNumberTable(new byte[] { 159, 159, 99, 129, 123, 103, 98 })]
		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoObject;>;)V")]
		public virtual void addZaldatoObjects(global::java.util.List objects)
		{
			// A null list adds nothing, and from [a, null, b] only a and b are added, taking the
			// next two positions.
			if (objects == null)
			{
				return;
			}
			global::java.util.Iterator iterator = objects.iterator();
			while (iterator.hasNext())
			{
				ralridor.core.ZaldatoObject zaldatoObject = (ralridor.core.ZaldatoObject)iterator.next();
				addZaldatoObject(zaldatoObject);
			}
		}

		[LineNumberTable(new byte[] { 159, 168, 99, 143 })]
		internal virtual void addZaldatoObject(ralridor.core.ZaldatoObject zaldatoObject)
		{
			if (zaldatoObject != null)
			{
				zaldatoObjectList.add(zaldatoObject);
			}
		}

		[Signature("()Ljava/util/ArrayList<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoObject;>;")]
		internal virtual global::java.util.ArrayList getZaldatoObjectList()
		{
			// Returns the list field itself, so any change made through it changes this answer.
			return zaldatoObjectList;
		}

		[LineNumberTable(38)]
		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/SingleAnswer;>;")]
		public virtual global::java.util.List getAnswerList()
		{
			// Converts the whole current list through the tool on each call.
			return zaldatoObjectTool.convertZaldatoObjectListToSingleAnswerList(zaldatoObjectList);
		}

		[LineNumberTable(new byte[] { 159, 185, 114, 153 })]
		public virtual string getObjectClass(int index)
		{
			// Valid indexes run from 0 to size - 1: with two objects, index 1 returns the second
			// object's class, while 2 or -1 return null.
			if (zaldatoObjectList.size() > index && index >= 0)
			{
				return ((ralridor.core.ZaldatoObject)zaldatoObjectList.get(index)).getObjectClass();
			}
			return null;
		}

		[LineNumberTable(new byte[] { 1, 114, 159, 1 })]
		public virtual object getObjectInstanceValue(int index, string id)
		{
			// Uses the same bounds check and leaves the lookup by id to the tool, which reads the
			// object's instance values.
			if (zaldatoObjectList.size() > index && index >= 0)
			{
				return zaldatoObjectTool.getObjectInstanceValue((ralridor.core.ZaldatoObject)zaldatoObjectList.get(index), id);
			}
			return null;
		}

		[LineNumberTable(new byte[] { 9, 114, 159, 1 })]
		public virtual object getAttributeValue(int index, string id)
		{
			// Works like getObjectInstanceValue, but the tool reads the object's attribute values
			// instead.
			if (zaldatoObjectList.size() > index && index >= 0)
			{
				return zaldatoObjectTool.getObjectAttributeValue((ralridor.core.ZaldatoObject)zaldatoObjectList.get(index), id);
			}
			return null;
		}

		[LineNumberTable(new byte[] { 17, 114, 159, 5 })]
		[Signature("(I)Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/Attribute;>;")]
		public virtual global::java.util.List getObjectInstance(int index)
		{
			// Converts the object's instance attributes into the Attribute list form the interface
			// returns.
			if (zaldatoObjectList.size() > index && index >= 0)
			{
				return zaldatoObjectTool.convertZaldatoAttributeListToAttributeList(((ralridor.core.ZaldatoObject)zaldatoObjectList.get(index)).getObjectInstance());
			}
			return null;
		}

		[LineNumberTable(new byte[] { 25, 114, 159, 5 })]
		[Signature("(I)Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/Attribute;>;")]
		public virtual global::java.util.List getAttributes(int index)
		{
			if (zaldatoObjectList.size() > index && index >= 0)
			{
				return zaldatoObjectTool.convertZaldatoAttributeListToAttributeList(((ralridor.core.ZaldatoObject)zaldatoObjectList.get(index)).getAttributes());
			}
			return null;
		}

		[LineNumberTable(new byte[] { 33, 110, 159, 5 })]
		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/Attribute;>;")]
		public virtual global::java.util.List getAttributes()
		{
			// Shortcut for the first object's attributes, where an empty answer gives null rather
			// than an empty list.
			if (zaldatoObjectList.size() > 0)
			{
				return zaldatoObjectTool.convertZaldatoAttributeListToAttributeList(((ralridor.core.ZaldatoObject)zaldatoObjectList.get(0)).getAttributes());
			}
			return null;
		}
		
		[Signature("Ljava/util/ArrayList<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoObject;>;")]
		private global::java.util.ArrayList zaldatoObjectList;
		/// <summary>
		/// Created in the constructor and used for every conversion and lookup.
		/// </summary>
		private ZaldatoObjectToolImpl zaldatoObjectTool;
	}
}
