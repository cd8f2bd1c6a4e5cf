/*
 * Builds fixed-width tables of item titles, usage page, usage and collection names in unmanaged
 * memory, one null-terminated name a row, so a row index doubles as the id. @new hands out the raw
 * memory, and each init_ method fills one struct and returns the pointer it was given. set_name is
 * the single writer that the other helpers go through. Tables with gaps first fill every row with
 * Reserved and then overwrite the named runs, so that fill has to come first.
 */
using System.Runtime.InteropServices;

namespace CPDT
{
	// Name blocks hold one null-terminated name a row: HID_NAME_SIZE (72) bytes a row for item
	// titles, usage pages and collections, USAGE_NAME_SIZE (73) for the usage tables. The row
	// index is the id that ADD writes into the descriptor.
	public unsafe struct HID_ITEMS
	{
		/// <summary>
		/// Thirty title rows, 30*72 = 2160 bytes, filled by init_hid_items from USAGE_PAGE at row 0
		/// to LONG_ITEM at row 29.
		/// </summary>
		public fixed sbyte title_l[30*Module1.HID_NAME_SIZE];
		/// <summary>
		/// One byte a title row at the same index as title_l, copied by init_hid_items from its
		/// 30-entry byte table.
		/// </summary>
		public fixed byte Start_Bit_ofsset[30];
		public byte select_item_type;
	}

	public unsafe struct USAGE_PAGE_INDEX
	{
		/// <summary>
		/// Seventeen page names. The row index, 0 to 16, is the page id: for example row 1 is
		/// Generic Desktop Controls and row 15 is Physical Input Device.
		/// </summary>
		public fixed sbyte offset[17*Module1.HID_NAME_SIZE];
		public byte USAGE_PAGE_NAME_COUNT;
		public byte usage_page_id;
	}

	public unsafe struct USAGE_PAGE_GENERIC_DESKTOP
	{
		/// <summary>
		/// 73 rows for usage ids 0x00 to 0x48. Rows without a name of their own read Reserved.
		/// </summary>
		public fixed sbyte offset[73*Module1.USAGE_NAME_SIZE];
		public byte USAGE_PAGE_GENERIC_DESKTOP_COUNT;
		public byte offset_usage_id;
		public byte usage_page_id;
	}

	public unsafe struct USAGE_PAGE_BUTTON
	{
		public fixed sbyte offset[73*Module1.USAGE_NAME_SIZE];
		public byte USAGE_PAGE_BUTTON_COUNT;
		public byte offset_usage_id;
		public byte usage_page_id;
	}

	public unsafe struct USAGE_PAGE_ORDINAL
	{
		public fixed sbyte offset[73*Module1.USAGE_NAME_SIZE];
		public byte USAGE_PAGE_ORDINAL_COUNT;
		public byte offset_usage_id;
		public byte usage_page_id;
	}

	public unsafe struct USAGE_PAGE_PHYSICAL_INPUT_DEVICE
	{
		/// <summary>
		/// 173 rows for usage ids 0x00 to 0xAC, so this buffer alone takes 173*73 = 12629 bytes.
		/// </summary>
		public fixed sbyte offset[173*Module1.USAGE_NAME_SIZE];
		public byte USAGE_PAGE_PHYSICAL_INPUT_DEVICE_COUNT;
		public byte offset_usage_id;
		public byte usage_page_id;
	}

	public unsafe struct COLLECTION_ITEM
	{
		/// <summary>
		/// Seven collection names. value holds each row's collection byte, which
		/// init_collection_item sets equal to the row.
		/// </summary>
		public fixed sbyte offset[7*Module1.HID_NAME_SIZE];
		public fixed byte value[7];
		public byte COLLECTION_ITEMS_COUNT;
		public byte offset_collecion_id;
	}

	public struct MAIN_ITEMS
	{
		public sbyte value;
	}

	/// <summary>
	/// Allocates the name tables in unmanaged memory and fills them.
	/// </summary>
	public static unsafe class Module1
	{
		/// <summary>
		/// A name may hold at most 71 characters in these rows and 72 in usage rows, because
		/// set_name adds a null byte after it.
		/// </summary>
		internal const int HID_NAME_SIZE=72;
		internal const int USAGE_NAME_SIZE=73;

