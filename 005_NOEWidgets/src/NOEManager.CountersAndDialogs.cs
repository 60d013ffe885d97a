/*
 * Keeps the widget objects of a phone-display control in step with native structures, and reads
 * message and call counters out of list box labels. The set_* methods take a pointer to an
 * unmanaged struct, look up the widget in `objects` by its object id, and return without changes
 * when the id is unknown. They copy geometry, state and, for the list-like widgets, up to a fixed
 * number of items into that widget. get_differentCounters picks a label layout from the PBX_TYPE
 * environment variable and the list box ids, then parses numbers into im_number, vm_number and
 * missed_calls_number. The textbox, dialog box and telephonic item setters replace caller text
 * with externalLabel for external calls, and set_telephonicboxitem also updates shared call-state
 * fields from the item icon.
 */
using IP_Services.NOE;
using log4net;
using System;
using System.Diagnostics;
using System.Timers;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using WSVVXManager;
using Lormevan.OmniWindow.Desktop;

namespace NOE__Widgets
{
	public partial class NOEManager : UserControl
	{
		/**
		Method to handle the NOE_Widget Object counters
		 */
		public void get_differentCounters(NOEListBox obj)
		{
			int oldim = im_number;
			int oldvm = vm_number;
			int oldmiss = missed_calls_number;
			trace.add_trace("1==>get_differentCounters before : missed_calls_number = " + missed_calls_number + " im_number = " + im_number + " vm_number = " + vm_number);


			// Only the exact OXO_TYPE value takes the OXO layouts; any other value of PBX_TYPE is
			// parsed with the OXE layouts below.
			if (
					System.Environment.GetEnvironmentVariable("PBX_TYPE") == OXO_TYPE
		 )
			{
				// The first OXO layout is recognised by object id and anchor id, and needs more
				// than LISTBOX_ITEM_COUNT items before anything is parsed.
				if (obj.objectid == OXO_LISTBOX_OBJID && obj.anchorid == OXO_LISTBOX_ANCHORID && obj.count > LISTBOX_ITEM_COUNT)
				{
					// Counts labels whose text after the last colon passes isLabelNum. For "Voice
					// mail: 2" the tail is " 2", which counts. A label ending in a colon also
					// counts, because isLabelNum accepts an empty string.
					int NB_notEmpty = 0;
					//compte les items non vides
					for (int i = 0; i < obj.count; i++)
					{
						if ((obj.items[i] as NOEListBox.ListBoxItem).label != null && (obj.items[i] as NOEListBox.ListBoxItem).label != "")
						{
							string str = (obj.items[i] as NOEListBox.ListBoxItem).label;
							int index = (obj.items[i] as NOEListBox.ListBoxItem).label.LastIndexOf(':');
							if (index >= 0)
							{
								string labelStr = str.Substring(index + 1);
								if (labelStr != null && isLabelNum(labelStr))
								{
									NB_notEmpty++;
								}
							}
						}
					}
					// The offset is the index of the first item whose label is null or contains a
					// colon; leading items without a colon are skipped. When no item qualifies,
					// the loop leaves offset equal to obj.count.
					int offset = 0; //position of first caller item
					for (offset = 0; offset < obj.count; offset++)
					{
						if (((obj.items[offset] as NOEListBox.ListBoxItem).label == null) || ((obj.items[offset] as NOEListBox.ListBoxItem).label.LastIndexOf(':') >= 0))
						{
							break;
						}
					}
					//recupere le nb des messages seulement si le listBox est plein
					if (NB_notEmpty >= LISTBOX_ITEM_COUNT + 1)
					{
						// Reads the counters only when at least LISTBOX_ITEM_COUNT + 1 labels are
						// numeric. They come from fixed positions after the offset: offset+1 gives
						// IM, offset+2 gives VM and offset+0 gives missed calls. A tail that fails
						// int.TryParse leaves that counter at its previous value. Leading and
						// trailing spaces are accepted, so "Missed: 3" at the offset sets
						// missed_calls_number to 3.
						string st = (obj.items[1 + offset] as NOEListBox.ListBoxItem).label;
						int ind = (obj.items[1 + offset] as NOEListBox.ListBoxItem).label.LastIndexOf(':');
						if (st != null && ind >= 0)
						{
							string str = st.Substring(ind + 1);
							int res = 0;
							if (str != null && int.TryParse(str, out res))
							{
								im_number = res;
							}
						}
						st = (obj.items[2 + offset] as NOEListBox.ListBoxItem).label;
						ind = (obj.items[2 + offset] as NOEListBox.ListBoxItem).label.LastIndexOf(':');
						if (st != null && ind >= 0)
						{
							string str = st.Substring(ind + 1);
							int res = 0;
							if (str != null && int.TryParse(str, out res))
							{
								vm_number = res;
							}
						}
						st = (obj.items[0 + offset] as NOEListBox.ListBoxItem).label;
						ind = (obj.items[0 + offset] as NOEListBox.ListBoxItem).label.LastIndexOf(':');
						if (st != null && ind >= 0)
						{
							string str = st.Substring(ind + 1);
							int res = 0;
							if (str != null && int.TryParse(str, out res))
							{
								missed_calls_number = res;
							}
						}
					}
					trace.add_trace("2==>get_differentCounters after: missed_calls_number = " + missed_calls_number + " im_number = " + im_number + " vm_number = " + vm_number);
					// Returning here keeps the second OXO layout and the OXE layouts from also
					// running on this list box.
					return;
				}

				// The second OXO layout needs more than LISTBOX_ITEM_COUNT + 2 items, and only the
				// first LISTBOX_ITEM_COUNT + 2 of them are examined.
				if (
						obj.objectid == OXO_1080_LISTBOX_OBJID
						&& obj.anchorid == OXO_1080_LISTBOX_ANCHORID
						&& obj.count > (LISTBOX_ITEM_COUNT + 2)
			 )
				{
					int NB_notEmpty = 0;
					for (int i = 0; i < (LISTBOX_ITEM_COUNT + 2); i++) //Test si les 3+2 premiers items sont remplis
					{
						if (
								(obj.items[i] as NOEListBox.ListBoxItem).label != null
								&& (obj.items[i] as NOEListBox.ListBoxItem).label != ""
					)
						{
							string str = (obj.items[i] as NOEListBox.ListBoxItem).label;
							int index = (obj.items[i] as NOEListBox.ListBoxItem).label.LastIndexOf(':');
							if (index >= 0)
							{
								string labelStr = str.Substring(index + 1);
								// Substring never returns null, so every label in the first
								// LISTBOX_ITEM_COUNT + 2 items that contains a colon is counted,
								// numeric or not.
								if (labelStr != null)
								{
									NB_notEmpty++;
								}
							}
						}
					}
					// The values are read only when the count equals LISTBOX_ITEM_COUNT exactly.
					// Item 0 gives missed calls, item 2 gives IM and item 4 gives VM, each from
					// the text after its last colon. A tail that fails to parse leaves that
					// counter unchanged.
					if (NB_notEmpty == LISTBOX_ITEM_COUNT)
					{
						string st = (obj.items[2] as NOEListBox.ListBoxItem).label;
						int ind = (obj.items[2] as NOEListBox.ListBoxItem).label.LastIndexOf(':');
						if (st != null && ind >= 0)
						{
							string str = st.Substring(ind + 1);
							int res = 0;
							if (str != null && int.TryParse(str, out res))
							{
								im_number = res;
							}
						}
						st = (obj.items[4] as NOEListBox.ListBoxItem).label;
						ind = (obj.items[4] as NOEListBox.ListBoxItem).label.LastIndexOf(':');
						if (st != null && ind >= 0)
						{
							string str = st.Substring(ind + 1);
							int res = 0;
							if (str != null && int.TryParse(str, out res))
							{
								vm_number = res;
							}
						}
						st = (obj.items[0] as NOEListBox.ListBoxItem).label;
						ind = (obj.items[0] as NOEListBox.ListBoxItem).label.LastIndexOf(':');
						if (st != null && ind >= 0)
						{
							string str = st.Substring(ind + 1);
							int res = 0;
							if (str != null && int.TryParse(str, out res))
							{
								missed_calls_number = res;
							}
						}
					}
					trace.add_trace("3==>get_differentCounters after: missed_calls_number = " + missed_calls_number + " im_number = " + im_number + " vm_number = " + vm_number);
					return;
				}
			}
			else  //OXE Processing
			{
				// In the OXE layout, the first space-separated token of item 0 gives IM and the
				// same token of item 1 gives missed calls. For example, "3 new" yields 3. A
				// non-numeric token sets the counter to 0, while a null or empty label leaves it
				// as it was.
				if (
						obj.objectid == OXE_LISTBOX_OBJID
						&& obj.anchorid == OXE_LISTBOX_ANCHORID
						&& obj.count > LISTBOX_ITEM_COUNT
			 )
				{
					string st = (obj.items[0] as NOEListBox.ListBoxItem).label;
					if (st != null && st.Length > 0)
					{
						string str = st.Split(' ')[0];
						int res = 0;
						if (int.TryParse(str, out res))
						{
							im_number = res;
						}
						else
						{
							im_number = 0;
						}
					}
					vm_number = 0; //Não há lista de VMs, portanto, este valor terá que ser necessáriamente 0
					st = (obj.items[1] as NOEListBox.ListBoxItem).label;
					if (st != null && st.Length > 0)
					{
						string str = st.Split(' ')[0];
						int res = 0;
						if (int.TryParse(str, out res))
						{
							missed_calls_number = res;
						}
						else
						{
							missed_calls_number = 0;
						}
					}
					trace.add_trace("4==>get_differentCounters after: missed_calls_number = " + missed_calls_number + " im_number = " + im_number + " vm_number = " + vm_number);
					return;
				}
				else
				{//OXE ICS 3.71E (2F50)
					// In the 2F50 layout, whole labels are numbers. Items 0 and 1 are summed into
					// im_number, item 3 gives missed calls, and item 2 is not read. vm_number is
					// left untouched.
					if (
							obj.objectid == OXE_2F50_LISTBOX_OBJID
							&& obj.anchorid == OXE_2F50_LISTBOX_ANCHORID
							&& obj.count > LISTBOX_ITEM_COUNT)
					{
						int im_number2 = 0;
						int im_number1 = 0;
						bool GotValues = false;
						string st = (obj.items[0] as NOEListBox.ListBoxItem).label;
						int res = 0;
						// isLabelNum does not look at the first character, so int.TryParse is what
						// finally decides whether the label is a number.
						if (st != null && st.Length > 0 && isLabelNum(st) && int.TryParse(st, out res))
						{
							im_number2 = res;
							GotValues = true;
						}
						st = (obj.items[1] as NOEListBox.ListBoxItem).label;
						int res1 = 0;
						if (st != null && st.Length > 0 && isLabelNum(st) && int.TryParse(st, out res1))
						{
							im_number1 = res1;
							GotValues = true;
						}
						// im_number changes only if at least one of the two labels parsed; an
						// unparsed one contributes 0. Labels "2" and "5" give 7, while "2" and
						// "abc" give 2.
						if (GotValues)
						{
							im_number = im_number1 + im_number2;
						}
						st = (obj.items[3] as NOEListBox.ListBoxItem).label;
						int miss = 0;
						if (st != null && st.Length > 0 && isLabelNum(st) && (int.TryParse(st, out miss)))
						{
							missed_calls_number = miss;
						}
						trace.add_trace("5==>get_differentCounters after: missed_calls_number = " + missed_calls_number + " im_number = " + im_number + " vm_number = " + vm_number);
					}
				}
			}
		} //Method: get_differentCounters


