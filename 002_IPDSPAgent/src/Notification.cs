using System;
using System.Windows.Forms;
using IPDSPAgent.dic;
using log4net;
using log4net.Util;

namespace IPDSPAgent
{
    /// <summary>
    /// UpdateMessage.actionType holds these as plain ints, so keep the explicit numbers fixed; NONE
    /// is -1.
    /// </summary>
    enum ActionType { UNINSTALL=0, INSTALL=1, STOP=2, NONE=-1 };

    public struct UpdateMessage
    {
        public int actionType; /* Action to perform:  STOP | INSTALL | UNINSTALL */
        public string version; /* Version number */
        public string msifile; /* Downloaded msi file name and full path */
        public string parameters; /* Installation or upgrading parameters */
        public int actionResult;
    }
}
