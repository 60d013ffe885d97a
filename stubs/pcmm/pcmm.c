/*
 * Stand-in for pcmm.dll, the native library through which 006_VVXServer reaches the phone
 * system (PBX link) and receives the phone's NOE screen. There is no phone system here: the link
 * comes up as soon as pcmm_connect is called (in protected mode, once the server certificate
 * prompt, code 79, is accepted), and the screen is a few NOE objects kept in this library: the
 * screen, a text box that shows the keys pressed, a list box, two action boxes and the
 * information list box of the counters (messages, missed calls) and the phone's number. When
 * PCMM_INCOMING_CALL is "<name>/<number>", a call from that caller comes in as soon as the link
 * is up: its call tab and the flashing call LED. Status goes to the pcmm callback, objects to the
 * NOE parser callback, in the layouts of NOEStructures.cs.
 * When PCMM_TRACE names a file, each call is also written there as one line. Calls on a NULL
 * instance (before pcmm_new) do nothing and return 0.
 * Built by gcc from 006's project into squalelibs/libpcmm.so (see VVXServer.exe.config).
 */
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef void (*pcmm_callback)(int code, void *param);
typedef void (*noe_callback)(int code, void *param, uint8_t wparam);

/* Status codes (pcmmCbMessagesCodes) and NOE codes (callback_code). */
enum { UA_LINK_UP = 8, UA_LINK_DOWN = 9, UA_DTLS_NEW_SERVER_CERT = 79 };
enum { NOE_CREATE_ACTIONBOX = 31, NOE_CREATE_FRAMEBOX = 32, NOE_CREATE_LISTBOX = 34, NOE_CREATE_TEXTBOX = 36,
       NOE_SET_TEXTBOX = 43, NOE_CREATE_TELEPHONICBOX = 50, NOE_CREATE_TELEPHONICBOX_ITEM = 52, NOE_END_EVENTS = 82,
       NOE_SET_LEDS = 89, NOE_SET_SCREEN = 104 };
enum { OPCODE_EVT_KEY_PRESS = 2 };
enum { LEDS_ID = 5, SCREEN_ID = 6, CS_FRAME_ID = 130, TEXTBOX_ID = 0x1010, LISTBOX_ID = 0x1020, ACTIONBOX_ID = 0x1030,
       TELBOX_ID = 0x1040, CALLER_ITEM_ID = 8225, INFO_FRAME_ID = 4867, INFO_LISTBOX_ID = 4672 };
enum { ICON_ALERTING = 0x81FC, LED_FLASHING = 2 };

#define NOE_BOX uint16_t objectid, anchorid; uint8_t grid, x, y, w, h, visible; uint16_t cycling_time;

typedef struct { uint16_t objectid; uint8_t clearscreen; } C_screen_t;
typedef struct { NOE_BOX uint8_t fontid, halign, valign, padding_1; uint16_t icon, padding_2;
                 char *label, *append; uint8_t mode; } C_textbox_t;
typedef struct { uint16_t icon, padding_1; char *label, *value; uint8_t ownership, padding_2;
                 uint16_t padding_3; } s_listbox_item;
typedef struct { NOE_BOX uint8_t fontid, halign, valign, mode, active, showevent, showactive, circular,
                 realcount, start, count, border, disablelongpress, padding_1; uint16_t padding_2;
                 s_listbox_item item[32]; } C_listbox_t;
typedef struct { NOE_BOX uint8_t fontid, padding_1; uint16_t icon; char *label, *value;
                 uint8_t ownership; } C_actionbox_t;
typedef struct { NOE_BOX uint8_t border, vsplit, autospread, cycling; } C_framebox_t;
typedef struct { NOE_BOX uint8_t enable, vsplit; uint16_t timeout; } C_telephonicbox_t;
typedef struct { uint16_t objectid, anchorid, icon; uint8_t accesskey, focus; char *label; } C_telephonicboxitem_t;
typedef struct { uint16_t objectid; uint8_t onoff, count; struct { uint8_t mode, color; } item[6]; } C_leds_t;

typedef struct {
    noe_callback noe;
    pcmm_callback status;
    int connected, cert_pending, muted, handsfree, fsne, bypass;
    char dialled[32];
    char server_cn[128];
} pcmm_t;

static void trace(const char *format, ...)
{
    const char *path = getenv("PCMM_TRACE");
    FILE *f = path ? fopen(path, "a") : NULL;
    if (!f)
        return;
    va_list args;
    va_start(args, format);
    vfprintf(f, format, args);
    va_end(args);
    fputc('\n', f);
    fclose(f);
}