		/**
		Method to return an integer from a string
		 */
		private int i_in_a(string ch)
		{
			// Builds the value digit by digit, skipping spaces and stopping at the first character
			// that is neither a space nor a digit. "1 2a3" gives 12, and an empty string or a
			// leading letter gives 0.
			int i, k = 0;
			for (i = 0; i < ch.Length; ++i)
			{
				if (ch[i] != ' ')
				{
					if (!Char.IsDigit(ch, i))
						break;
					else
						k = k * 10 + ch[i] - '0';
				}
			}
			return k;
		}

		/**
		Method to return true if the string is a number
		 */
		private bool isLabelNum(string str)
		{
			// The loop starts at index 1, so the first character is never checked and spaces are
			// allowed anywhere. "x12", " 4 2", a single character and the empty string all return
			// true.
			for (int i = 1; i < str.Length; i++)
			{
				if (str[i] != ' ' && !char.IsDigit(str, i))
				{
					return false;
				}
			}
			return true;
		}


		/**
		Method to override refresh, since the virtual class can't
		 */
		public override void Refresh()
		{
			trace.add_trace("Trace lock: test refresh");
			// Any exception from base.Refresh is written to the console and swallowed, so the
			// second trace line is written and the caller never sees the failure.
			try
			{
				base.Refresh();
			}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
			}
			trace.add_trace("Trace unlock: test refresh");
		} //Method: Refresh


