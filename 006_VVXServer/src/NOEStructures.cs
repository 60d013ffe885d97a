using System;
using System.Runtime.InteropServices;

// NOE screen objects as pcmm.dll hands them to the NOE parser callback (C_*_t: native layout,
// strings as UTF-8 pointers) and their JSON twins (*_serial: the same fields, strings as text)
// that the server sends to its client. The callback codes name what each message does.
// 005_NOEWidgets compiles this same file: it stays in the global namespace so both parts see it.
// Fields follow C's natural alignment; bool is one byte on both sides.

/// <summary>Codes of the NOE parser callback: one group of codes per kind of object.</summary>
public enum callback_code
{
    E_OBJECTBOX_SET = 31, E_FRAMEBOX_SET, E_TABBOX_SET_LABEL, E_LISTBOX_SET_LINE, E_ALISTBOX_SET_LINE, E_TEXTBOX_SET, E_ICONBOX_SET_LABEL,
    E_AOBJECTBOX_SET, E_AFRAMEBOX_SET, E_TABBOX_SET_ICON, E_LISTBOX_SET_COLUMN, E_ALISTBOX_SET_COLUMN, E_TEXTBOX_APPEND, E_ICONBOX_SET_ICON,
    E_HEADERBOX_SET_TITLE, E_HEADERBOX_SET_ICON, E_DIALOGBOX_SET_ACTION, E_DIALOGBOX_SET_NOACTION, E_LISTBOX_SET_TEXT,
    E_TELEPHONICBOX_SET, E_TELEPHONICBOX_SET_ACTION, E_TELEPHONICBOXITEM_SET, E_TELEPHONICBOXITEM_LABEL,
    E_TEXTBOX_SET_UPDATE, E_HEADERBOX_FOCUS, E_AFRAMEBOX_FOCUS,
    E_INPUTBOX_SET, E_INPUTBOX_ENTER, E_INPUTBOX_FOCUS,
    E_CHECKBOX_DISPLAY, E_CHECKBOX_SELECT, E_CHECKBOX_ISSELECTED,
    E_CONTEXT_DISPLAY, E_CONTEXT_DISPLAY_PHONE_CALL, E_CONTEXT_SWITCH_VISIO_CALL,
    E_DATEBOX_SET_DATE, E_DATEBOX_SET_TIME, E_DATEBOX_SET_DATETIME,
    E_DATE_SET_DATE, E_DATE_SET_TIME, E_DATE_SET_DATETIME,
    E_ALISTBOX_FOCUS, E_AOBJECTBOX_FOCUS, E_ADIALOGBOX_FOCUS, E_ICONBOX_FOCUS,
    E_POPUPBOX_SET_ACTION, E_POPUPBOX_RESET_ACTION, E_POPUPBOX_SET_TIMERBOXACTION,
    E_TABBOX_FOCUS, E_TELEPHONICBOX_INCOMINGCALL, E_TELEPHONICBOXITEM_ICON,
    E_LIST_CONTENT, // 82: end of a batch of events, no object
    E_AOMVBOX_SET_RADIO, E_AOMVBOX_SET_AOMV, E_AOMVBOX_FOCUS,
    E_IMAGEBOX_DISPLAY, E_IMAGEBOX_UPDATE_IMAGE, E_IMAGEBOX_DISPLAY_FROM_URI,
    E_LEDS_SET, E_AOMV_SET,
    E_TIMERBOX_DISPLAY_TIMER, E_TIMERBOX_DISPLAY_TIMEREND, E_TIMERBOX_SELECT_TIMER,
    E_SLIDERBAR_DISPLAY, E_SLIDERBAR_SELECT, E_SLIDERBAR_UPDATE_PROGRESS_VALUE,
    E_KEYBOARD_CONTEXT_SET,
    E_AOMEL_CREATE, E_AOMEL_SET, E_AOMEL_DELETE, E_AOM_CREATE, E_AOM_SET, E_AOM_DELETE,
    E_VVX_CONTEXT,
    E_AOM40_CREATE, E_AOM40_SET, E_AOM40_DELETE,
    E_TERMINAL_SET = 109
}