static void send_dial_text(pcmm_t *p, int code)
{
    C_textbox_t text = { .objectid = TEXTBOX_ID, .anchorid = CS_FRAME_ID, .grid = 1, .w = 20, .h = 1, .visible = 1,
                         .label = p->dialled[0] ? p->dialled : "Enter a number", .append = "" };
    p->noe(code, &text, 0);
}

static void send_list(pcmm_t *p, uint16_t id, uint16_t anchor, uint8_t y, uint8_t h, const char **lines, int count)
{
    C_listbox_t list = { .objectid = id, .anchorid = anchor, .grid = 1, .y = y, .w = 20, .h = h, .visible = 1,
                         .active = 255, .realcount = count, .count = count };
    for (int i = 0; i < count; i++) {
        list.item[i].label = (char *)lines[i];
        list.item[i].value = "";
    }
    p->noe(NOE_CREATE_LISTBOX, &list, 0);
}

/* A call comes in from caller, "<name>/<number>": the call tab with its label on two lines, then the call LED flashes. */
static void incoming_call(pcmm_t *p, const char *caller)
{
    char label[128];
    snprintf(label, sizeof label, "%s", caller);
    char *slash = strchr(label, '/');
    if (slash)
        *slash = '\n';
    C_telephonicbox_t box = { .objectid = TELBOX_ID, .anchorid = CS_FRAME_ID, .grid = 1, .w = 20, .visible = 1, .enable = 1 };
    p->noe(NOE_CREATE_TELEPHONICBOX, &box, 0);
    C_telephonicboxitem_t item = { .objectid = CALLER_ITEM_ID, .anchorid = TELBOX_ID, .icon = ICON_ALERTING, .focus = 1, .label = label };
    p->noe(NOE_CREATE_TELEPHONICBOX_ITEM, &item, 0);
    C_leds_t leds = { .objectid = LEDS_ID, .onoff = 1, .count = 1, .item = { { LED_FLASHING, 0 } } };
    p->noe(NOE_SET_LEDS, &leds, 0);
}

/* The link is up: report it, then draw the idle screen. */
static void link_up(pcmm_t *p)
{
    p->connected = 1;
    p->dialled[0] = 0;
    p->status(UA_LINK_UP, NULL);
    if (!p->noe)
        return;
    C_screen_t screen = { SCREEN_ID, 1 };
    p->noe(NOE_SET_SCREEN, &screen, 0);
    send_dial_text(p, NOE_CREATE_TEXTBOX);
    const char *lines[] = { "Call log", "Voice mail", "Directory" };
    send_list(p, LISTBOX_ID, CS_FRAME_ID, 1, 3, lines, 3);
    const char *actions[] = { "Call", "Clear" };
    for (int i = 0; i < 2; i++) {
        C_actionbox_t action = { .objectid = ACTIONBOX_ID + i, .anchorid = CS_FRAME_ID, .grid = 1, .x = 10 * i, .y = 4,
                                 .w = 10, .h = 1, .visible = 1, .label = (char *)actions[i], .value = "" };
        p->noe(NOE_CREATE_ACTIONBOX, &action, 0);
    }
    /* The information list box, in its frame at the ids a phone system of type A4400 uses. */
    C_framebox_t frame = { .objectid = INFO_FRAME_ID, .anchorid = CS_FRAME_ID, .grid = 1, .y = 5, .w = 20, .h = 1, .visible = 1 };
    p->noe(NOE_CREATE_FRAMEBOX, &frame, 0);
    const char *infos[] = { "3 new messages", "2 missed calls", "Phone : 5550100", "Name : Desk 1" };
    send_list(p, INFO_LISTBOX_ID, INFO_FRAME_ID, 0, 1, infos, 4);
    const char *caller = getenv("PCMM_INCOMING_CALL");
    if (caller)
        incoming_call(p, caller);
    p->noe(NOE_END_EVENTS, NULL, 0);
}

void *pcmm_new(void) { return calloc(1, sizeof(pcmm_t)); }

void pcmm_delete(void *h) { trace("delete"); free(h); }

void pcmm_set_internals(void *h, int use_wnd_messaging, int use_named_mutex, const char *customization) { }

int pcmm_initNoeParser(void *h, noe_callback callback)
{
    if (!h)
        return 0;
    ((pcmm_t *)h)->noe = callback;
    return 1;
}