		/**
		Method to handle the aomv creation
		 */
		public unsafe void set_aomv(C_AOMV_t* item)
		{
			trace.add_trace("objectid: " + item->objectid);
			// An object id that is not registered in `objects` is ignored, and nothing is traced
			// beyond the id itself.
			if (!objects.Contains(item->objectid))
				return;
			NOEAomv obj = (NOEAomv)objects[item->objectid];
			obj.count = item->count;
			// The 72 fixed struct fields are copied into an array so that the loop can index them.
			// At most 72 items are inserted, whatever item->count says.
			s_AOMV_item[] items = new s_AOMV_item[72];
			items[0] = item->item1;
			items[1] = item->item2;
			items[2] = item->item3;
			items[3] = item->item4;
			items[4] = item->item5;
			items[5] = item->item6;
			items[6] = item->item7;
			items[7] = item->item8;
			items[8] = item->item9;
			items[9] = item->item10;
			items[10] = item->item11;
			items[11] = item->item12;
			items[12] = item->item13;
			items[13] = item->item14;
			items[14] = item->item15;
			items[15] = item->item16;
			items[16] = item->item17;
			items[17] = item->item18;
			items[18] = item->item19;
			items[19] = item->item20;
			items[20] = item->item21;
			items[21] = item->item22;
			items[22] = item->item23;
			items[23] = item->item24;
			items[24] = item->item25;
			items[25] = item->item26;
			items[26] = item->item27;
			items[27] = item->item28;
			items[28] = item->item29;
			items[29] = item->item30;
			items[30] = item->item31;
			items[31] = item->item32;
			items[32] = item->item33;
			items[33] = item->item34;
			items[34] = item->item35;
			items[35] = item->item36;
			items[36] = item->item37;
			items[37] = item->item38;
			items[38] = item->item39;
			items[39] = item->item40;
			items[40] = item->item41;
			items[41] = item->item42;
			items[42] = item->item43;
			items[43] = item->item44;
			items[44] = item->item45;
			items[45] = item->item46;
			items[46] = item->item47;
			items[47] = item->item48;
			items[48] = item->item49;
			items[49] = item->item50;
			items[50] = item->item51;
			items[51] = item->item52;
			items[52] = item->item53;
			items[53] = item->item54;
			items[54] = item->item55;
			items[55] = item->item56;
			items[56] = item->item57;
			items[57] = item->item58;
			items[58] = item->item59;
			items[59] = item->item60;
			items[60] = item->item61;
			items[61] = item->item62;
			items[62] = item->item63;
			items[63] = item->item64;
			items[64] = item->item65;
			items[65] = item->item66;
			items[66] = item->item67;
			items[67] = item->item68;
			items[68] = item->item69;
			items[69] = item->item70;
			items[70] = item->item71;
			items[71] = item->item72;
			trace.add_trace("set_aomv: GUI.count = " + obj.count);
			// Clearing first drops the items of the previous update, so the widget ends up holding
			// only the items of this struct.
			obj.clear();
			trace.add_trace("set_aomv: item->count = " + item->count);
			trace.add_trace("set_aomv: GUI.count = " + obj.count);

			// The loop index is passed as a byte position; it stays below 72, so it always fits.
			for (int i = 0; i < item->count && i < items.Length; ++i)
			{
				obj.insertItem((byte)i, items[i].type, items[i].all_icons_off, items[i].icon,
get_uni_string(items[i].label), get_uni_string(items[i].value), items[i].ownership);
				trace.add_trace("item " + i);
				trace.add_trace("     label : " + get_uni_string(items[i].label));
				trace.add_trace("     value : " + get_uni_string(items[i].value));
				trace.add_trace("     icon : " + items[i].icon);
				trace.add_trace("     ownership : " + items[i].ownership);
			}
			trace.add_trace("set_listbox: GUI.count = " + obj.count);
			trace.add_trace("---------------------------");
			// Raises the change flag on the aomv box once the items are rebuilt. When no box
			// exists, the new items are stored without any flag being set.
			if (aomv._aomvbox != null)
			{
				aomv._aomvbox.hasChanged = true;
			}
		} //Method: set_aomv


