/*
 * Drives a shown Form1 through its controls and checks three things: the rows that ADD (button1)
 * puts in the grid, what the second list offers, and the files that button3 writes. Each test gets
 * its own form, which is shown in the constructor and disposed afterwards. The helpers look up
 * controls by name, pick rows in listBox1 (item type) and listBox2, set numeric inputs and radio
 * buttons, and read a grid row back as one string. Expected strings give the label cell followed
 * by the item's hex bytes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CPDT;
using Xunit;

namespace CPDT.Tests
{
	// Every test drives a shown Form1 as a user does: pick in the lists, set the inputs, click.
	public class Form1Tests : IDisposable
	{
		/// <summary>
		/// Indices into listBox1, whose order is the title list checked in
		/// start_lists_the_30_item_titles_in_order. Only the indices the tests pick are named.
		/// </summary>
		private const int USAGE_PAGE=0;
		private const int LOGICAL_MINIMUM=1;
		private const int LOGICAL_MAXIMUM=2;
		private const int PHYSICAL_MINIMUM=3;
		private const int PHYSICAL_MAXIMUM=4;
		private const int UNIT_EXPONENT=5;
		private const int UNIT=6;
		private const int REPORT_SIZE=7;
		private const int REPORT_ID=8;
		private const int REPORT_COUNT=9;
		private const int USAGE=13;
		private const int USAGE_MINIMUM=14;
		private const int USAGE_MAXIMUM=15;
		private const int INPUT=24;
		private const int OUTPUT=25;
		private const int FEATURE=26;
		private const int COLLECTION=27;
		private const int END_COLLECTION=28;

		// Data, Variable, Absolute, No Wrap, Linear, Preferred State, No NULL Position, Non Volatile.
		private static readonly string[] DATA_VARIABLE={"RB_DATA", "RB_VARIABLE", "RB_ABSOLUTE", "RB_NO_WRAP",
			"RB_LINEAR", "RB_PREFERRED_STATE", "RB_NO_NULL_POSITION", "RB_NON_VOLATILE"};

		/// <summary>
		/// xUnit makes a new class instance for each test, so every test starts from a freshly
		/// built form.
		/// </summary>
		private readonly Form1 form=new Form1();

		public Form1Tests()
		{
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		private T find<T>(string name) where T : Control
		{
			// Searches nested containers too. A missing name makes [0] throw
			// IndexOutOfRangeException, which fails the test at the lookup.
			return (T)form.Controls.Find(name, true)[0];
		}

		private DataGridView grid
		{
			get { return find<DataGridView>("DATA_GRID"); }
		}

		// Picks the item type, then the row of the second list where one is given.
		private void pick(int item, int row=-1)
		{
			// listBox2's content follows the item type, as
			// second_list_follows_the_item_type_and_the_page shows, so the row is picked only
			// after the type is set.
			find<ListBox>("listBox1").SelectedIndex=item;
			if(row>=0)
			{
				find<ListBox>("listBox2").SelectedIndex=row;
			}
		}

		private void set(string name, decimal value)
		{
			find<NumericUpDown>(name).Value=value;
		}

		private void check(params string[] names)
		{
			foreach(string name in names)
			{
				find<RadioButton>(name).Checked=true;
			}
		}

		private void click(string name)
		{
			find<Button>(name).PerformClick();
		}

		// Presses ADD and gives the new row as DESC and BYTE0 to BYTE4, blank cells trimmed.
		private string add()
		{
			click("button1");
			// RowCount-2 skips the trailing new-row placeholder and lands on the row just added.
			// Empty cells read as null, which Join writes as empty text, and TrimEnd cuts the
			// trailing spaces: END_COLLECTION, 0xC0 and four empty cells give END_COLLECTION 0xC0.
			DataGridViewRow row=grid.Rows[grid.RowCount-2];
			return string.Join(" ", row.Cells.Cast<DataGridViewCell>().Select(cell => (string)cell.Value)).TrimEnd();
		}

		private string add_value(int item, decimal value)
		{
			pick(item);
			set("numValue", value);
			return add();
		}

		// Sets the UNIT nibbles, nibble 0 first (the rest 0), and adds a UNIT row.
		private string add_unit(params int[] nimble)
		{
			pick(UNIT);
			for(int index=0;index<7;index++)
			{
				set("nud_nimble"+index, index<nimble.Length ? nimble[index] : 0);
			}
			return add();
		}

		private string[] labels()
		{
			// Leaves out the placeholder row, so only added rows are listed.
			return grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Select(row => (string)row.Cells[0].Value).ToArray();
		}

		[Fact]
		public void start_lists_the_30_item_titles_in_order()
		{
			string[] titles={"USAGE_PAGE", "LOGICAL_MINIMUM", "LOGICAL_MAXIMUM", "PHYSICAL_MINIMUM", "PHYSICAL_MAXIMUM",
				"UNIT_EXPONENT", "UNIT", "REPORT_SIZE", "REPORT_ID", "REPORT_COUNT", "PUSH", "POP", "RESERVED", "USAGE",
				"USAGE_MINIMUM", "USAGE_MAXIMUM", "DESIGNATOR_INDEX", "DESIGNATOR_MINIMUM", "DESIGNATOR_MAXIMUM",
				"RESERVED", "STRING_INDEX", "STRING_MINIMUM", "STRING_MAXIMUM", "DELIMITER", "INPUT", "OUTPUT",
				"FEATURE", "COLLECTION", "END_COLLECTION", "LONG_ITEM"};
			Assert.Equal(titles, find<ListBox>("listBox1").Items.Cast<string>());
		}

		[Fact]
		public void second_list_follows_the_item_type_and_the_page()
		{
			ListBox list=find<ListBox>("listBox2");
			pick(USAGE_PAGE);
			Assert.Equal(17, list.Items.Count);
			Assert.Equal("Physical Input Device", list.Items[15]);
			// Pairs of page row and expected usage count: Generic Desktop 73, Button 73, Ordinal
			// 73, Physical Input Device 173, and Simulation Controls (row 2) none.
			int[,] page_usages={{1, 73}, {9, 73}, {10, 73}, {15, 173}, {2, 0}};
			for(int page=0;page<page_usages.GetLength(0);page++)
			{
				pick(USAGE_PAGE, page_usages[page, 0]);
				foreach(int item in new[]{USAGE, USAGE_MINIMUM, USAGE_MAXIMUM})
				{
					pick(item);
					Assert.Equal(page_usages[page, 1], list.Items.Count);
				}
			}
			pick(USAGE_PAGE, 15);
			pick(USAGE);
			// These are the last name of the 0x50 run and the last row of the 173-row page.
			Assert.Equal("PID Block Load Report", list.Items[0x89]);
			Assert.Equal("RAM Pool Available", list.Items[0xAC]);
			pick(USAGE_PAGE, 1);
			pick(USAGE);
			Assert.Equal("Resolution Multiplier", list.Items[0x48]);
			pick(COLLECTION);
			Assert.Equal(new[]{"Physical", "Application", "Logical", "Report", "Named Array", "Usage Switch", "Usage Modifier"},
				list.Items.Cast<string>());
			pick(LOGICAL_MINIMUM);
			Assert.Empty(list.Items);
		}

		[Fact]
		public void usage_page_adds_the_page_id()
		{
			pick(USAGE_PAGE, 1);
			// Prefix 0x05 with one data byte, the page's row index 1.
			Assert.Equal("USAGE PAGE (Generic Desktop Controls) 0x05 0x01", add());
		}

		[Fact]
		public void usages_add_the_usage_id_of_the_picked_page()
		{
			pick(USAGE_PAGE, 1);
			pick(USAGE, 2);
			// Each usage id is the picked row of listBox2: Mouse is row 2, Button 1 is row 1 and
			// ET Sine is row 0x31.
			Assert.Equal("USAGE(Mouse) 0x09 0x02", add());
			pick(USAGE_PAGE, 9);
			pick(USAGE_MINIMUM, 1);
			Assert.Equal("USAGE_MINIMUM(Button 1) 0x19 0x01", add());
			pick(USAGE_MAXIMUM, 3);
			Assert.Equal("USAGE_MAXIMUM(Button 3) 0x29 0x03", add());
			pick(USAGE_PAGE, 15);
			pick(USAGE, 0x31);
			Assert.Equal("USAGE(ET Sine) 0x09 0x31", add());
		}

		[Fact]
		public void values_add_as_few_bytes_as_they_need()
		{
			// -127 fits a signed byte as 0x81. 255 does not fit, so it takes 0xFF 0x00 and the
			// prefix's low two bits go from 1 to 2. -200 is 0xFF38, written low byte first as 0x38
			// 0xFF.
			Assert.Equal("LOGICAL_MINIMUM 0x15 0x81", add_value(LOGICAL_MINIMUM, -127));
			Assert.Equal("LOGICAL_MAXIMUM 0x26 0xFF 0x00", add_value(LOGICAL_MAXIMUM, 255));
			Assert.Equal("PHYSICAL_MINIMUM 0x36 0x38 0xFF", add_value(PHYSICAL_MINIMUM, -200));
			Assert.Equal("REPORT_SIZE 0x75 0x08", add_value(REPORT_SIZE, 8));
			Assert.Equal("REPORT_ID 0x85 0x01", add_value(REPORT_ID, 1));
			Assert.Equal("REPORT_COUNT 0x95 0x03", add_value(REPORT_COUNT, 3));
		}

		[Fact]
		public void units_pack_two_nibbles_a_byte()
		{
			// Nibble 0 fills the low half of a byte and nibble 1 the high half, so (1,1) gives
			// 0x11. Nibble 3 at -1 becomes 0xF in the high half of byte 1, which gives 0xF0 and a
			// two-byte item, 0x66.
			Assert.Equal("UNIT 0x65 0x11", add_unit(1, 1));
			Assert.Equal("UNIT 0x66 0x11 0xF0", add_unit(1, 1, 0, -1));
			pick(UNIT_EXPONENT);
			set("_unit_exponent", -2);
			// -2 as a four-bit two's complement value is 0xE.
			Assert.Equal("UNIT EXPONENT 0x55 0x0E", add());
		}

		[Fact]
		public void main_items_add_one_flag_bit_a_group()
		{
			pick(FEATURE);
			// Before the test checks any radio button, the flag byte reads 0xFF.
			Assert.Equal("FEATURE 0xB1 0xFF", add());
			// Variable sets bit 1, giving 0x02. Checked radios stay checked across picks, so
			// adding RB_CONSTANT also sets bit 0, and OUTPUT gets 0x03.
			check(DATA_VARIABLE);
			pick(INPUT);
			Assert.Equal("INPUT 0x81 0x02", add());
			check("RB_CONSTANT");
			pick(OUTPUT);
			Assert.Equal("OUTPUT 0x91 0x03", add());
		}

		[Fact]
		public void collections_add_the_collection_type()
		{
			pick(COLLECTION, 1);
			// The data byte is the collection's row in listBox2, 1 for Application. END_COLLECTION
			// carries no data byte.
			Assert.Equal("COLLECTION(Application) 0xA1 0x01", add());
			pick(END_COLLECTION);
			Assert.Equal("END_COLLECTION 0xC0", add());
		}

		[Fact]
		public void remove_deletes_the_current_row_and_nothing_else()
		{
			add_value(REPORT_SIZE, 8);
			add_value(REPORT_ID, 1);
			add_value(REPORT_COUNT, 3);
			// With row 1 (REPORT_ID) current, only that row is removed. Pressing REMOVE on the
			// placeholder row, or with no current cell, leaves both remaining rows.
			grid.CurrentCell=grid.Rows[1].Cells[0];
			click("button2");
			Assert.Equal(new[]{"REPORT_SIZE", "REPORT_COUNT"}, labels());
			grid.CurrentCell=grid.Rows[grid.NewRowIndex].Cells[0];
			click("button2");
			grid.CurrentCell=null;
			click("button2");
			Assert.Equal(new[]{"REPORT_SIZE", "REPORT_COUNT"}, labels());
		}

		[Fact]
		public void export_writes_the_rows_and_the_report_into_the_working_folder()
		{
			// The export writes relative file names, so a fresh folder is made the working
			// directory. The finally block restores the working directory, which is process-wide,
			// and deletes the folder.
			string folder=Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			string working=Environment.CurrentDirectory;
			Environment.CurrentDirectory=folder;
			try
			{
				// Eight old lines are written first. After export the file has seven lines, which
				// shows it is replaced rather than appended to.
				File.WriteAllText("REPORT.txt", "old\nold\nold\nold\nold\nold\nold\nold\n");
				pick(USAGE_PAGE, 1);
				add();
				pick(END_COLLECTION);
				add();
				click("button3");
				// One semicolon-separated line per row, six fields each, with empty cells left
				// blank.
				Assert.Equal(new[]{"USAGE PAGE (Generic Desktop Controls);0x05;0x01;;;;", "END_COLLECTION;0xC0;;;;;"},
					File.ReadAllLines("textfile.ods"));
				string[] report=File.ReadAllLines("REPORT.txt");
				// Each line pads the bytes to 25 characters, then comments the row's index in hex
				// and its label.
				Assert.Equal("0x05,0x01,               //   [0x00]USAGE PAGE (Generic Desktop Controls)", report[0]);
				Assert.Equal("0xC0,                    //   [0x01]END_COLLECTION", report[1]);
				Assert.Contains("REPORT SIZE", report[5]);
				// The two rows hold three bytes, 0x05 0x01 0xC0, and the line after the REPORT
				// SIZE line reads [0x03].
				Assert.Equal("//   [0x03]", report[6]);
				Assert.Equal(7, report.Length);
			}
			finally
			{
				Environment.CurrentDirectory=working;
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void usage_page_vendor_defined_takes_two_data_bytes()
		{
			pick(USAGE_PAGE, 16);
			// Row 16 writes 0xFF00 low byte first, with size code 2 in the 0x06 prefix.
			Assert.Equal("USAGE PAGE (Vendor Defined) 0x06 0x00 0xFF", add());
		}

		[Fact]
		public void values_above_one_byte_range_take_the_bytes_their_size_code_promises()
		{
			// 40000 is 0x9C40, above the signed 16-bit limit of 32767, so it takes four bytes with
			// size code 3. 300 is 0x012C and takes two bytes, low byte first.
			Assert.Equal("LOGICAL_MINIMUM 0x17 0x40 0x9C 0x00 0x00", add_value(LOGICAL_MINIMUM, 40000));
			Assert.Equal("LOGICAL_MAXIMUM 0x27 0x40 0x9C 0x00 0x00", add_value(LOGICAL_MAXIMUM, 40000));
			Assert.Equal("PHYSICAL_MINIMUM 0x37 0x40 0x9C 0x00 0x00", add_value(PHYSICAL_MINIMUM, 40000));
			Assert.Equal("PHYSICAL_MAXIMUM 0x47 0x40 0x9C 0x00 0x00", add_value(PHYSICAL_MAXIMUM, 40000));
			Assert.Equal("REPORT_SIZE 0x76 0x2C 0x01", add_value(REPORT_SIZE, 300));
			Assert.Equal("REPORT_COUNT 0x96 0x2C 0x01", add_value(REPORT_COUNT, 300));
		}

		[Fact]
		public void units_keep_each_nibble_in_its_half_and_four_bytes_at_most()
		{
			// With no nibbles set, the item still carries one 0x00 byte. Nibbles 4 and 5 need a
			// third byte but get four (0x67), since size code 3 stands for four bytes. Nibble 6 at
			// -1 lands as 0x0F in the low half of byte 3.
			Assert.Equal("UNIT 0x65 0x00", add_unit());
			Assert.Equal("UNIT 0x65 0x1F", add_unit(-1, 1));
			Assert.Equal("UNIT 0x66 0x00 0x1F", add_unit(0, 0, -1, 1));
			Assert.Equal("UNIT 0x67 0x00 0x00 0x01 0x00", add_unit(0, 0, 0, 0, 1));
			Assert.Equal("UNIT 0x67 0x00 0x00 0x1F 0x00", add_unit(0, 0, 0, 0, -1, 1));
			Assert.Equal("UNIT 0x67 0x00 0x00 0x00 0x01", add_unit(0, 0, 0, 0, 0, 0, 1));
			Assert.Equal("UNIT 0x67 0x00 0x00 0x00 0x0F", add_unit(0, 0, 0, 0, 0, 0, -1));
		}

		[Fact]
		public void ordinal_usages_carry_their_usage_page()
		{
			pick(USAGE_PAGE, 10);
			pick(USAGE, 1);
			// Row 10 is the Ordinal page. Its usages take four bytes, with the usage id in the low
			// word and page 0x000A in the high word, so 0x000A0001 is written low byte first.
			Assert.Equal("USAGE(Instance 1) 0x0B 0x01 0x00 0x0A 0x00", add());
			pick(USAGE_MINIMUM, 1);
			Assert.Equal("USAGE_MINIMUM(Instance 1) 0x1B 0x01 0x00 0x0A 0x00", add());
			pick(USAGE_MAXIMUM, 2);
			Assert.Equal("USAGE_MAXIMUM(Instance 2) 0x2B 0x02 0x00 0x0A 0x00", add());
		}

		[Fact]
		public void main_items_write_the_buffered_bit_in_a_second_byte()
		{
			check(DATA_VARIABLE);
			// Buffered sets bit 8, which needs a second data byte 0x01 and size code 2. Checking
			// RB_BIT_FIELD clears that bit, and the item drops back to one byte.
			check("RB_BUFFERED");
			pick(INPUT);
			Assert.Equal("INPUT 0x82 0x02 0x01", add());
			pick(OUTPUT);
			Assert.Equal("OUTPUT 0x92 0x02 0x01", add());
			pick(FEATURE);
			Assert.Equal("FEATURE 0xB2 0x02 0x01", add());
			check("RB_BIT_FIELD");
			pick(INPUT);
			Assert.Equal("INPUT 0x81 0x02", add());
		}
	}
}