		/// <summary>
		/// Takes size bytes through Marshal.AllocHGlobal, which does not zero them, so a struct
		/// placed here holds garbage until its init_ method runs. Nothing in this class releases
		/// the block; Marshal.FreeHGlobal does.
		/// </summary>
		public static void* @new(uint size)
		{
			return (void*)Marshal.AllocHGlobal((int)size);
		}

		// Writes the names into consecutive rows from row on, each ended by a null byte.
		private static void set_name(sbyte* offset, int name_size, int row, params string[] names)
		{
			// Each name starts at offset+row*name_size, so row 2 of a 73-byte table starts 146
			// bytes in. Each char is cut to one byte, and bytes after the null keep what was
			// there. The writes stop only at the name's end, so names must be shorter than
			// name_size and every row must lie inside the block. An empty names array writes
			// nothing.
			foreach(string name in names)
			{
				sbyte* name_l=offset+row*name_size;
				foreach(char letter in name)
				{
					*name_l++=(sbyte)letter;
				}
				*name_l=0;
				// Moving to the next row puts the next name directly below, so one call fills a
				// consecutive run of ids.
				row++;
			}
		}

		/// <summary>
		/// Writes Reserved into rows 0 to count-1, so later set_name calls only overwrite the ids
		/// that have names. A count of 0 writes nothing.
		/// </summary>
		private static void set_reserved(sbyte* offset, int name_size, int count)
		{
			for(int row=0;row<count;row++)
			{
				set_name(offset, name_size, row, "Reserved");
			}
		}

		// Row 0 takes its own name, rows 1 to 72 the numbered name.
		private static void set_numbered(sbyte* offset, string first, string numbered)
		{
			set_name(offset, USAGE_NAME_SIZE, 0, first);
			for(int row=1;row<73;row++)
			{
				// The concatenation appends the row number, so "Button " with row 3 gives Button
				// 3. The loop ends at row 72, the last of a 73-row usage table.
				set_name(offset, USAGE_NAME_SIZE, row, numbered+row);
			}
		}

		public static HID_ITEMS* init_hid_items(HID_ITEMS* hid_items)
		{
			// One entry per title below, in the same order, 30 each. The loop copies entry n into
			// Start_Bit_ofsset[n].
			byte[] start_bit={0x04,0x14,0x24,0x34,0x44,0x54,0x64,0x74,0x84,0x94,0xA4,0xB4,0xC4,
				0x08,0x18,0x28,0x38,0x48,0x58,0x68,0x78,0x88,0x98,0xA8,
				0x80,0x90,0xB0,0xA0,0xC0,0xFE};
			set_name(hid_items->title_l, HID_NAME_SIZE, 0, "USAGE_PAGE", "LOGICAL_MINIMUM", "LOGICAL_MAXIMUM",
				"PHYSICAL_MINIMUM", "PHYSICAL_MAXIMUM", "UNIT_EXPONENT", "UNIT", "REPORT_SIZE", "REPORT_ID",
				"REPORT_COUNT", "PUSH", "POP", "RESERVED", "USAGE", "USAGE_MINIMUM", "USAGE_MAXIMUM",
				"DESIGNATOR_INDEX", "DESIGNATOR_MINIMUM", "DESIGNATOR_MAXIMUM", "RESERVED", "STRING_INDEX",
				"STRING_MINIMUM", "STRING_MAXIMUM", "DELIMITER", "INPUT", "OUTPUT", "FEATURE", "COLLECTION",
				"END_COLLECTION", "LONG_ITEM");
			// The bound is the table's length of 30, which equals the size of Start_Bit_ofsset.
			for(int row=0;row<start_bit.Length;row++)
			{
				hid_items->Start_Bit_ofsset[row]=start_bit[row];
			}
			hid_items->select_item_type=0;
			return hid_items;
		}

