/*
 * Wraps replies from a PBX adapter in answer objects and reads or sets call forwarding for one
 * user. PbxUser holds a connection, an IP and a QMCDU value. It passes them, with the qu flag and
 * the connection's retry setting, to the adapter's getForward or setForward, then copies the
 * returned ZaldatoAnswer field by field into a PbxAnswer. Both answer types carry a result code,
 * its meaning, and three pairs of parallel arrays: values, plus labels that name each value at the
 * same index. ZaldatoAnswer is the serializable form; PbxAnswer adds lookups by position and by
 * label.
 */
namespace com.lormevan.dalvaro.mcdopbx.client
{
	/// <summary>
	/// Result object handed back to PbxUser callers. The value arrays and label arrays are matched
	/// only by index, and their lengths are never checked against each other.
	/// </summary>
	public class PbxAnswer : global::java.lang.Object
	{
		public PbxAnswer(int answer, string answerMeaning, string[] stringAnswers, string[] stringAnswersMeaning, int[] intAnswers, string[] intAnswersMeaning, bool[] booleanAnswers, string[] booleanAnswersMeaning)
		{
			// All six arrays start as null, so any null argument leaves its field null and the
			// matching getters return null.
			InitializeInstanceFields();
			// One counter is shared by the six copy loops, and each loop resets it to 0. Each
			// non-null argument is copied into a new array of the same length, so later writes to
			// the caller's arrays do not show up here.
			int num;
			if (stringAnswers != null)
			{
				this.m_stringAnswers = new string[stringAnswers.Length];
				for (num = 0; num < stringAnswers.Length; num++)
				{
					this.m_stringAnswers[num] = stringAnswers[num];
				}
			}
			if (intAnswers != null)
			{
				this.m_intAnswers = new int[intAnswers.Length];
				for (num = 0; num < intAnswers.Length; num++)
				{
					this.m_intAnswers[num] = intAnswers[num];
				}
			}
			if (booleanAnswers != null)
			{
				this.m_booleanAnswers = new bool[booleanAnswers.Length];
				for (num = 0; num < booleanAnswers.Length; num++)
				{
					this.m_booleanAnswers[num] = booleanAnswers[num];
				}
			}
			if (stringAnswersMeaning != null)
			{
				this.m_stringAnswersMeaning = new string[stringAnswersMeaning.Length];
				for (num = 0; num < stringAnswersMeaning.Length; num++)
				{
					this.m_stringAnswersMeaning[num] = stringAnswersMeaning[num];
				}
			}
			if (intAnswersMeaning != null)
			{
				this.m_intAnswersMeaning = new string[intAnswersMeaning.Length];
				for (num = 0; num < intAnswersMeaning.Length; num++)
				{
					this.m_intAnswersMeaning[num] = intAnswersMeaning[num];
				}
			}
			if (booleanAnswersMeaning != null)
			{
				this.m_booleanAnswersMeaning = new string[booleanAnswersMeaning.Length];
				for (num = 0; num < booleanAnswersMeaning.Length; num++)
				{
					this.m_booleanAnswersMeaning[num] = booleanAnswersMeaning[num];
				}
			}
			this.m_answer = answer;
			this.m_answerMeaning = answerMeaning;
		}

		/// <summary>
		/// Code-only answer: every array stays null, so every positional and label lookup returns
		/// null.
		/// </summary>
		public PbxAnswer(int answer, string answerMeaning)
		{
			InitializeInstanceFields();
			this.m_answer = answer;
			this.m_answerMeaning = answerMeaning;
		}

		/// <summary>
		/// Returns null when the array is absent or position is past its end. For example, with two
		/// labels, position 2 gives null rather than an exception.
		/// </summary>
		public virtual string getStringMeaningAt(int position)
		{
			if (this.m_stringAnswersMeaning == null)
			{
				return null;
			}
			if (position >= this.m_stringAnswersMeaning.Length)
			{
				return null;
			}
			return this.m_stringAnswersMeaning[position];
		}

		public virtual string getStringAt(int position)
		{
			if (this.m_stringAnswers == null)
			{
				return null;
			}
			if (position >= this.m_stringAnswers.Length)
			{
				return null;
			}
			return this.m_stringAnswers[position];
		}

		public virtual string getIntMeaningAt(int position)
		{
			if (this.m_intAnswersMeaning == null)
			{
				return null;
			}
			if (position >= this.m_intAnswersMeaning.Length)
			{
				return null;
			}
			return this.m_intAnswersMeaning[position];
		}