int pcmm_connect(void *h, const char *local_ip, const char *cpu, const char *tftp, const char *tscip_id,
                 pcmm_callback callback, void *context, int bt_port, int protect, int csm_port, int ike_port)
{
    pcmm_t *p = h;
    if (!p)
        return 0;
    trace("connect %s %s %s %d", cpu, tftp, tscip_id, protect);
    p->status = callback;
    if (!protect) {
        link_up(p);
        return 1;
    }
    /* Protected mode: the phone system's certificate is unknown until the user accepts it. */
    p->cert_pending = 1;
    snprintf(p->server_cn, sizeof p->server_cn, "%s", cpu);
    p->status(UA_DTLS_NEW_SERVER_CERT, p->server_cn);
    return 1;
}

int pcmm_is_connected(void *h) { return h && ((pcmm_t *)h)->connected; }

int pcmm_is_ua_connected(void *h) { return pcmm_is_connected(h); }

int pcmm_disconnect(void *h, int wait_for_release)
{
    pcmm_t *p = h;
    if (!p)
        return 0;
    trace("disconnect");
    p->connected = 0;
    p->status(UA_LINK_DOWN, NULL);
    return 1;
}

void pcmm_release_ua_link(void *h) { trace("release_ua_link"); }

/* 1 and 2 accept the pending certificate (always, this time), 3 refuses it; 4 and 5 are options. */
int pcmm_dtls_manager_cmd(void *h, int cmd, int param)
{
    pcmm_t *p = h;
    if (!p)
        return 0;
    trace("dtls_manager_cmd %d", cmd);
    if (cmd == 4)
        p->fsne = param;
    else if (cmd == 5)
        p->bypass = param;
    else if (cmd >= 1 && cmd <= 3) {
        /* The token is the prompt's pointer, as the caller keeps it: its low 32 bits. */
        if (!p->cert_pending || param != (int)(intptr_t)p->server_cn)
            return 0;
        p->cert_pending = 0;
        if (cmd == 3)
            p->status(UA_LINK_DOWN, NULL);
        else
            link_up(p);
    }
    return 1;
}

int pcmm_dtls_get_cert_mgr_flags(void *h) { return 0; }

int pcmm_is_fsne_enabled(void *h) { return h && ((pcmm_t *)h)->fsne; }

int pcmm_mute_microphone(void *h, int mute)
{
    trace("mute_microphone %d", mute);
    if (!h)
        return 0;
    ((pcmm_t *)h)->muted = mute;
    return 1;
}

int pcmm_is_microphone_muted(void *h) { return h && ((pcmm_t *)h)->muted; }

int pcmm_loudSpeaker(void *h, int handsfree)
{
    trace("loudSpeaker %d", handsfree);
    if (!h)
        return 0;
    ((pcmm_t *)h)->handsfree = handsfree;
    return 1;
}

int pcmm_test_speaker(void *h, int start, const char *device, const char *sound)
{
    trace("test_speaker %d %s %s", start, device ? device : "", sound ? sound : "");
    return 1;
}

int pcmm_test_microphone(void *h, int start, const char *device) { return 1; }

void pcmm_load_audio_properties(void *h, const char *ini_path) { trace("load_audio_properties %s", ini_path); }

/* A key pressed on the phone screen: digits, * and # are shown in the text box. */
int pcmm_noe_snd_notify(void *h, uint8_t opcode, int16_t objid, uint8_t index, const uint8_t *value,
                        uint32_t context, uint8_t routing)
{
    pcmm_t *p = h;
    trace("noe_snd_notify %d %d", opcode, objid);
    if (!p || !p->connected || opcode != OPCODE_EVT_KEY_PRESS || !value || !value[0] || !strchr("0123456789*#", value[0]))
        return 1;
    size_t n = strlen(p->dialled);
    if (n + 1 < sizeof p->dialled) {
        p->dialled[n] = (char)value[0];
        p->dialled[n + 1] = 0;
    }
    send_dial_text(p, NOE_SET_TEXTBOX);
    p->noe(NOE_END_EVENTS, NULL, 0);
    return 1;
}

uint8_t pcmm_getVtaType(void *h) { return 0; }

void pcmm_setVtaType(void *h, uint8_t type, uint8_t aom_type) { }

void pcmm_setDeviceSubType(void *h, const char *sub_type, uint8_t aom_type) { trace("setDeviceSubType %s %d", sub_type, aom_type); }

void pcmm_set_custom_param(void *h, int param, const char *value) { trace("set_custom_param %d %s", param, value); }

void pcmm_set_https_tftp_order(void *h, int mode) { trace("set_https_tftp_order %d", mode); }

void pcmm_dtls_set_pkey_cert_file(void *h, const char *cert_file, const char *pkey_file) { }

void pcmm_dtls_set_pkey_passphrase(void *h, const char *passphrase) { trace("dtls_set_pkey_passphrase"); }

void pcmm_dtls_set_win_store_cert_name(void *h, const uint16_t *cn) { }
