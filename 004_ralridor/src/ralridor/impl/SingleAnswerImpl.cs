/*
 * Wraps one ZaldatoObject and answers questions about it through a ZaldatoObjectToolImpl. Lookups
 * by id go to the tool's lookup methods, and the two list getters pass the object's instance and
 * attribute lists through the tool's conversion. It holds no connection, so nothing here is sent
 * anywhere.
 */
using ralridor.core;
using java.lang;
using java.util;
using IKVM.Attributes;
using java.@lang;

namespace ralridor.impl
{
	/// <summary>
	/// Read-only view over one ZaldatoObject. The list getters return Attribute lists converted from
	/// its ZaldatoAttribute lists.
	/// </summary>
	public class SingleAnswerImpl : Object, SingleAnswer
	{
		[LineNumberTable(new byte[] { 159, 152, 104, 107, 107 })]
		public SingleAnswerImpl()
		{
			zaldatoObjectTool = new ZaldatoObjectToolImpl();
			zaldatoObjectFactory = new ZaldatoObjectFactory();
			// Starts with an empty object, so zaldatoObject is null only if setZaldatoObject is given
			// null.
			zaldatoObject = zaldatoObjectFactory.createZaldatoObject();
		}

		public virtual void setZaldatoObject(ZaldatoObject zaldatoObject)
		{
			this.zaldatoObject = zaldatoObject;
		}

		[LineNumberTable(25)]
		public virtual string getObjectClass()
		{
			return zaldatoObject.getObjectClass();
		}

		[LineNumberTable(41)]
		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/Attribute;>;")]
		public virtual List getObjectInstance()
		{
			return zaldatoObjectTool.convertZaldatoAttributeListToAttributeList(zaldatoObject.getObjectInstance());
		}

		/// <summary>
		/// Internal, so code in the same assembly can reach the wrapped object itself rather than
		/// the converted lists.
		/// </summary>
		internal virtual ZaldatoObject getZaldatoObject()
		{
			return zaldatoObject;
		}

		[LineNumberTable(30)]
		public virtual object getObjectInstanceValue(string id)
		{
			// Delegates to the tool's instance-value lookup; getAttributeValue below uses the
			// tool's attribute lookup instead, so the same id is searched in a different part of
			// the object.
			return zaldatoObjectTool.getObjectInstanceValue(zaldatoObject, id);
		}

		[LineNumberTable(35)]
		public virtual object getAttributeValue(string id)
		{
			return zaldatoObjectTool.getObjectAttributeValue(zaldatoObject, id);
		}

		[LineNumberTable(46)]
		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/Attribute;>;")]
		public virtual List getAttributes()
		{
			return zaldatoObjectTool.convertZaldatoAttributeListToAttributeList(zaldatoObject.getAttributes());
		}

		private ZaldatoObjectToolImpl zaldatoObjectTool;

		private ZaldatoObjectFactory zaldatoObjectFactory;

		private ZaldatoObject zaldatoObject;
	}
}