		/// <summary>
		/// The value is boxed into a new java.lang.Integer so that null can mean absent. For
		/// example, with intAnswers {5}, position 0 gives 5 and position 1 gives null.
		/// </summary>
		public virtual global::java.lang.Integer getIntegerAt(int position)
		{
			if (this.m_intAnswers == null)
			{
				return null;
			}
			if (position >= this.m_intAnswers.Length)
			{
				return null;
			}
			return new global::java.lang.Integer(this.m_intAnswers[position]);
		}

		public virtual string getBooleanMeaningAt(int position)
		{
			if (this.m_booleanAnswersMeaning == null)
			{
				return null;
			}
			if (position >= this.m_booleanAnswersMeaning.Length)
			{
				return null;
			}
			return this.m_booleanAnswersMeaning[position];
		}

		/// <summary>
		/// Boolean counterpart of getIntegerAt, following the same null and bounds rules.
		/// </summary>
		public virtual global::java.lang.Boolean getBooleanAt(int position)
		{
			if (this.m_booleanAnswers == null)
			{
				return null;
			}
			if (position >= this.m_booleanAnswers.Length)
			{
				return null;
			}
			return new global::java.lang.Boolean(this.m_booleanAnswers[position]);
		}

		public virtual int getAnswer()
		{
			return this.m_answer;
		}

		public virtual string getAnswerMeaning()
		{
			return this.m_answerMeaning;
		}

		/// <summary>
		/// Returns the internal array itself, not a copy, so a caller that writes into it changes
		/// this answer.
		/// </summary>
		public virtual string[] getStrings()
		{
			return this.m_stringAnswers;
		}

		public virtual int[] getInts()
		{
			return this.m_intAnswers;
		}

		public virtual bool[] getBooleans()
		{
			return this.m_booleanAnswers;
		}

		public virtual string[] getStringsMeaning()
		{
			return this.m_stringAnswersMeaning;
		}

		public virtual string[] getIntsMeaning()
		{
			return this.m_intAnswersMeaning;
		}

		public virtual string[] getBooleansMeaning()
		{
			return this.m_booleanAnswersMeaning;
		}

		/// <summary>
		/// Scans the labels in order and returns the value beside the first label that matches
		/// case-insensitively. The scan stops at the shorter of the two arrays and skips null
		/// labels. For example, with labels {"number","active"} and strings {"123"}, a search for
		/// "ACTIVE" returns null because only index 0 is examined. Java's equalsIgnoreCase is false
		/// for a null argument, so a null meaning matches nothing.
		/// </summary>
		public virtual string getFirstString(string meaning)
		{
			if (this.m_stringAnswersMeaning == null)
			{
				return null;
			}
			for (int i = 0; i < this.m_stringAnswersMeaning.Length && i < this.m_stringAnswers.Length; i++)
			{
				if (this.m_stringAnswersMeaning[i] == null)
				{
					continue;
				}
				if (global::java.lang.String.instancehelper_equalsIgnoreCase(this.m_stringAnswersMeaning[i], meaning))
				{
					return this.m_stringAnswers[i];
				}
			}
			return null;
		}

		/// <summary>
		/// Same label search as getFirstString over the int arrays, with the hit boxed into a new
		/// Integer.
		/// </summary>
		public virtual global::java.lang.Integer getFirstInteger(string meaning)
		{
			if (this.m_intAnswersMeaning == null)
			{
				return null;
			}
			for (int i = 0; i < this.m_intAnswersMeaning.Length && i < this.m_intAnswers.Length; i++)
			{
				if (this.m_intAnswersMeaning[i] == null)
				{
					continue;
				}
				if (global::java.lang.String.instancehelper_equalsIgnoreCase(this.m_intAnswersMeaning[i], meaning))
				{
					return new global::java.lang.Integer(this.m_intAnswers[i]);
				}
			}
			return null;
		}

		/// <summary>
		/// Same label search over the boolean arrays, with the hit boxed into a new Boolean.
		/// </summary>
		public virtual global::java.lang.Boolean getFirstBoolean(string meaning)
		{
			if (this.m_booleanAnswersMeaning == null)
			{
				return null;
			}
			for (int i = 0; i < this.m_booleanAnswersMeaning.Length && i < this.m_booleanAnswers.Length; i++)
			{
				if (this.m_booleanAnswersMeaning[i] == null)
				{
					continue;
				}
				if (global::java.lang.String.instancehelper_equalsIgnoreCase(this.m_booleanAnswersMeaning[i], meaning))
				{
					return new global::java.lang.Boolean(this.m_booleanAnswers[i]);
				}
			}
			return null;
		}