		public static USAGE_PAGE_INDEX* init_usage_page_index(USAGE_PAGE_INDEX* usage_page_index)
		{
			// List order sets the page id: Button lands on row 9, Ordinal on 10, Physical Input
			// Device on 15 and Vendor Defined on 16.
			set_name(usage_page_index->offset, HID_NAME_SIZE, 0, "Undefined", "Generic Desktop Controls",
				"Simulation Controls", "VR Controls", "Sport Controls", "Game Controls", "Generic Device Controls",
				"Keyboard/Keypad", "LEDs", "Button", "Ordinal", "Telephony", "Consumer", "Digitizer", "Reserved",
				"Physical Input Device", "Vendor Defined");
			usage_page_index->USAGE_PAGE_NAME_COUNT=17;
			usage_page_index->usage_page_id=0;
			return usage_page_index;
		}

		public static USAGE_PAGE_GENERIC_DESKTOP* init_usage_page_generic_desktop(USAGE_PAGE_GENERIC_DESKTOP* usage_page_generic_desktop)
		{
			sbyte* offset=usage_page_generic_desktop->offset;
			// The fill must come first, because ids 0x0A to 0x2F and 0x49 onward have no name of
			// their own and would otherwise keep whatever @new left in memory.
			set_reserved(offset, USAGE_NAME_SIZE, 73);
			set_name(offset, USAGE_NAME_SIZE, 0x00, "Undefined", "Pointer", "Mouse", "Reserved", "Joystick",
				"Game Pad", "Keyboard", "Keypad", "Multi-axis Controller", "Tablet PC System Controls");
			// Twenty-five names starting at 0x30 end at 0x30+24 = 0x48, the last of the 73 rows.
			set_name(offset, USAGE_NAME_SIZE, 0x30, "X", "Y", "Z", "Rx", "Ry", "Rz", "Slider", "Dial", "Wheel",
				"Hat switch", "Counted Buffer", "Byte Count", "Motion Wakeup", "Start", "Select", "Reserved",
				"Vx", "Vy", "Vz", "Vbrx", "Vbry", "Vbrz", "Vno", "Feature Notification", "Resolution Multiplier");
			usage_page_generic_desktop->USAGE_PAGE_GENERIC_DESKTOP_COUNT=73;
			usage_page_generic_desktop->offset_usage_id=0;
			usage_page_generic_desktop->usage_page_id=0;
			return usage_page_generic_desktop;
		}

		public static USAGE_PAGE_BUTTON* init_usage_page_button(USAGE_PAGE_BUTTON* usage_page_button)
		{
			// Row 0 reads No Button Pressed, and rows 1 to 72 read Button 1 to Button 72.
			set_numbered(usage_page_button->offset, "No Button Pressed", "Button ");
			usage_page_button->USAGE_PAGE_BUTTON_COUNT=73;
			usage_page_button->offset_usage_id=0;
			usage_page_button->usage_page_id=0;
			return usage_page_button;
		}

		public static USAGE_PAGE_ORDINAL* init_usage_page_ordinal(USAGE_PAGE_ORDINAL* usage_page_ordinal)
		{
			// Row 0 reads Reserved, and rows 1 to 72 read Instance 1 to Instance 72.
			set_numbered(usage_page_ordinal->offset, "Reserved", "Instance ");
			usage_page_ordinal->USAGE_PAGE_ORDINAL_COUNT=73;
			usage_page_ordinal->offset_usage_id=0;
			usage_page_ordinal->usage_page_id=0;
			return usage_page_ordinal;
		}

