using IKVM.Attributes;
using System;

namespace ralridor.gui.model
{
	/// <summary>
	/// Keeps the created ZALDATO instances by generated name.
	/// </summary>
	public class ApiModelImpl : java.lang.Object, ApiModel
	{

		private ApiModelListener apiListener;

		private ZaldatoFactory zaldatoFactory;

		private int zaldatoNumber;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/Zaldato;>;")]
		private java.util.Map mcdos;

		[LineNumberTable(new byte[] { 159, 151, 232, 71, 139, 103 })]
		public ApiModelImpl()
		{
			zaldatoFactory = new ZaldatoFactory();
			zaldatoNumber = 1;
			mcdos = new java.util.HashMap();
		}

		public virtual void setApiListener(ApiModelListener apiListener)
		{
			this.apiListener = apiListener;
		}

		[LineNumberTable(new byte[] { 159, 164, 108, 109, 127, 15, 111, 109, 111 })]
		public virtual void newZaldato()
		{
			Zaldato zaldato = zaldatoFactory.makeZaldato();
			lock (mcdos)
			{
				// Names run "Zaldato-1", "Zaldato-2" and so on. The counter is read, incremented, stored
				// and announced under one lock, so names never repeat. The listener hears them in
				// creation order.
				string value = new java.lang.StringBuilder().append("Zaldato-").append(zaldatoNumber).toString();
				zaldatoNumber++;
				mcdos.put((object)value, (object)zaldato);
				apiListener.newZaldato(value);
			}
		}
	}
}