		/// <summary>
		/// The first line is always "code=meaning". Detail lines are added only when the code is 0.
		/// For example, code 0 with meaning "OK", strings {"123"} and labels {"number"} yields
		/// "0=OK" followed by a line "String  0 - number=123".
		/// </summary>
		public override string toString()
		{
			global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
			stringBuffer.append(new global::java.lang.StringBuilder().append(this.m_answer).append("=").append(this.m_answerMeaning).toString());
			// Any nonzero code prints only the first line, even if arrays are present.
			if (this.m_answer == 0)
			{
				if (this.m_stringAnswers != null)
				{
					// Iterates over the value arrays. A missing or shorter label array makes the
					// positional getter return null, which the builder appends as "null".
					for (int i = 0; i < this.m_stringAnswers.Length; i++)
					{
						stringBuffer.append("\n");
						// "String" is padded with two spaces so its lines align with the
						// eight-character "Integer " and "Boolean " prefixes.
						stringBuffer.append(new global::java.lang.StringBuilder().append("String  ").append(i).append(" - ").append(getStringMeaningAt(i)).append("=").append(getStringAt(i)).toString());
					}
				}
				if (this.m_intAnswers != null)
				{
					for (int i = 0; i < this.m_intAnswers.Length; i++)
					{
						stringBuffer.append("\n");
						stringBuffer.append(new global::java.lang.StringBuilder().append("Integer ").append(i).append(" - ").append(getIntMeaningAt(i)).append("=").append((object)getIntegerAt(i)).toString());
					}
				}
				if (this.m_booleanAnswers != null)
				{
					for (int i = 0; i < this.m_booleanAnswers.Length; i++)
					{
						stringBuffer.append("\n");
						stringBuffer.append(new global::java.lang.StringBuilder().append("Boolean ").append(i).append(" - ").append(getBooleanMeaningAt(i)).append("=").append((object)getBooleanAt(i)).toString());
					}
				}
			}
			return stringBuffer.toString();
		}

		private void InitializeInstanceFields()
		{
			m_stringAnswers = null;
			m_intAnswers = null;
			m_booleanAnswers = null;
			m_stringAnswersMeaning = null;
			m_intAnswersMeaning = null;
			m_booleanAnswersMeaning = null;
		}

		private int m_answer;
		private string m_answerMeaning;
		private string[] m_stringAnswers;
		private int[] m_intAnswers;
		private bool[] m_booleanAnswers;
		/// <summary>
		/// Unlike the value arrays, the label arrays are internal, so other code in the same
		/// assembly can read or replace them directly.
		/// </summary>
		internal string[] m_stringAnswersMeaning;
		internal string[] m_intAnswersMeaning;
		internal string[] m_booleanAnswersMeaning;
	}
}

namespace com.lormevan.dalvaro.mcdopbx.client
{
	/// <summary>
	/// Per-user handle on a PBX connection. Every operation sends the same IP, QMCDU and qu values
	/// that were set through a constructor or init.
	/// </summary>
	public class PbxUser : global::com.lormevan.dalvaro.mcdopbx.client.Pbx
	{
		/// <summary>
		/// The no-argument form leaves the connection null and the IP empty, so one of the init
		/// overloads must run before getForward or setForward, which dereference the connection.
		/// </summary>
		public PbxUser()
		{
			InitializeInstanceFields();
			this.zaldatoConnection = null;
			this.IP = "";
			this.qu = true;
		}

		/// <summary>
		/// Rebinds an existing object to a new connection, IP and QMCDU, and sets qu back to true.
		/// </summary>
		public virtual void init(global::com.lormevan.dalvaro.mcdopbx.client.ZaldatoConnection connection, string IP, string QMCDU)
		{
			this.zaldatoConnection = connection;
			this.IP = IP;
			this.QMCDU = QMCDU;
			this.qu = true;
		}

		/// <summary>
		/// Takes the connection and IP from another Pbx through its getters instead of receiving
		/// them directly.
		/// </summary>
		public virtual void init(global::com.lormevan.dalvaro.mcdopbx.client.Pbx myPbx, string QMCDU)
		{
			this.zaldatoConnection = myPbx.getZaldatoConnection();
			this.IP = myPbx.getIP();
			this.QMCDU = QMCDU;
			this.qu = true;
		}