/// <summary>
/// Codes of the pcmm status callback, sent to the client as binary frames [code][payload].
/// 0 to 30 are the link and call events, in the order NOEManager.UAs numbers them from 1024.
/// </summary>
public enum pcmmCbMessagesCodes
{
    SOCKET_FAILURE, MEMORY_FAILURE, TFTP_FAILURE, TFTP_OK, RTP_JITTER_ALARM, RTP_FAILURE, RTP_RESET, RTP_NACK,
    UA_LINK_UP, UA_LINK_DOWN, UA_PROTOCOL_ERROR, UA_HANGUP, UA_NO_CONNECT, UA_RESET, LINK_DOWN,
    IP_PARAMS_STEP, CONFIG_STEP, UPD_SOFT_STEP, STARTNOEIP_STEP, INIT_STEP_DONE, START_RTP, STOP_RTP,
    INIT_APP_HOME_PAGE, FLASHAGECODE_STEP, FLASHAGEDATA_STEP, BIN_STEP, DATA_STEP, RESET_POSTE, VERSION_REFRESH,
    RINGING_ON, RINGING_OFF,
    UA_LANPBXFILEAVAILABLE = 77,
    UA_FSNE_ENABLE = 78,
    UA_DTLS_NEW_SERVER_CERT = 79
}

/// <summary>One NOE event as the client receives it: data is the object's JSON.</summary>
public class noeCallbackMessage
{
    public int code;
    public byte wparam;
    public string data;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_actionbox_t
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    [MarshalAs(UnmanagedType.U1)] public bool visible;
    public ushort cycling_time;
    public byte fontid, padding_1;
    public ushort icon;
    public IntPtr label, value;
    public byte ownership;
}

public struct C_actionbox_t_serial
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    public bool visible;
    public ushort cycling_time;
    public byte fontid, padding_1;
    public ushort icon;
    public string label, value;
    public byte ownership;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_framebox_t
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    [MarshalAs(UnmanagedType.U1)] public bool visible;
    public ushort cycling_time;
    public byte border, vsplit;
    [MarshalAs(UnmanagedType.U1)] public bool autospread;
    [MarshalAs(UnmanagedType.U1)] public bool cycling;
}

[StructLayout(LayoutKind.Sequential)]
public struct s_tabbox_item
{
    public ushort icon, padding_1;
    public IntPtr label, value;
}

public struct s_tabbox_item_serial
{
    public ushort icon, padding_1;
    public string label, value;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_tabbox_t
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    [MarshalAs(UnmanagedType.U1)] public bool visible;
    public ushort cycling_time;
    public byte fontid, active, count, padding_1;
    public s_tabbox_item tab1, tab2, tab3, tab4, tab5, tab6, tab7, tab8, tab9, tab10, tab11, tab12, tab13, tab14, tab15, tab16;
}

public struct C_tabbox_t_serial
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    public bool visible;
    public ushort cycling_time;
    public byte fontid, active, count, padding_1;
    public s_tabbox_item_serial tab1, tab2, tab3, tab4, tab5, tab6, tab7, tab8, tab9, tab10, tab11, tab12, tab13, tab14, tab15, tab16;
}

[StructLayout(LayoutKind.Sequential)]
public struct s_listbox_item
{
    public ushort icon, padding_1;
    public IntPtr label, value;
    public byte ownership, padding_2;
    public ushort padding_3;
}

public struct s_listbox_item_serial
{
    public ushort icon, padding_1;
    public string label, value;
    public byte ownership, padding_2;
    public ushort padding_3;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_listbox_t
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    [MarshalAs(UnmanagedType.U1)] public bool visible;
    public ushort cycling_time;
    public byte fontid, halign, valign, mode, active;
    [MarshalAs(UnmanagedType.U1)] public bool showevent;
    [MarshalAs(UnmanagedType.U1)] public bool showactive;
    [MarshalAs(UnmanagedType.U1)] public bool circular;
    public byte realcount, start, count, border;
    [MarshalAs(UnmanagedType.U1)] public bool disablelongpress;
    public byte padding_1;
    public ushort padding_2;
    public s_listbox_item item1, item2, item3, item4, item5, item6, item7, item8, item9, item10, item11, item12, item13, item14, item15, item16,
        item17, item18, item19, item20, item21, item22, item23, item24, item25, item26, item27, item28, item29, item30, item31, item32;
}

