/*
 * Declares plain data structures that describe fixed native memory layouts, and the file holds
 * declarations only, with no methods. Each top-level struct starts with a two-byte objectid, and
 * most follow it with a fixed run of item slots placed at a constant stride: 72 slots of 16 bytes,
 * 14 slots of 16 bytes, or 40 slots of 12 bytes. Explicit field offsets and one-byte boolean
 * marshaling pin every field to its byte position, so the marshaled form matches that layout
 * rather than the runtime's own alignment choices. The types ending in _serial repeat the same
 * fields in the same order without offsets, and Aomel_items_serial holds the label as a string
 * where Aomel_items holds a native pointer.
 */
using System;
using System.CodeDom.Compiler;
using System.IO.Compression;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;

namespace VVXServer
{
	/// <summary>
	/// The header takes bytes 0 to 3 (objectid, count and a filler byte), and the 72 item slots
	/// begin at byte 4, each 0x10 bytes after the previous one. For item n the offset is 0x10 × (n
	/// − 1) + 4, so item 3 sits at 0x20 + 4 = 0x24 = 36.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct C_AOMV_t
	{
		[FieldOffset(0)]
		public ushort objectid;

		[FieldOffset(2)]
		public byte count;

		/// <summary>
		/// Fills byte 3 so the header spans exactly four bytes and item1 can start at offset 4 as
		/// declared below.
		/// </summary>
		[FieldOffset(0x3)]
        public byte padding_1;

        /// <summary>
        /// The 0x10 stride only holds while each s_AOMV_item occupies at most 16 bytes in marshaled
        /// form, because explicit offsets do not shift to make room for a larger item.
        /// </summary>
        [FieldOffset(0x4)]
        public s_AOMV_item item1;
        [FieldOffset(0x10 + 0x4)]
        public s_AOMV_item item2;
        [FieldOffset(0x20 + 0x4)]
        public s_AOMV_item item3;
        [FieldOffset(0x30 + 0x4)]
        public s_AOMV_item item4;
        [FieldOffset(0x40 + 0x4)]
        public s_AOMV_item item5;
        [FieldOffset(0x50 + 0x4)]
        public s_AOMV_item item6;
        [FieldOffset(0x60 + 0x4)]
        public s_AOMV_item item7;
        [FieldOffset(0x70 + 0x4)]
        public s_AOMV_item item8;
        [FieldOffset(0x80 + 0x4)]
        public s_AOMV_item item9;
        [FieldOffset(0x90 + 0x4)]
        public s_AOMV_item item10;
        [FieldOffset(0xA0 + 0x4)]
        public s_AOMV_item item11;
        [FieldOffset(0xB0 + 0x4)]
        public s_AOMV_item item12;
        [FieldOffset(0xC0 + 0x4)]
        public s_AOMV_item item13;
        [FieldOffset(0xD0 + 0x4)]
        public s_AOMV_item item14;
        [FieldOffset(0xE0 + 0x4)]
        public s_AOMV_item item15;
        [FieldOffset(0xF0 + 0x4)]
        public s_AOMV_item item16;
        [FieldOffset(0x100 + 0x4)]
        public s_AOMV_item item17;
        [FieldOffset(0x110 + 0x4)]
        public s_AOMV_item item18;
        [FieldOffset(0x120 + 0x4)]
        public s_AOMV_item item19;
        [FieldOffset(0x130 + 0x4)]
        public s_AOMV_item item20;
        [FieldOffset(0x140 + 0x4)]
        public s_AOMV_item item21;
        [FieldOffset(0x150 + 0x4)]
        public s_AOMV_item item22;
        [FieldOffset(0x160 + 0x4)]
        public s_AOMV_item item23;
        [FieldOffset(0x170 + 0x4)]
        public s_AOMV_item item24;
        [FieldOffset(0x180 + 0x4)]
        public s_AOMV_item item25;
        [FieldOffset(0x190 + 0x4)]
        public s_AOMV_item item26;
        [FieldOffset(0x1A0 + 0x4)]
        public s_AOMV_item item27;
        [FieldOffset(0x1B0 + 0x4)]
        public s_AOMV_item item28;
        [FieldOffset(0x1C0 + 0x4)]
        public s_AOMV_item item29;
        [FieldOffset(0x1D0 + 0x4)]
        public s_AOMV_item item30;
        [FieldOffset(0x1E0 + 0x4)]
        public s_AOMV_item item31;
        [FieldOffset(0x1F0 + 0x4)]
        public s_AOMV_item item32;
        [FieldOffset(0x200 + 0x4)]
        public s_AOMV_item item33;
        [FieldOffset(0x210 + 0x4)]
        public s_AOMV_item item34;
        [FieldOffset(0x220 + 0x4)]
        public s_AOMV_item item35;
        [FieldOffset(0x230 + 0x4)]
        public s_AOMV_item item36;
        [FieldOffset(0x240 + 0x4)]
        public s_AOMV_item item37;
        [FieldOffset(0x250 + 0x4)]
        public s_AOMV_item item38;
        [FieldOffset(0x260 + 0x4)]
        public s_AOMV_item item39;
        [FieldOffset(0x270 + 0x4)]
        public s_AOMV_item item40;
        [FieldOffset(0x280 + 0x4)]
        public s_AOMV_item item41;
        [FieldOffset(0x290 + 0x4)]
        public s_AOMV_item item42;
        [FieldOffset(0x2A0 + 0x4)]
        public s_AOMV_item item43;
        [FieldOffset(0x2B0 + 0x4)]
        public s_AOMV_item item44;
        [FieldOffset(0x2C0 + 0x4)]
        public s_AOMV_item item45;
        [FieldOffset(0x2D0 + 0x4)]
        public s_AOMV_item item46;
        [FieldOffset(0x2E0 + 0x4)]
        public s_AOMV_item item47;
        [FieldOffset(0x2F0 + 0x4)]
        public s_AOMV_item item48;
        [FieldOffset(0x300 + 0x4)]
        public s_AOMV_item item49;
        [FieldOffset(0x310 + 0x4)]
        public s_AOMV_item item50;
        [FieldOffset(0x320 + 0x4)]
        public s_AOMV_item item51;
        [FieldOffset(0x330 + 0x4)]
        public s_AOMV_item item52;
        [FieldOffset(0x340 + 0x4)]
        public s_AOMV_item item53;
        [FieldOffset(0x350 + 0x4)]
        public s_AOMV_item item54;
        [FieldOffset(0x360 + 0x4)]
        public s_AOMV_item item55;
        [FieldOffset(0x370 + 0x4)]
        public s_AOMV_item item56;
        [FieldOffset(0x380 + 0x4)]
        public s_AOMV_item item57;
        [FieldOffset(0x390 + 0x4)]
        public s_AOMV_item item58;
        [FieldOffset(0x3A0 + 0x4)]
        public s_AOMV_item item59;
        [FieldOffset(0x3B0 + 0x4)]
        public s_AOMV_item item60;
        [FieldOffset(0x3C0 + 0x4)]
        public s_AOMV_item item61;
        [FieldOffset(0x3D0 + 0x4)]
        public s_AOMV_item item62;
        [FieldOffset(0x3E0 + 0x4)]
        public s_AOMV_item item63;
        [FieldOffset(0x3F0 + 0x4)]
        public s_AOMV_item item64;
        [FieldOffset(0x400 + 0x4)]
        public s_AOMV_item item65;
        [FieldOffset(0x410 + 0x4)]
        public s_AOMV_item item66;
        [FieldOffset(0x420 + 0x4)]
        public s_AOMV_item item67;
        [FieldOffset(0x430 + 0x4)]
        public s_AOMV_item item68;
        [FieldOffset(0x440 + 0x4)]
        public s_AOMV_item item69;
        [FieldOffset(0x450 + 0x4)]
        public s_AOMV_item item70;
        [FieldOffset(0x460 + 0x4)]
        public s_AOMV_item item71;
        /// <summary>
        /// This is the last slot, at 0x470 + 4 = 0x474 = 1140, so the items region starts at byte 4
        /// and ends one item size past 1140. Another slot would continue the pattern at 0x480 + 4.
        /// </summary>
        [FieldOffset(0x470 + 0x4)]
        public s_AOMV_item item72;
    }