		public PbxUser(global::com.lormevan.dalvaro.mcdopbx.client.ZaldatoConnection connection, string IP, string QMCDU)
			: base(connection, IP)
		{
			this.QMCDU = QMCDU;
			this.qu = true;
		}

		/// <summary>
		/// Calls myPbx's getters while building the base arguments, so myPbx must be non-null.
		/// </summary>
		public PbxUser(global::com.lormevan.dalvaro.mcdopbx.client.Pbx myPbx, string QMCDU)
			: base(myPbx.getZaldatoConnection(), myPbx.getIP())
		{
			this.QMCDU = QMCDU;
			this.qu = true;
		}

		public virtual string getQMCDU()
		{
			return this.QMCDU;
		}

		public virtual void setQMCDU(string qmcdu)
		{
			this.QMCDU = qmcdu;
		}

		/// <summary>
		/// The adapter receives IP, QMCDU, qu and the connection's retry value. Its reply is copied
		/// into a PbxAnswer, whose constructor copies the arrays again.
		/// </summary>
		public virtual global::com.lormevan.dalvaro.mcdopbx.client.PbxAnswer getForward()
		{
			try
			{
				global::com.lormevan.dalvaro.mcdopbx.common.ZaldatoAnswer answer = zaldatoConnection.getAdapter().getForward(IP, QMCDU, qu, zaldatoConnection.getRetry());
				return new global::com.lormevan.dalvaro.mcdopbx.client.PbxAnswer(answer.getAnswer(), answer.getAnswerMeaning(), answer.getStrings(), answer.getStringsMeaning(), answer.getInts(), answer.getIntsMeaning(), answer.getBooleans(), answer.getBooleansMeaning());
			}
			catch (global::System.Exception ex)
			{
				// MapException converts the caught .NET exception to its Java form. When the
				// result is not a java.lang.Exception it yields null, and the original exception
				// is rethrown unchanged. Otherwise treatException decides what answer is returned.
				global::java.lang.Exception exception = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (exception == null)
				{
					throw;
				}
				return treatException(exception);
			}
		}

		/// <summary>
		/// forward and numberForward are passed to the adapter unchanged, between QMCDU and qu. The
		/// reply and errors are handled as in getForward.
		/// </summary>
		public virtual global::com.lormevan.dalvaro.mcdopbx.client.PbxAnswer setForward(string forward, string numberForward)
		{
			try
			{
				global::com.lormevan.dalvaro.mcdopbx.common.ZaldatoAnswer answer = zaldatoConnection.getAdapter().setForward(IP, QMCDU, forward, numberForward, qu, zaldatoConnection.getRetry());
				return new global::com.lormevan.dalvaro.mcdopbx.client.PbxAnswer(answer.getAnswer(), answer.getAnswerMeaning(), answer.getStrings(), answer.getStringsMeaning(), answer.getInts(), answer.getIntsMeaning(), answer.getBooleans(), answer.getBooleansMeaning());
			}
			catch (global::System.Exception ex)
			{
				global::java.lang.Exception exception = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (exception == null)
				{
					throw;
				}
				return treatException(exception);
			}
		}

		/// <summary>
		/// Used only by the no-argument constructor. The other constructors set QMCDU directly from
		/// their argument.
		/// </summary>
		private void InitializeInstanceFields()
		{
			QMCDU = "";
		}

		/// <summary>
		/// Sent as the second argument of every adapter call. It is empty until a constructor, init
		/// or setQMCDU sets it.
		/// </summary>
		private string QMCDU;
	}
}

namespace com.lormevan.dalvaro.mcdopbx.common
{
	/// <summary>
	/// Same code, meaning and array data as PbxAnswer, in a form that can be serialized. .NET
	/// serialization is routed through IKVM's Java serialization helpers, so the fields travel
	/// according to Java serialization.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.Implements(new string[] { "java.io.Serializable" })]
	public class ZaldatoAnswer : global::java.lang.Object, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Lets a ZaldatoAnswer be passed where a java.io.Serializable is expected by wrapping it in
		// the interface struct.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		public static implicit operator global::java.io.Serializable(ZaldatoAnswer o)
		{
			global::java.io.Serializable ifw = default(global::java.io.Serializable);
			ifw.__n419d09ce27d40ccf8a2fb2a7 = o;
			return ifw;
		}