public struct C_listbox_t_serial
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    public bool visible;
    public ushort cycling_time;
    public byte fontid, halign, valign, mode, active;
    public bool showevent, showactive, circular;
    public byte realcount, start, count, border;
    public bool disablelongpress;
    public byte padding_1;
    public ushort padding_2;
    public s_listbox_item_serial item1, item2, item3, item4, item5, item6, item7, item8, item9, item10, item11, item12, item13, item14, item15, item16,
        item17, item18, item19, item20, item21, item22, item23, item24, item25, item26, item27, item28, item29, item30, item31, item32;
}

[StructLayout(LayoutKind.Sequential)]
public struct s_actionlistbox_item
{
    public IntPtr label, value;
    public byte ownership, padding_2;
    public ushort padding_3;
}

public struct s_actionlistbox_item_serial
{
    public string label, value;
    public byte ownership, padding_2;
    public ushort padding_3;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_actionlistbox_t
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    [MarshalAs(UnmanagedType.U1)] public bool visible;
    public ushort cycling_time;
    public byte fontid, active, count, border, mode, padding_1;
    public ushort padding_2;
    public uint timeout;
    public s_actionlistbox_item item1, item2, item3, item4, item5, item6, item7, item8, item9, item10, item11, item12, item13, item14, item15, item16;
}

public struct C_actionlistbox_t_serial
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    public bool visible;
    public ushort cycling_time;
    public byte fontid, active, count, border, mode, padding_1;
    public ushort padding_2;
    public uint timeout;
    public s_actionlistbox_item_serial item1, item2, item3, item4, item5, item6, item7, item8, item9, item10, item11, item12, item13, item14, item15, item16;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_textbox_t
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    [MarshalAs(UnmanagedType.U1)] public bool visible;
    public ushort cycling_time;
    public byte fontid, halign, valign, padding_1;
    public ushort icon, padding_2;
    public IntPtr label, append;
    public byte mode;
}

public struct C_textbox_t_serial
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    public bool visible;
    public ushort cycling_time;
    public byte fontid, halign, valign, padding_1;
    public ushort icon, padding_2;
    public string label, append;
    public byte mode;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_iconbox_t
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    [MarshalAs(UnmanagedType.U1)] public bool visible;
    public ushort cycling_time;
    public ushort icon;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_headerbox_t
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    [MarshalAs(UnmanagedType.U1)] public bool visible;
    public ushort cycling_time;
    public byte fontid, padding_1;
    public ushort icon;
    public IntPtr label;
}

public struct C_headerbox_t_serial
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    public bool visible;
    public ushort cycling_time;
    public byte fontid, padding_1;
    public ushort icon;
    public string label;
}

[StructLayout(LayoutKind.Sequential)]
public struct s_dialogbox_item
{
    public ushort action_icon, padding_1;
    public IntPtr action_label, action_value;
}

public struct s_dialogbox_item_serial
{
    public ushort action_icon, padding_1;
    public string action_label, action_value;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_dialogbox_t
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    [MarshalAs(UnmanagedType.U1)] public bool visible;
    public ushort cycling_time;
    public byte fontid, halign, valign, border;
    [MarshalAs(UnmanagedType.U1)] public bool modal;
    public byte mode;
    public ushort padding_1;
    public uint timeout;
    public ushort icon, padding_2;
    public IntPtr label;
    public byte count, padding_3;
    public ushort padding_4;
    public s_dialogbox_item item1, item2, item3, item4;
}

public struct C_dialogbox_t_serial
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    public bool visible;
    public ushort cycling_time;
    public byte fontid, halign, valign, border;
    public bool modal;
    public byte mode;
    public ushort padding_1;
    public uint timeout;
    public ushort icon, padding_2;
    public string label;
    public byte count, padding_3;
    public ushort padding_4;
    public s_dialogbox_item_serial item1, item2, item3, item4;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_telephonicbox_t
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    [MarshalAs(UnmanagedType.U1)] public bool visible;
    public ushort cycling_time;
    [MarshalAs(UnmanagedType.U1)] public bool enable;
    public byte vsplit;
    public ushort timeout;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_telephonicboxitem_t
{
    public ushort objectid, anchorid, icon;
    public byte accesskey;
    [MarshalAs(UnmanagedType.U1)] public bool focus;
    public IntPtr label;
}

