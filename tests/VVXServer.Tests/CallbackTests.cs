/*
 * Calls the two static callbacks of ValnoraPcmmManager directly with native memory built by hand,
 * and reads what they produce through a Client connected to the running server. The first theory
 * fills an object struct and expects a JSON text message. The second passes a pointer, or a plain
 * integer in its place, and expects a binary frame that begins with the callback code.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

namespace VVXServer.Tests
{
    // The two pcmm callbacks as the native library calls them, read back by a client.
    public class CallbackTests
    {
        // One code of each object group: the object's id and its first text reach the client.
        [Theory]
        [InlineData(31, typeof(C_actionbox_t), "label")]
        [InlineData(32, typeof(C_framebox_t), null)]
        [InlineData(33, typeof(C_tabbox_t), null)]
        [InlineData(34, typeof(C_listbox_t), null)]
        [InlineData(35, typeof(C_actionlistbox_t), null)]
        [InlineData(36, typeof(C_textbox_t), "label")]
        [InlineData(37, typeof(C_iconbox_t), null)]
        [InlineData(45, typeof(C_headerbox_t), "label")]
        [InlineData(47, typeof(C_dialogbox_t), "label")]
        [InlineData(50, typeof(C_telephonicbox_t), null)]
        [InlineData(52, typeof(C_telephonicboxitem_t), "label")]
        [InlineData(57, typeof(C_inputbox_t), "label")]
        [InlineData(60, typeof(C_checkbox_t), "label")]
        [InlineData(63, typeof(C_context_t), null)]
        [InlineData(66, typeof(C_datebox_t), "format")]
        [InlineData(69, typeof(C_date_t), null)]
        [InlineData(76, typeof(C_popupbox_t), null)]
        [InlineData(83, typeof(C_AOMVbox_t), null)]
        [InlineData(86, typeof(C_imagebox_t), "uri")]
        [InlineData(89, typeof(C_leds_t), null)]
        [InlineData(90, typeof(C_AOMV_t), null)]
        [InlineData(91, typeof(C_timerbox_t), "format")]
        [InlineData(94, typeof(C_sliderbar_t), "label")]
        [InlineData(97, typeof(C_keyboard_context_t), null)]
        [InlineData(98, typeof(C_AOMEL_t), null)]
        [InlineData(101, typeof(C_AOM_t), null)]
        [InlineData(104, typeof(C_screen_t), null)]
        [InlineData(105, typeof(C_AOM40_t), null)]
        [InlineData(109, typeof(C_terminal_t), null)]
        public void NoeEventCarriesItsObjectAsJson(int code, Type type, string textField)
        {
            // 4096 bytes must be at least the size of every struct type listed, since fields are
            // written at offsets inside this block.
            IntPtr obj = Marshal.AllocHGlobal(4096);
            IntPtr text = Marshal.StringToHGlobalAnsi("text");
            try
            {
                // Zeroing leaves every other pointer null and every other number zero, so only the
                // id and at most one text are set.
                for (int i = 0; i < 4096; i++)
                    Marshal.WriteByte(obj, i, 0);
                // The id sits at offset 0; 0x1234 is 4660, the value the JSON must show.
                Marshal.WriteInt16(obj, 0, 0x1234);
                if (textField != null)
                    Marshal.WriteIntPtr(obj, (int)Marshal.OffsetOf(type, textField), text);
                // The client connects before the callback fires so that the resulting message
                // reaches it.
                using (var client = new Client())
                {
                    // The wparam of 7 must come through unchanged in the message.
                    ValnoraPcmmManager.noeParserCallback(code, obj, 7);
                    noeCallbackMessage message = client.Noe(code);
                    Assert.Equal(7, message.wparam);
                    Assert.Contains("\"objectid\":4660", message.data);
                    if (textField != null)
                        Assert.Contains("\"" + textField + "\":\"text\"", message.data);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(obj);
                Marshal.FreeHGlobal(text);
            }
        }

        // param: null, "#n" an integer, "s:" a C string, "f:" a file's path with its content, else bytes in hex.
        [Theory]
        [InlineData(13, "#5", "0D05")]
        [InlineData(39, "2A", "272A")]
        [InlineData(40, "00", "2800")]
        [InlineData(40, "0102030405060708090A", "28010203040506070809")]
        [InlineData(16, "01020304FF", "1001020304")]
        [InlineData(16, null, "10")]
        [InlineData(50, "010203040506000000000000", "32010203040506")]
        [InlineData(50, "0102030405060708090A0B0C0D0E0F10", "32523ABCA048DA496228546AD9E2D4")]
        [InlineData(20, "02AABBCCDD", "1402AABBCC")]
        [InlineData(77, "f:lan", "4D6C616E00")]
        [InlineData(79, "s:pbx", "4F70627800")]
        [InlineData(78, "#1", "4E0100")]
        [InlineData(8, null, "08")]
        public void PcmmStatusFrameCarriesItsPayload(int code, string param, string frame)
        {
            // Builds p from param: a number is passed as the pointer value itself, and every other
            // non-null form points at unmanaged memory that is freed after the call.
            IntPtr p = IntPtr.Zero;
            if (param != null && param.StartsWith("#"))
                p = new IntPtr(int.Parse(param.Substring(1)));
            else if (param != null && param.StartsWith("f:"))
            {
                // The file is written under the test root and only its path is passed, so the
                // frame carries the content, lan, not the path.
                string file = Path.Combine(Server.Root, "lanpbx.cfg");
                File.WriteAllText(file, param.Substring(2));
                p = Marshal.StringToHGlobalAnsi(file);
            }
            else if (param != null && param.StartsWith("s:"))
                p = Marshal.StringToHGlobalAnsi(param.Substring(2));
            else if (param != null)
            {
                // Two hex digits per byte, so 01020304FF gives five bytes.
                byte[] bytes = new byte[param.Length / 2];
                for (int i = 0; i < bytes.Length; i++)
                    bytes[i] = Convert.ToByte(param.Substring(2 * i, 2), 16);
                p = Marshal.AllocHGlobal(bytes.Length);
                Marshal.Copy(bytes, 0, p, bytes.Length);
            }
            using (var client = new Client())
            {
                ValnoraPcmmManager.pcmmCallback(code, p);
                // The frame is the code byte (13 gives 0D) followed by the part of the payload the
                // server keeps for that code; for code 40, ten bytes come back as nine, and a file
                // or C string ends in a zero byte.
                Assert.Equal(frame, BitConverter.ToString(client.Frame((byte)code)).Replace("-", ""));
            }
            // Integer params were never allocated, and null has nothing to free.
            if (param != null && !param.StartsWith("#"))
                Marshal.FreeHGlobal(p);
        }
    }
}