		// These getters return the internal arrays themselves, and PbxAnswer's constructor copies
		// them.
		public virtual int getAnswer()
		{
			return this.m_answer;
		}

		public virtual string getAnswerMeaning()
		{
			return this.m_answerMeaning;
		}

		public virtual string[] getStrings()
		{
			return this.m_stringAnswers;
		}

		public virtual string[] getStringsMeaning()
		{
			return this.m_stringAnswersMeaning;
		}

		public virtual int[] getInts()
		{
			return this.m_intAnswers;
		}

		public virtual string[] getIntsMeaning()
		{
			return this.m_intAnswersMeaning;
		}

		public virtual bool[] getBooleans()
		{
			return this.m_booleanAnswers;
		}

		public virtual string[] getBooleansMeaning()
		{
			return this.m_booleanAnswersMeaning;
		}

		// Code-only answer: all arrays remain null.
		public ZaldatoAnswer(int answer, string answerMeaning)
		{
			InitializeInstanceFields();
			this.m_answer = answer;
			this.m_answerMeaning = answerMeaning;
		}

		public ZaldatoAnswer(int answer, string answerMeaning, string[] stringAnswers, string[] stringAnswersMeaning, int[] intAnswers, string[] intAnswersMeaning, bool[] booleanAnswers, string[] booleanAnswersMeaning)
		{
			// Nulls all arrays first, then copies each non-null argument into a new array, so
			// later changes to the caller's arrays do not reach this object.
			InitializeInstanceFields();
			int num;
			if (stringAnswers != null)
			{
				this.m_stringAnswers = new string[stringAnswers.Length];
				for (num = 0; num < stringAnswers.Length; num++)
				{
					this.m_stringAnswers[num] = stringAnswers[num];
				}
			}
			if (intAnswers != null)
			{
				this.m_intAnswers = new int[intAnswers.Length];
				for (num = 0; num < intAnswers.Length; num++)
				{
					this.m_intAnswers[num] = intAnswers[num];
				}
			}
			if (booleanAnswers != null)
			{
				this.m_booleanAnswers = new bool[booleanAnswers.Length];
				for (num = 0; num < booleanAnswers.Length; num++)
				{
					this.m_booleanAnswers[num] = booleanAnswers[num];
				}
			}
			if (stringAnswersMeaning != null)
			{
				this.m_stringAnswersMeaning = new string[stringAnswersMeaning.Length];
				for (num = 0; num < stringAnswersMeaning.Length; num++)
				{
					this.m_stringAnswersMeaning[num] = stringAnswersMeaning[num];
				}
			}
			if (intAnswersMeaning != null)
			{
				this.m_intAnswersMeaning = new string[intAnswersMeaning.Length];
				for (num = 0; num < intAnswersMeaning.Length; num++)
				{
					this.m_intAnswersMeaning[num] = intAnswersMeaning[num];
				}
			}
			if (booleanAnswersMeaning != null)
			{
				this.m_booleanAnswersMeaning = new string[booleanAnswersMeaning.Length];
				for (num = 0; num < booleanAnswersMeaning.Length; num++)
				{
					this.m_booleanAnswersMeaning[num] = booleanAnswersMeaning[num];
				}
			}
			this.m_answer = answer;
			this.m_answerMeaning = answerMeaning;
		}

		[global::IKVM.Attributes.HideFromJavaAttribute]
		[global::System.Security.SecurityCritical]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Delegates to IKVM, which writes the object's fields into info.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected ZaldatoAnswer(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Deserialization constructor. It skips InitializeInstanceFields, and every field is
			// filled by IKVM's readObject from info.
			global::ikvm.@internal.Serialization.readObject(this, info);
		}

		// The explicit interface member forwards to the protected virtual GetObjectData, so a
		// subclass override also takes effect when .NET serializes through the interface.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		private void InitializeInstanceFields()
		{
			m_stringAnswers = null;
			m_intAnswers = null;
			m_booleanAnswers = null;
			m_stringAnswersMeaning = null;
			m_intAnswersMeaning = null;
			m_booleanAnswersMeaning = null;
		}

		private int m_answer;
		private string m_answerMeaning;
		// These value arrays are internal rather than private, so other code in the assembly can
		// reach them without the getters.
		internal string[] m_stringAnswers;
		internal int[] m_intAnswers;
		internal bool[] m_booleanAnswers;
		internal string[] m_stringAnswersMeaning;
		internal string[] m_intAnswersMeaning;
		internal string[] m_booleanAnswersMeaning;
	}
}