		/**
		Method to handle the aomvbox creation
		 */
		public unsafe void set_aomvbox(C_AOMVbox_t* item)
		{
			trace.add_trace("objectid: " + item->objectid);
			if (!objects.Contains(item->objectid))
				return;
			// Only geometry, active page, grid and visibility are copied; this struct carries no
			// items.
			NOEAomvBox obj = (NOEAomvBox)objects[item->objectid];
			obj.x = item->x;
			obj.w = item->w;
			obj.y = item->y;
			obj.h = item->h;
			obj.page_active = item->page_active;
			obj.grid = item->grid;
			obj.visible = item->visible;
		} //Method: set_aomvbox


		/**
		Method to handle the actionlistbox creation
		 */
		public unsafe void set_actionlistbox(C_actionlistbox_t* item)
		{
			trace.add_trace("objectid: " + item->objectid);
			trace.add_trace("anchorid: " + item->anchorid);
			if (!objects.Contains(item->objectid))
				return;
			NOEActionListBox obj = (NOEActionListBox)objects[item->objectid];
			obj.border = item->border;
			obj.x = item->x;
			obj.w = item->w;
			obj.y = item->y;
			obj.h = item->h;
			obj.mode = item->mode;
			obj.grid = item->grid;
			obj.visible = item->visible;
			obj.count = item->count;

			// Holds the 16 item slots of the struct. Items beyond 16 are never inserted, even when
			// item->count is larger, although obj.count is still assigned the raw count above.
			s_actionlistbox_item[] items = new s_actionlistbox_item[16];
			items[0] = item->item1;
			items[1] = item->item2;
			items[2] = item->item3;
			items[3] = item->item4;
			items[4] = item->item5;
			items[5] = item->item6;
			items[6] = item->item7;
			items[7] = item->item8;
			items[8] = item->item9;
			items[9] = item->item10;
			items[10] = item->item11;
			items[11] = item->item12;
			items[12] = item->item13;
			items[13] = item->item14;
			items[14] = item->item15;
			items[15] = item->item16;
			obj.clear();
			for (int i = 0; i < item->count && i < items.Length; ++i)
			{
				obj.insertItem((byte)i, get_uni_string(items[i].label), get_uni_string(items[i].value), items[i].ownership);
			}
		} //Method: set_actionlistbox


