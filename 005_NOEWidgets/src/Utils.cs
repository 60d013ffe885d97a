using System;

namespace NOE__Widgets
{
    /// <summary>Colour themes of the phone screen (NOEManager.currentTheme).</summary>
    public enum guiThemes
    {
        ORIGINAL_THEME,
        DARK,
        LIGHT
    }

    /// <summary>Rows of the type 1 grid, as indexes of NOEWidget._rowMapType1.</summary>
    public enum CoordY
    {
        LINE_0,
        LINE_1,
        LINE_2,
        LINE_3,
        LINE_4
    }
}

namespace NOE__Widgets.Utils
{
    /// <summary>Kind of the current call (NOEManager.currentCallType).</summary>
    public enum TYPECALL
    {
        NOT_DEFINED = 0,
        INCOMMING_CALL = 1,
        OUTGOING_CALL = 2
    }

    /// <summary>Owner of the keyboard and screen context: circuit-switched (CS) or packet-switched (PS) frame.</summary>
    public enum context_owner
    {
        CS = 1,
        PS = 2
    }

    public class Constants
    {
        // CS action boxes mirrored on the PS frame (NOEManager.PS_ACTIONBOX1250 and 1260).
        public const ushort CS_ACTIONBOX4688 = 4688;
        public const ushort CS_ACTIONBOX4704 = 4704;
    }

    /// <summary>Result of a get-property request, returned to the phone system.</summary>
    public struct outbuf_t
    {
        public ushort objectid;
        public ushort size;
        public IntPtr data;
    }
}

namespace NOE_AomDevelopment
{
    /// <summary>The add-on module (AOM) keys shown beside the screen.</summary>
    public class AOM
    {
        public class AomUserControl
        {
            /// <summary>Empties the keys of the add-on module when the link to the phone system is lost.</summary>
            public static void reset_aomKeyboardContent()
            {
                if (NOE__Widgets.NOEManager.aomv != null)
                    NOE__Widgets.NOEManager.aomv.clear();
            }
        }
    }
}

// Namespaces the files import without using any of their members.
namespace NOE_UI { }
namespace velredex.Properties { }
namespace NOE__Widgets.Properties { }
namespace Advanced_IP_Desktop { }
namespace IP_Services.NOE { }
namespace Lormevan.OmniWindow.Desktop { }
namespace NAudio.Wave { }
