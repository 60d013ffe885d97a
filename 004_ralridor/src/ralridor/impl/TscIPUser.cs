/*
 * Value holder for a directory number, a MacAddress, a three-state Boolean and a node number, with
 * equality, hashing and text built from all four fields. equals and hashCode read the fields
 * through the getters in the same order. Every field that equals compares also feeds the hash.
 */
using java.lang;
using IKVM.Attributes;
using java.@lang;

namespace ralridor.impl
{
	public class TscIPUser : Object
	{
		public virtual string getDirectoryNumber()
		{
			return directoryNumber;
		}

		[LineNumberTable(13)]
		protected internal virtual bool canEqual(object other)
		{
			// equals asks the other object's canEqual whether it accepts this one, so a subclass
			// that overrides canEqual can refuse equality in both directions.
			return other is TscIPUser;
		}

		public virtual MacAddress getMacAddress()
		{
			return macAddress;
		}

		/// <summary>
		/// java.lang.Boolean rather than bool, so null is a third state distinct from true and
		/// false.
		/// </summary>
		public virtual Boolean getEmulationSoftPhone()
		{
			return emulationSoftPhone;
		}

		public virtual int getNodeNumber()
		{
			return nodeNumber;
		}

		[LineNumberTable(13)]
		public TscIPUser()
		{
		}

		public virtual void setDirectoryNumber(string directoryNumber)
		{
			this.directoryNumber = directoryNumber;
		}

		public virtual void setMacAddress(MacAddress macAddress)
		{
			this.macAddress = macAddress;
		}

		public virtual void setEmulationSoftPhone(Boolean emulationSoftPhone)
		{
			this.emulationSoftPhone = emulationSoftPhone;
		}

		public virtual void setNodeNumber(int nodeNumber)
		{
			this.nodeNumber = nodeNumber;
		}

		[LineNumberTable(13)]
		public override bool equals(object o)
		{
			bool result;
			// The same reference is equal at once. Any object that is not a TscIPUser, including
			// null, is unequal.
			if (o == (object)this)
			{
				result = true;
			}
			else
			{
				if (!(o is TscIPUser))
				{
					result = false;
				}
				else
				{
					TscIPUser other = (TscIPUser)o;
					if (!other.canEqual(this))
					{
						result = false;
					}
					else
					{
						// Fields are compared in the order directoryNumber, macAddress,
						// emulationSoftPhone, nodeNumber, returning false at the first difference.
						// For the three reference fields, null matches only null.
						string thisDirectoryNumber = this.getDirectoryNumber();
						string otherDirectoryNumber = other.getDirectoryNumber();
						if (thisDirectoryNumber != null)
						{
							if (!Object.instancehelper_equals(thisDirectoryNumber, otherDirectoryNumber))
							{
								result = false;
								return result;
							}
						}
						else
						{
							if (otherDirectoryNumber != null)
							{
								result = false;
								return result;
							}
						}
						MacAddress thisMacAddress = this.getMacAddress();
						MacAddress otherMacAddress = other.getMacAddress();
						if (thisMacAddress != null)
						{
							if (!Object.instancehelper_equals(thisMacAddress, otherMacAddress))
							{
								result = false;
								return result;
							}
						}
						else
						{
							if (otherMacAddress != null)
							{
								result = false;
								return result;
							}
						}
						Boolean thisEmulationSoftPhone = this.getEmulationSoftPhone();
						Boolean otherEmulationSoftPhone = other.getEmulationSoftPhone();
						if (thisEmulationSoftPhone != null)
						{
							if (!Object.instancehelper_equals(thisEmulationSoftPhone, otherEmulationSoftPhone))
							{
								result = false;
								return result;
							}
						}
						else
						{
							if (otherEmulationSoftPhone != null)
							{
								result = false;
								return result;
							}
						}
						if (this.getNodeNumber() != other.getNodeNumber())
						{
							result = false;
						}
						else
						{
							result = true;
						}
					}
				}
			}
			return result;
		}

		[LineNumberTable(13)]
		public override int hashCode()
		{
			// Each reference field multiplies the running value by 59 and adds its hash, or 43
			// when null; nodeNumber is added as is. Example: with all references null and
			// nodeNumber 0, the running value goes 102, 6061, 357642, then 21100878.
			int num = 1;
			string directoryNumberValue = this.getDirectoryNumber();
			num = num * 59 + ((directoryNumberValue != null) ? Object.instancehelper_hashCode(directoryNumberValue) : 43);
			MacAddress macAddressValue = this.getMacAddress();
			num = num * 59 + ((macAddressValue != null) ? Object.instancehelper_hashCode(macAddressValue) : 43);
			Boolean emulationSoftPhoneValue = this.getEmulationSoftPhone();
			num = num * 59 + ((emulationSoftPhoneValue != null) ? Object.instancehelper_hashCode(emulationSoftPhoneValue) : 43);
			return num * 59 + this.getNodeNumber();
		}

		[LineNumberTable(13)]
		public override string toString()
		{
			// Null fields appear as the text null in the result.
			return new StringBuilder().append("TscIPUser(directoryNumber=").append(this.getDirectoryNumber()).append(", macAddress=").append((object)this.getMacAddress()).append(", emulationSoftPhone=").append((object)this.getEmulationSoftPhone()).append(", nodeNumber=").append(this.getNodeNumber()).append(")").toString();
		}

		private string directoryNumber;

		private MacAddress macAddress;

		private Boolean emulationSoftPhone;

		private int nodeNumber;
	}
}