		/**
		Method to handle the dialogbox creation
		 */
		public unsafe void set_dialogbox(C_dialogbox_t* item)
		{
			trace.add_trace("objectid : " + item->objectid);
			trace.add_trace("anchorid : " + item->anchorid);
			if (!objects.Contains(item->objectid))
				return;
			NOEDialogBox obj = (NOEDialogBox)objects[item->objectid];
			obj.border = item->border;
			trace.add_trace("border : " + item->border);
			obj.x = item->x;
			trace.add_trace("x : " + item->x);
			obj.w = item->w;
			trace.add_trace("w : " + item->w);
			obj.y = item->y;
			trace.add_trace("y : " + item->y);
			obj.h = item->h;
			trace.add_trace("h : " + item->h);
			obj.mode = item->mode;
			trace.add_trace("mode : " + item->mode);
			obj.grid = item->grid;
			trace.add_trace("grid : " + item->grid);
			obj.count = item->count;
			trace.add_trace("count : " + item->count);
			// The label is first set from the struct, then replaced by externalLabel when the
			// caller text that getCallerForToaster takes from it is judged external. In that case
			// the original label is not written to the trace.
			obj.label = get_uni_string(item->label);

			bool isItExternalCall = false;
			//Applies external call label to the toaster in case of External Call
			if (isExternalCall(getCallerForToaster(get_uni_string(item->label)).Trim()))
			{
				isItExternalCall = true;
				obj.label = externalLabel;
			}
			if (!isItExternalCall)
				trace.add_trace("label : " + get_uni_string(item->label));

			// The native timeout is cast to uint when it is stored on the dialog box.
			obj.timeout = (uint)item->timeout;
			obj.visible = item->visible;
			trace.add_trace("visible : " + item->visible);
			obj.icon = item->icon;

			// A dialog box carries at most four action items, and only the first item->count of
			// them, up to four, are inserted.
			s_dialogbox_item[] items = new s_dialogbox_item[4];
			items[0] = item->item1;
			items[1] = item->item2;
			items[2] = item->item3;
			items[3] = item->item4;

			obj.clear();
			for (int i = 0; i < item->count && i < items.Length; ++i)
			{
				obj.insertItem((byte)i, items[i].action_icon, get_uni_string(items[i].action_label), get_uni_string(items[i].action_value));
			}
			trace.add_trace("---------------------------");
		} //Method: set_dialogbox