    /// <summary>
    /// This is the sequential counterpart of C_AOMV_t, with the same fields in the same order but
    /// no offsets, so field positions follow default layout and the items are the _serial variant.
    /// The two lists are kept in step by hand, so a field added to one has no counterpart in the
    /// other until it is added there too.
    /// </summary>
    public struct C_AOMV_t_serial
    {

        public ushort objectid;

        public byte count;

        public byte padding_1;

        public s_AOMV_item_serial item1;
        public s_AOMV_item_serial item2;
        public s_AOMV_item_serial item3;
        public s_AOMV_item_serial item4;
        public s_AOMV_item_serial item5;
        public s_AOMV_item_serial item6;
        public s_AOMV_item_serial item7;
        public s_AOMV_item_serial item8;
        public s_AOMV_item_serial item9;
        public s_AOMV_item_serial item10;
        public s_AOMV_item_serial item11;
        public s_AOMV_item_serial item12;
        public s_AOMV_item_serial item13;
        public s_AOMV_item_serial item14;
        public s_AOMV_item_serial item15;
        public s_AOMV_item_serial item16;
        public s_AOMV_item_serial item17;
        public s_AOMV_item_serial item18;
        public s_AOMV_item_serial item19;
        public s_AOMV_item_serial item20;
        public s_AOMV_item_serial item21;
        public s_AOMV_item_serial item22;
        public s_AOMV_item_serial item23;
        public s_AOMV_item_serial item24;
        public s_AOMV_item_serial item25;
        public s_AOMV_item_serial item26;
        public s_AOMV_item_serial item27;
        public s_AOMV_item_serial item28;
        public s_AOMV_item_serial item29;
        public s_AOMV_item_serial item30;
        public s_AOMV_item_serial item31;
        public s_AOMV_item_serial item32;
        public s_AOMV_item_serial item33;
        public s_AOMV_item_serial item34;
        public s_AOMV_item_serial item35;
        public s_AOMV_item_serial item36;
        public s_AOMV_item_serial item37;
        public s_AOMV_item_serial item38;
        public s_AOMV_item_serial item39;
        public s_AOMV_item_serial item40;
        public s_AOMV_item_serial item41;
        public s_AOMV_item_serial item42;
        public s_AOMV_item_serial item43;
        public s_AOMV_item_serial item44;
        public s_AOMV_item_serial item45;
        public s_AOMV_item_serial item46;
        public s_AOMV_item_serial item47;
        public s_AOMV_item_serial item48;
        public s_AOMV_item_serial item49;
        public s_AOMV_item_serial item50;
        public s_AOMV_item_serial item51;
        public s_AOMV_item_serial item52;
        public s_AOMV_item_serial item53;
        public s_AOMV_item_serial item54;
        public s_AOMV_item_serial item55;
        public s_AOMV_item_serial item56;
        public s_AOMV_item_serial item57;
        public s_AOMV_item_serial item58;
        public s_AOMV_item_serial item59;
        public s_AOMV_item_serial item60;
        public s_AOMV_item_serial item61;
        public s_AOMV_item_serial item62;
        public s_AOMV_item_serial item63;
        public s_AOMV_item_serial item64;
        public s_AOMV_item_serial item65;
        public s_AOMV_item_serial item66;
        public s_AOMV_item_serial item67;
        public s_AOMV_item_serial item68;
        public s_AOMV_item_serial item69;
        public s_AOMV_item_serial item70;
        public s_AOMV_item_serial item71;
        public s_AOMV_item_serial item72;
    }

