using System;
using log4net;

namespace NOE__Widgets
{
    /// <summary>
    /// The link of the phone screen to the phone system: key presses and widget events go out as
    /// NOE notifications through the pcmm manager the host handed in.
    /// </summary>
    public class UaLink
    {
        private static ILog log = LogManager.GetLogger(typeof(UaLink));
        private static ValnoraManagerInterface valnoraMgr = null;

        /// <summary>Environment.TickCount of the last notification sent.</summary>
        public static int lastNotifTickCount = 0;

        public static void setValnoraMgr(ValnoraManagerInterface mgr)
        {
            valnoraMgr = mgr;
        }

        public static bool sendNotifAndSetTickCount(byte opcode, short objid, byte index, byte[] value, uint context, byte routing)
        {
            if (valnoraMgr == null)
            {
                log.Error("sendNotifAndSetTickCount: no pcmm manager, opcode " + opcode + " not sent");
                return false;
            }
            lastNotifTickCount = Environment.TickCount;
            return valnoraMgr.sndPcmmNoeNotify(opcode, objid, index, value, context, routing);
        }
    }
}