		/**
		Method to handle the textbox creation
		 */
		public unsafe void set_textbox(C_textbox_t* item)
		{
			if (!objects.Contains(item->objectid))
				return;

			NOETextBox obj = (NOETextBox)objects[item->objectid];
			obj.x = item->x;
			obj.w = item->w;
			obj.y = item->y;
			obj.h = item->h;
			obj.grid = item->grid;

			byte triangleIcon = 0;
			string label = get_uni_string_textbox(item->label);
			// The markers are checked on the label before replaceLormevanCaracters rewrites it. A
			// label carrying both markers ends with 3; the later tests override the earlier ones.
			if (label.StartsWith("\uE0F7"))
				triangleIcon = 1;
			if (label.EndsWith("\uE0F6"))
				triangleIcon = 2;
			if (label.StartsWith("\uE0F7") && label.EndsWith("\uE0F6"))
				triangleIcon = 3;

			obj.triangleIcon = triangleIcon;
			// Runs after the marker tests, because replaceLormevanCaracters rewrites the text
			// those tests look at.
			label = replaceLormevanCaracters(label);
			obj.label = label;

			bool isItExternalCall = false;
			//Applies external call label to the caller name / number in all N.O.E and
			//To the last Caller caller name / number in all N.O.E that includes the caller name
			//and caller number and to the toaster in case of External Call
			string str = get_uni_string(item->label).Trim();
			int index = str.IndexOf(":");

			int strLength = str.Length;
			// Masking applies only when the INI key maskExternalCallNumber is "1", the label is
			// non-empty and contains a colon, and the object is OXE_CALLER_NAME_OBJID or object
			// 0x3930 on anchor 0x3910.
			if (ini.IniReadValue("INIT", "maskExternalCallNumber", "") == "1" && strLength != 0 && index >= 0
				&& (item->objectid == OXE_CALLER_NAME_OBJID || (item->objectid == 0x3930 && item->anchorid == 0x3910)))
			{
				string lastCallInfo = "";
				// The part before the first colon is treated as the name and the part after it as
				// the number, and each is masked on its own. For "Smith : 0123" with an external
				// number, the label becomes "Smith " + " : " + externalLabel. The unmasked parts
				// keep their original spacing.
				if (isExternalCall(str.Substring(0, index).Trim()))//Caller Name
				{
					lastCallInfo += externalLabel;
					isItExternalCall = true;
				}
				else
					lastCallInfo += str.Substring(0, index);

				lastCallInfo += " : ";

				if (isExternalCall(str.Substring(index + 1).Trim()))//Caller Number
				{
					lastCallInfo += externalLabel;
					isItExternalCall = true;
				}
				else
					lastCallInfo += str.Substring(index + 1);

				obj.label = lastCallInfo;
			}
			else
			{
				// Outside the masking case, the whole label is replaced by externalLabel when the
				// caller text derived from it is external.
				if (isExternalCall(getCallerForToaster(get_uni_string(item->label)).Trim()))
				{
					isItExternalCall = true;
					obj.label = externalLabel;
				}
			}

			obj.mode = item->mode;
			obj.visible = item->visible;
			obj.halign = item->halign;
			obj.icon = item->icon;
			obj.cycling_time = item->cycling_time;

			trace.add_trace("objectid: " + item->objectid);
			trace.add_trace("anchorid: " + item->anchorid);
			trace.add_trace("x : " + item->x);
			trace.add_trace("w : " + item->w);
			trace.add_trace("y : " + item->y);
			trace.add_trace("h : " + item->h);
			trace.add_trace("mode : " + item->mode);
			trace.add_trace("grid : " + item->grid);
			trace.add_trace("visible : " + item->visible);
			// The raw label is traced only for calls that are not external, so external caller
			// text stays out of the trace.
			if (!isItExternalCall)
				trace.add_trace("Textlabel : " + get_uni_string(item->label));

			trace.add_trace("Text append : " + get_uni_string(item->append));
			trace.add_trace("icon : " + item->icon);
			trace.add_trace("---------------------------");
		} //Method: set_textbox