    /// <summary>
    /// Thirteen bytes of packed fields with no filler: two ushorts, five single bytes, a one-byte
    /// bool at 9, another ushort at 10 and a final byte at 12. Each of x, y, w and h is a byte and
    /// so ranges from 0 to 255.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
	public struct C_AOMVbox_t
	{
		[FieldOffset(0)]
		public ushort objectid;

		[FieldOffset(2)]
		public ushort anchorid;

		[FieldOffset(4)]
		public byte grid;

		[FieldOffset(5)]
		public byte x;

		[FieldOffset(6)]
		public byte y;

		[FieldOffset(7)]
		public byte w;

		[FieldOffset(8)]
		public byte h;

		/// <summary>
		/// UnmanagedType.U1 marshals the bool as a single byte. Without it, the default four-byte
		/// Win32 BOOL would span offsets 9 to 12 and overlap cycling_time and page_active.
		/// </summary>
		[FieldOffset(9)]
		[MarshalAs(UnmanagedType.U1)]
		public bool visible;

		/// <summary>
		/// Offset 10 follows the one-byte bool at 9 directly, so the two-byte value starts on an
		/// even offset without a filler byte.
		/// </summary>
		[FieldOffset(10)]
		public ushort cycling_time;

		[FieldOffset(12)]
		public byte page_active;
	}