public struct C_telephonicboxitem_t_serial
{
    public ushort objectid, anchorid, icon;
    public byte accesskey;
    public bool focus;
    public string label;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_inputbox_t
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    [MarshalAs(UnmanagedType.U1)] public bool visible;
    public ushort cycling_time;
    public byte fontid, halign, valign, padding_1;
    public ushort icon, padding_2;
    public IntPtr label, value;
    [MarshalAs(UnmanagedType.U1)] public bool enable;
    [MarshalAs(UnmanagedType.U1)] public bool password;
    public byte border, size;
    public IntPtr mask;
    [MarshalAs(UnmanagedType.U1)] public bool focus;
    public byte inputborder, count;
}

public struct C_inputbox_t_serial
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    public bool visible;
    public ushort cycling_time;
    public byte fontid, halign, valign, padding_1;
    public ushort icon, padding_2;
    public string label, value;
    public bool enable, password;
    public byte border, size;
    public string mask;
    public bool focus;
    public byte inputborder, count;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_checkbox_t
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    [MarshalAs(UnmanagedType.U1)] public bool visible;
    public ushort cycling_time;
    public byte fontid, halign, valign, padding_1;
    public ushort icon, padding_2;
    public IntPtr label;
    [MarshalAs(UnmanagedType.U1)] public bool enable;
    [MarshalAs(UnmanagedType.U1)] public bool state;
}

public struct C_checkbox_t_serial
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    public bool visible;
    public ushort cycling_time;
    public byte fontid, halign, valign, padding_1;
    public ushort icon, padding_2;
    public string label;
    public bool enable, state;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_context_t
{
    public ushort objectid;
    public byte ownership;
}

public struct C_context_t_serial
{
    public ushort objectid;
    public byte ownership;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_datebox_t
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    [MarshalAs(UnmanagedType.U1)] public bool visible;
    public ushort cycling_time;
    public byte fontid, halign, valign, padding_1;
    public IntPtr format;
}

public struct C_datebox_t_serial
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    public bool visible;
    public ushort cycling_time;
    public byte fontid, halign, valign, padding_1;
    public string format;
}

[StructLayout(LayoutKind.Sequential)]
public struct s_date_item
{
    public IntPtr today, tomorrow;
}

public struct s_date_item_serial
{
    public string today, tomorrow;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_date_t
{
    public ushort objectid, year;
    public byte month, day, h, m, s, padding_2;
    public ushort padding_3;
    public s_date_item item0, item1;
}

public struct C_date_t_serial
{
    public ushort objectid, year;
    public byte month, day, h, m, s, padding_2;
    public ushort padding_3;
    public s_date_item_serial item0, item1;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_popupbox_t
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    [MarshalAs(UnmanagedType.U1)] public bool visible;
    public ushort cycling_time;
    [MarshalAs(UnmanagedType.U1)] public bool modal;
    public byte mode, border;
    public uint timeout;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_imagebox_t
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    [MarshalAs(UnmanagedType.U1)] public bool visible;
    public ushort cycling_time;
    public byte format, paddig1;
    public ushort paddig2;
    public uint size;
    public IntPtr data;
    public uint datasize;
    public IntPtr append;
    public uint appendsize;
    public IntPtr uri;
}

public struct C_imagebox_t_serial
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    public bool visible;
    public ushort cycling_time;
    public byte format, paddig1;
    public ushort paddig2;
    public uint size;
    public string data;
    public uint datasize;
    public string append;
    public uint appendsize;
    public string uri;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_timerbox_t
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    [MarshalAs(UnmanagedType.U1)] public bool visible;
    public ushort cycling_time;
    public byte fontid, halign, valign, paddig1;
    public ushort icon, paddig2;
    public IntPtr label;
    public byte state, incdec;
    public ushort paddig3;
    public IntPtr format;
    public byte mode, paddig4;
    public ushort paddig5;
    public int value;
    [MarshalAs(UnmanagedType.U1)] public bool value_notify;
}