		/**
		Method to handle the timerbox creation
		 */
		public unsafe void set_timerbox(C_timerbox_t* item)
		{
			if (!objects.Contains(item->objectid))
				return;
			NOETimerBox obj = (NOETimerBox)objects[item->objectid];
			obj.x = item->x;
			obj.w = item->w;
			obj.y = item->y;
			obj.h = item->h;
			obj.grid = item->grid;
			obj.halign = item->halign;
			obj.valign = item->valign;
			obj.label = get_uni_string(item->label);
			obj.visible = item->visible;
			obj.icon = item->icon;

			// The state is written only when it differs from the current one; an unchanged state
			// is never reassigned.
			if (item->state != obj.state)
				obj.state = item->state;
			obj.incdec = item->incdec;
			obj.format = get_uni_string(item->format);
			obj.mode = item->mode;
			// The value 0xFFFFFFFF (-1 as an int) means that no new value is present. After a
			// value is applied, it is written back into the native struct, so a later call with
			// the same struct does not apply it again unless the native side writes a new one.
			if (item->value != unchecked((int)0xFFFFFFFF))
			{
				obj.value = item->value;
				item->value = unchecked((int)0xFFFFFFFF);
			}
			obj.value_notify = item->value_notify;

			trace.add_trace("objectid: " + item->objectid);
			trace.add_trace("anchorid: " + item->anchorid);
			trace.add_trace("x : " + item->x);
			trace.add_trace("w : " + item->w);
			trace.add_trace("y : " + item->y);
			trace.add_trace("h : " + item->h);
			trace.add_trace("mode : " + item->mode);
			trace.add_trace("grid : " + item->grid);
			trace.add_trace("visible : " + item->visible);
			trace.add_trace("Textlabel : " + get_uni_string(item->label));
			trace.add_trace("---------------------------");
		} //Method: set_timerbox


		/**
		Method to handle the sliderbar creation
		 */
		public unsafe void set_sliderbar(C_sliderbar_t* item)
		{
			if (!objects.Contains(item->objectid))
				return;
			NOESliderBox obj = (NOESliderBox)objects[item->objectid];
			obj.x = item->x;
			obj.w = item->w;
			obj.y = item->y;
			obj.h = item->h;
			obj.grid = item->grid;
			obj.halign = item->halign;
			obj.label = get_uni_string(item->label);
			obj.visible = item->visible;
			obj.icon = item->icon;

			// The system device volume takes priority. The struct's value is used only when
			// getVolumeDeviceFromSystem returns -1.
			int vol = NOESliderBox.getVolumeDeviceFromSystem();
			if (vol != -1)
			{
				obj.value = (uint)vol;
			}
			else
			{
				obj.value = (uint)item->value;
			}
			obj.incdec = item->incdec;
			// The range is fixed at 1 to 10, whatever the struct's range is.
			obj.min = 1;
			obj.max = 10;
			obj.border = item->border;

			trace.add_trace("objectid: " + item->objectid);
			trace.add_trace("anchorid: " + item->anchorid);
			trace.add_trace("x : " + item->x);
			trace.add_trace("w : " + item->w);
			trace.add_trace("y : " + item->y);
			trace.add_trace("h : " + item->h);
			trace.add_trace("grid : " + item->grid);
			trace.add_trace("visible : " + item->visible);
			trace.add_trace("Textlabel : " + get_uni_string(item->label));
			trace.add_trace("---------------------------");
		} //Method: set_sliderbar

		/**
		Method to handle the telephonicbox creation
		 */
		public unsafe void set_telephonicbox(C_telephonicbox_t* item)
		{
			if (!objects.Contains(item->objectid))
				return;

			NOETelephonicBox obj = (NOETelephonicBox)objects[item->objectid];
			obj.x = item->x;
			obj.w = item->w;
			obj.y = item->y;
			obj.h = item->h;
			obj.grid = item->grid;
			obj.visible = item->visible;
			obj.enable = item->enable;
			obj.vsplit = item->vsplit;
			// The native timeout is cast to int when it is stored on the telephonic box.
			obj.timeout = (int)item->timeout;

			trace.add_trace("objectid: " + item->objectid);
			trace.add_trace("anchorid: " + item->anchorid);
			trace.add_trace("x : " + item->x);
			trace.add_trace("w : " + item->w);
			trace.add_trace("y : " + item->y);
			trace.add_trace("h : " + item->h);
			trace.add_trace("grid : " + item->grid);
			trace.add_trace("visible : " + item->visible);
			trace.add_trace("enable : " + item->enable);
			trace.add_trace("---------------------------");
		}//Method: set_telephonicbox