	/// <summary>
	/// An eight-byte header (objectid, address, two one-byte flags, contrast, eventmode, count) is
	/// followed by 14 Aomel_items slots spaced 16 bytes apart from byte 8. Slot n sits at 8 + 16 ×
	/// (n − 1), so items14 is at 8 + 13 × 16 = 216.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct C_AOMEL_t
	{
		[FieldOffset(0)]
		public ushort objectid;

		[FieldOffset(2)]
		public byte address;

		/// <summary>
		/// Both flags use one-byte marshaling so that all_labels_off can sit at the very next byte.
		/// A default four-byte bool here would cover offsets 3 to 6.
		/// </summary>
		[FieldOffset(3)]
		[MarshalAs(UnmanagedType.U1)]
		public bool all_icons_off;

		[FieldOffset(4)]
		[MarshalAs(UnmanagedType.U1)]
		public bool all_labels_off;

		[FieldOffset(5)]
		public byte contrast;

		[FieldOffset(6)]
		public byte eventmode;

		[FieldOffset(7)]
		public byte count;

		/// <summary>
		/// The 16-byte stride matches the offsets declared inside Aomel_items, whose last field
		/// padding3 ends at byte 0x10.
		/// </summary>
		[FieldOffset(8)]
		public Aomel_items items1;
		[FieldOffset(24)]
		public Aomel_items items2;
		[FieldOffset(40)]
		public Aomel_items items3;
		[FieldOffset(56)]
		public Aomel_items items4;
		[FieldOffset(72)]
		public Aomel_items items5;
		[FieldOffset(88)]
		public Aomel_items items6;
		[FieldOffset(104)]
		public Aomel_items items7;
		[FieldOffset(120)]
		public Aomel_items items8;
		[FieldOffset(136)]
		public Aomel_items items9;
		[FieldOffset(152)]
		public Aomel_items items10;
		[FieldOffset(168)]
		public Aomel_items items11;
		[FieldOffset(184)]
		public Aomel_items items12;
		[FieldOffset(200)]
		public Aomel_items items13;
		/// <summary>
		/// The last slot begins at 216, so if each item fills its 16-byte slot, the item area
		/// reaches byte 232.
		/// </summary>
		[FieldOffset(216)]
		public Aomel_items items14;
	}




    /// <summary>
    /// This has the same header shape as C_AOMEL_t minus all_labels_off, so contrast, eventmode and
    /// count each sit one byte earlier and padding1 fills byte 7 to keep the items at offset 8.
    /// Items are 12-byte Aom_item slots at 8 + 12 × (n − 1); for example, items10 is at 8 + 9 × 12
    /// = 116.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct C_AOM40_t
    {
        [FieldOffset(0)]
        public ushort objectid;

        [FieldOffset(2)]
        public byte address;

        [FieldOffset(3)]
        [MarshalAs(UnmanagedType.U1)]
        public bool all_icons_off;

        /// <summary>
        /// Contrast is at offset 4 here but at 5 in C_AOMEL_t, so code reading this setting from
        /// both structs cannot share one byte position.
        /// </summary>
        [FieldOffset(4)]
        public byte contrast;

        [FieldOffset(5)]
        public byte eventmode;

        [FieldOffset(6)]
        public byte count;
        [FieldOffset(7)]
        public byte padding1;

        [FieldOffset(8)]
        public Aom_item items1;
        [FieldOffset(20)]
        public Aom_item items2;
        [FieldOffset(32)]
        public Aom_item items3;
        [FieldOffset(44)]
        public Aom_item items4;
        [FieldOffset(56)]
        public Aom_item items5;
        [FieldOffset(68)]
        public Aom_item items6;
        [FieldOffset(80)]
        public Aom_item items7;
        [FieldOffset(92)]
        public Aom_item items8;
        [FieldOffset(104)]
        public Aom_item items9;

        [FieldOffset(116)]
        public Aom_item items10;
        [FieldOffset(128)]
        public Aom_item items11;
        [FieldOffset(140)]
        public Aom_item items12;
        [FieldOffset(152)]
        public Aom_item items13;
        [FieldOffset(164)]
        public Aom_item items14;
        [FieldOffset(176)]
        public Aom_item items15;
        [FieldOffset(188)]
        public Aom_item items16;
        [FieldOffset(200)]
        public Aom_item items17;
        [FieldOffset(212)]
        public Aom_item items18;

        [FieldOffset(224)]
        public Aom_item items19;
        [FieldOffset(236)]
        public Aom_item items20;
       
        [FieldOffset(248)]
        public Aom_item items21;
        [FieldOffset(260)]
        public Aom_item items22;
        [FieldOffset(272)]
        public Aom_item items23;
        [FieldOffset(284)]
        public Aom_item items24;
        [FieldOffset(296)]
        public Aom_item items25;
        [FieldOffset(308)]
        public Aom_item items26;
        [FieldOffset(320)]
        public Aom_item items27;
        [FieldOffset(332)]
        public Aom_item items28;
        [FieldOffset(344)]
        public Aom_item items29;
        [FieldOffset(356)]
        public Aom_item items30;

        [FieldOffset(368)]
        public Aom_item items31;
        [FieldOffset(380)]
        public Aom_item items32;
        [FieldOffset(392)]
        public Aom_item items33;
        [FieldOffset(404)]
        public Aom_item items34;
        [FieldOffset(416)]
        public Aom_item items35;
        [FieldOffset(428)]
        public Aom_item items36;
        [FieldOffset(440)]
        public Aom_item items37;
        [FieldOffset(452)]
        public Aom_item items38;
        [FieldOffset(464)]
        public Aom_item items39;
        /// <summary>
        /// The fortieth and last slot is at 8 + 39 × 12 = 476, and with 12-byte items the block
        /// ends at byte 488.
        /// </summary>
        [FieldOffset(476)]
        public Aom_item items40;
    }