public struct C_timerbox_t_serial
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    public bool visible;
    public ushort cycling_time;
    public byte fontid, halign, valign, paddig1;
    public ushort icon, paddig2;
    public string label;
    public byte state, incdec;
    public ushort paddig3;
    public string format;
    public byte mode, paddig4;
    public ushort paddig5;
    public int value;
    public bool value_notify;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_sliderbar_t
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    [MarshalAs(UnmanagedType.U1)] public bool visible;
    public ushort cycling_time;
    public byte fontid, halign, valign, paddig1;
    public ushort icon, paddig2;
    public IntPtr label;
    public int value, min, max;
    public byte incdec, border;
}

public struct C_sliderbar_t_serial
{
    public ushort objectid, anchorid;
    public byte grid, x, y, w, h;
    public bool visible;
    public ushort cycling_time;
    public byte fontid, halign, valign, paddig1;
    public ushort icon, paddig2;
    public string label;
    public int value, min, max;
    public byte incdec, border;
}

[StructLayout(LayoutKind.Sequential)]
public struct s_keyboard_context_item
{
    public byte key_ownership, key_eventmode;
}

public struct s_keyboard_context_item_serial
{
    public byte key_ownership, key_eventmode;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_keyboard_context_t
{
    public ushort objectid;
    public byte ownership, eventmode, numpad_ownership, navigator_ownership, telephony_ownership, softkeys_ownership,
        progkeys_ownership, alphakeys_ownership, numpad_eventmode, count;
    public s_keyboard_context_item item1, item2, item3, item4, item5, item6, item7, item8, item9, item10, item11, item12, item13,
        item14, item15, item16, item17, item18, item19, item20, item21, item22, item23, item24, item25, item26, item27, item28, item29,
        item30, item31, item32, item33, item34, item35, item36, item37, item38, item39, item40, item41, item42, item43, item44, item45,
        item46, item47, item48, item49, item50, item51, item52, item53, item54, item55, item56, item57, item58, item59, item60, item61,
        item62, item63, item64, item65, item66, item67, item68, item69, item70, item71, item72, item73, item74, item75, item76, item77, item78;
}

public struct C_keyboard_context_t_serial
{
    public ushort objectid;
    public byte ownership, eventmode, numpad_ownership, navigator_ownership, telephony_ownership, softkeys_ownership,
        progkeys_ownership, alphakeys_ownership, numpad_eventmode, count;
    public s_keyboard_context_item_serial item1, item2, item3, item4, item5, item6, item7, item8, item9, item10, item11, item12, item13,
        item14, item15, item16, item17, item18, item19, item20, item21, item22, item23, item24, item25, item26, item27, item28, item29,
        item30, item31, item32, item33, item34, item35, item36, item37, item38, item39, item40, item41, item42, item43, item44, item45,
        item46, item47, item48, item49, item50, item51, item52, item53, item54, item55, item56, item57, item58, item59, item60, item61,
        item62, item63, item64, item65, item66, item67, item68, item69, item70, item71, item72, item73, item74, item75, item76, item77, item78;
}

[StructLayout(LayoutKind.Sequential)]
public struct s_leds_item
{
    public byte mode, color;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_leds_t
{
    public ushort objectid;
    public byte onoff, count;
    public s_leds_item item1, item2, item3, item4, item5, item6;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_screen_t
{
    public ushort objectid;
    [MarshalAs(UnmanagedType.U1)] public bool clearscreen;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_terminal_t
{
    public ushort objectid;
}

[StructLayout(LayoutKind.Sequential)]
public struct C_AOM_t
{
    public ushort objectid;
}

/// <summary>One key of the AOMV module (C_AOMV_t places them 16 bytes apart, a 32-bit layout).</summary>
[StructLayout(LayoutKind.Sequential)]
public struct s_AOMV_item
{
    public byte type;
    [MarshalAs(UnmanagedType.U1)] public bool all_icons_off;
    public ushort icon;
    public IntPtr label, value;
    public byte ownership, padding_1;
    public ushort padding_2;
}

public struct s_AOMV_item_serial
{
    public byte type;
    public bool all_icons_off;
    public ushort icon;
    public string label, value;
    public byte ownership, padding_1;
    public ushort padding_2;
}