		public static USAGE_PAGE_PHYSICAL_INPUT_DEVICE* init_usage_page_pid(USAGE_PAGE_PHYSICAL_INPUT_DEVICE* usage_page_pid)
		{
			sbyte* offset=usage_page_pid->offset;
			// All 173 rows read Reserved first. The runs below then overwrite ids 0x00-0x01,
			// 0x20-0x28, 0x30-0x34, 0x40-0x43, 0x50-0x89, 0x8B-0x92, 0x94-0x9C, 0x9F-0xA0 and
			// 0xA4-0xAC, so gaps such as 0x8A and 0xA1-0xA3 stay Reserved.
			set_reserved(offset, USAGE_NAME_SIZE, 173);
			set_name(offset, USAGE_NAME_SIZE, 0x00, "Undefined", "Physical Interface Device");
			set_name(offset, USAGE_NAME_SIZE, 0x20, "Normal", "Set Effect Report", "Effect Block Index",
				"Parameter Block Offset", "ROM Flag", "Effect Type", "ET Constant Force", "ET Ramp",
				"ET Custom Force Data");
			set_name(offset, USAGE_NAME_SIZE, 0x30, "ET Square", "ET Sine", "ET Triangle", "ET Sawtooth Up",
				"ET Sawtooth Down");
			set_name(offset, USAGE_NAME_SIZE, 0x40, "ET Spring", "ET Damper", "ET Inertia", "ET Friction");
			// Fifty-eight names, so this run ends at 0x50+57 = 0x89 with PID Block Load Report.
			set_name(offset, USAGE_NAME_SIZE, 0x50, "Duration", "Sample Period", "Gain", "Trigger Button",
				"Trigger Repeat Interval", "Axes Enable", "Direction Enable", "Direction", "Type Specific Block Offset",
				"Block Type", "Set Envelope Report", "Attack Level", "Attack Time", "Fade Level", "Fade Time",
				"Set Condition Report", "CP Offset", "Positive Coefficient", "Negative Coefficient",
				"Positive Saturation", "Negative Saturation", "Dead Band", "Download Force Sample",
				"Isoch Custom Force Enable", "Custom Force Data Report", "Custom Force Data",
				"Custom Force Vendor Defined Data", "Set Custom Force Report", "Custom Force Data Offset",
				"Sample Count", "Set Periodic Report", "Offset", "Magnitude", "Phase", "Period",
				"Set Constant Force Report", "Set Ramp Force Report", "Ramp Start", "Ramp End",
				"Effect Operation Report", "Effect Operation", "Op Effect Start", "Op Effect Start Solo",
				"Op Effect Stop", "Loop Count", "Device Gain Report", "Device Gain", "PID Pool Report",
				"RAM Pool Size", "ROM Pool Size", "ROM Effect Block Count", "Simultaneous Effects Max",
				"Pool Alignment", "PID Pool Move Report", "Move Source", "Move Destination", "Move Length",
				"PID Block Load Report");
			set_name(offset, USAGE_NAME_SIZE, 0x8B, "Block Load Status", "Block Load Success", "Block Load Full",
				"Block Load Error", "Block Handle", "PID Block Free Report", "Type Specific Block Handle",
				"PID State Report");
			set_name(offset, USAGE_NAME_SIZE, 0x94, "Effect Playing", "PID Device Control Report",
				"PID Device Control", "DC Enable Actuators", "DC Disable Actuators", "DC Stop All Effects",
				"DC Device Reset", "DC Device Pause", "DC Device Continue");
			set_name(offset, USAGE_NAME_SIZE, 0x9F, "Device Paused", "Actuators Enabled");
			// Nine names end at 0xAC = 172, the last row of the table.
			set_name(offset, USAGE_NAME_SIZE, 0xA4, "Safety Switch", "Actuator Override Switch", "Actuator Power",
				"Start Delay", "Parameter Block Size", "Device Managed Pool", "Shared Parameter Blocks",
				"Create New Effect Report", "RAM Pool Available");
			usage_page_pid->USAGE_PAGE_PHYSICAL_INPUT_DEVICE_COUNT=173;
			usage_page_pid->offset_usage_id=0;
			usage_page_pid->usage_page_id=0;
			return usage_page_pid;
		}

		public static COLLECTION_ITEM* init_collection_item(COLLECTION_ITEM* collection_item)
		{
			set_name(collection_item->offset, HID_NAME_SIZE, 0, "Physical", "Application", "Logical", "Report",
				"Named Array", "Usage Switch", "Usage Modifier");
			// Each collection's byte equals its row, so Application, at row 1, carries 1.
			for(byte row=0;row<7;row++)
			{
				collection_item->value[row]=row;
			}
			collection_item->COLLECTION_ITEMS_COUNT=7;
			collection_item->offset_collecion_id=0;
			return collection_item;
		}

		public static MAIN_ITEMS* init_main_items(MAIN_ITEMS* main_items)
		{
			main_items->value=0;
			return main_items;
		}
	}
}