    /// <summary>
    /// This is the sequential mirror of C_AOMEL_t. Its bools carry no MarshalAs, and its items are
    /// Aomel_items_serial, which keeps a managed string rather than a native pointer for the label.
    /// </summary>
    public struct C_AOMEL_t_serial
    {
        public ushort objectid;

        public byte address;

        public bool all_icons_off;
        public bool all_labels_off;
        public byte contrast;
        public byte eventmode;
        public byte count;
        public Aomel_items_serial items1;
        public Aomel_items_serial items2;
        public Aomel_items_serial items3;
        public Aomel_items_serial items4;
        public Aomel_items_serial items5;
        public Aomel_items_serial items6;
        public Aomel_items_serial items7;
        public Aomel_items_serial items8;
        public Aomel_items_serial items9;
        public Aomel_items_serial items10;
        public Aomel_items_serial items11;
        public Aomel_items_serial items12;
        public Aomel_items_serial items13;
        public Aomel_items_serial items14;
    }
    /// <summary>
    /// A sixteen-byte item holds type and a filler byte, a two-byte icon at 2, a pointer-sized
    /// label at 4 and a four-byte value at 8. Ownership and two filler fields then cover bytes 0xC
    /// to 0xF.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
	public struct Aomel_items
	{
		[FieldOffset(0)]
		public byte type;
		[FieldOffset(1)]
		public byte padding1;
		[FieldOffset(2)]
		public ushort icon;
		/// <summary>
		/// The label field stores a raw address as IntPtr, so the struct itself carries no
		/// characters, and whatever it points to lives outside this block.
		/// </summary>
		[FieldOffset(4)]
		public IntPtr label;
		[FieldOffset(8)]
		public uint value;
		[FieldOffset(0xC)]
		public byte ownership;
        [FieldOffset(0xD)]
        public byte padding2;
        [FieldOffset(0xE)]
        public ushort padding3;
    }

    /// <summary>
    /// Same field order as Aomel_items, with default layout and a managed string in place of the
    /// label address.
    /// </summary>
    public struct Aomel_items_serial
    {
        public byte type;

        public byte padding1;

        public ushort icon;
        public String label;
        public uint value;
        public byte ownership;
        public byte padding2;
        public ushort padding3;

    }

    /// <summary>
    /// A twelve-byte item with the same leading fields as Aomel_items but no label, so value moves
    /// from offset 8 to 4 and ownership from 0xC to 8. This width is the 12-byte stride used by
    /// C_AOM40_t.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
	public struct Aom_item
	{
		[FieldOffset(0)]
		public byte type;
        [FieldOffset(1)]
        public byte padding1;
        [FieldOffset(2)]
		public ushort icon;
		[FieldOffset(4)]
		public uint value;
		[FieldOffset(8)]
		public byte ownership;
        [FieldOffset(9)]
        public byte padding2;
        /// <summary>
        /// padding3 occupies bytes 10 and 11, which brings the item to exactly 12 bytes and matches
        /// the spacing of the slots in C_AOM40_t.
        /// </summary>
        [FieldOffset(10)]
        public ushort padding3;
    }

}