		/**
		Method to handle the telephonicboxitem creation
		 */
		public unsafe void set_telephonicboxitem(C_telephonicboxitem_t* item)
		{
			trace.add_trace("Into set_telephonicboxitem method");
			trace.add_trace("objectid: " + item->objectid);
			trace.add_trace("anchorid: " + item->anchorid);

			//Applies external call label to the toaster in case of External Call.
			bool isItExternalCall = false;
			// The external-call check runs on the label before the object lookup, so it happens
			// even for ids that are later ignored.
			if (isExternalCall(getCallerForToaster(get_uni_string(item->label)).Trim()))
				isItExternalCall = true;

			trace.add_trace("icon : " + item->icon);

			// An unknown id returns here, before any call-state field is changed.
			if (!objects.Contains(item->objectid))
				return;

			// Both alerting icons trigger the notification listener's callback.
			if (item->icon == 0x81FC || item->icon == 0x8200)//0x81FC Alerting; 0x8200 para Oxe Alerting
			{
				log.Info("set_telephonicboxitem item->icon=[" + item->icon + "].");
				mainIPDSPnotificationlistener.NotifyCallBack();
			}

			// inCallHold reflects only the latest item: it is true for 0x8046 and cleared for
			// every other icon.
			if (item->icon == 0x8046)//hold call and recover datas
			{
				inCallHold = true;
				log.Debug("CRM Module - set_telephonicboxitem inCallHold = true");
			}
			else
			{
				log.Debug("CRM Module - set_telephonicboxitem inCallHold = false");
				inCallHold = false;
			}

			// secondCall counts consecutive 0x81FC items, capped at 2, and any other icon resets
			// it to 0. Three alerting items in a row give 1, then 2, then 2.
			if (item->icon == 0x81FC)
			{
				secondCall += 1;
				if (secondCall > 2)
					secondCall = 2; //constante for 2

				log.Debug("CRM Module - set_telephonicboxitem secondCall = true");
			}
			else
			{
				log.Debug("CRM Module - set_telephonicboxitem secondCall = false");
				secondCall = 0;
			}

			// On 0x8047 the release message is sent with urlCallerName and urlCallerNumber.
			// inCallHold was cleared above for this icon, so the display status is always disabled
			// in this branch.
			if (item->icon == 0x8047) //Call Ended
			{
				log.Debug("CRM Module - set_telephonicboxitem callReleased = true");
				callReleased = true;
				sendExternalApplicationMessage(urlCallerName, urlCallerNumber, EXTAPP_ON_CALL_RELEASED);
				if (callReleased && !inCallHold)
				{
					mainIPDSPnotificationlistener.disableMainIPDSPDisplayStatus();
				}
			}
			else
			{
				log.Debug("CRM Module - set_telephonicboxitem callReleased = false");
				callReleased = false;
			}

			// On 0x8200, each saved caller name and number is copied back only when the current
			// value is null or empty and the saved one is not. Both saved values are then cleared,
			// whether or not they were restored.
			if (item->icon == 0x8200)
			{
				trace.add_trace("===>icon hold call found: " + item->icon + " so restore callerName.");
				if (oldCallerName != null && oldCallerName.Length > 0)
				{
					if (callerName != null && callerName.Length > 0)
					{
						if (!isItExternalCall) 
							trace.add_trace("===>set_telephonicboxitem callerName not restaured : " + callerName);
					}
					else
					{
						callerName = oldCallerName;
					}
				}
				else
				{
					trace.add_trace("===>set_telephonicboxitem oldCallerName null or empty");
				}

				if (oldCallerNumber != null && oldCallerNumber.Length > 0)
				{
					if (callerNumber != null && callerNumber.Length > 0)
					{
						if (!isItExternalCall) 
							trace.add_trace("===>set_telephonicboxitem callerNumber not restaured : " + callerNumber);
					}
					else
					{
						callerNumber = oldCallerNumber;
					}
				}
				else
				{
					trace.add_trace("===>set_telephonicboxitem oldCallerNumber null or empty");
				}
				oldCallerName = oldCallerNumber = "";//reset
			}

			NOETelephonicBoxItem obj = (NOETelephonicBoxItem)objects[item->objectid];
			obj.icon = item->icon;
			obj.accesskey = item->accesskey;
			trace.add_trace("accesskey : " + item->accesskey);

			// Focus is only ever raised here, never lowered. The struct's flag is reset afterwards
			// so that the same struct does not grant focus again, which makes the next trace line
			// always print False.
			if (obj.focus != item->focus && item->focus == true)
			{
				obj.focus = item->focus;
			}
			item->focus = false; //reset
			trace.add_trace("focus : " + item->focus);
			// An external call shows externalLabel, and its raw label is kept out of the trace.
			if (isItExternalCall)
			{
				obj.label = externalLabel;
			}
			else
			{
				obj.label = get_uni_string(item->label);
				trace.add_trace("label : " + get_uni_string(item->label));
			}
			trace.add_trace("----------Out from set_telephonicboxitem-----------------");
		}//Method: set_telephonicboxitem
	}
}
