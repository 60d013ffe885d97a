/*
 * Java-style enum with two device statuses, Set_Out_Of_Order at ordinal 0 and Set_In_Service at
 * ordinal 1. Unlike CyclicSearchMode it carries no extra integer code, so a value is known only by
 * its name and ordinal.
 */
using System;
namespace ralridor
{
	[Serializable]
	public sealed class DeviceStatus : java.lang.Enum
	{
		private static readonly DeviceStatus setOutOfOrder = new DeviceStatus("Set_Out_Of_Order", 0);
		private static readonly DeviceStatus setInService = new DeviceStatus("Set_In_Service", 1);
		private static readonly DeviceStatus[] VALUES = new DeviceStatus[] { setOutOfOrder, setInService };

		private DeviceStatus(String name, Int32 ordinal) : base(name, ordinal)
		{
		}

		public static DeviceStatus Set_Out_Of_Order
		{
			get { return setOutOfOrder; }
		}

		public static DeviceStatus Set_In_Service
		{
			get { return setInService; }
		}

		public static new DeviceStatus[] values()
		{
			// Hands back a copy so callers cannot change the shared VALUES array.
			return (DeviceStatus[])DeviceStatus.VALUES.Clone();
		}

		public new static DeviceStatus valueOf(String name)
		{
			return (DeviceStatus)java.lang.Enum.valueOf(ikvm.runtime.Util.getClassFromTypeHandle(typeof(DeviceStatus).TypeHandle), name);
		}
	}
}
