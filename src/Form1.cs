/*
 * Builds a HID report descriptor one item at a time and exports it as hex bytes. The constructor
 * sets up native name-and-value tables through Module1, and every handler reads and writes them.
 * Picking an item in listBox1 stores its row in hid_items->select_item_type and fills listBox2
 * with that item's options. Picking in listBox2 stores the chosen row in the matching table. ADD
 * then encodes the item as a prefix byte plus up to four data bytes in a DATA_GRID row, and export
 * writes the grid to two files. A usage page must be picked before any usage, because its id
 * selects the usage table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace CPDT
{
	/// <summary>
	/// Holds the editor's state: pointers to the native tables, the list boxes that drive
	/// selection, the value controls read at ADD time, and the grid that collects the encoded
	/// items.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Row numbers of listBox1, which shows the item names in hid_items order. select_item_type
		/// is compared with these values, so the name table must list items in this order. Rows 10
		/// to 12 and 16 to 23 have no case in any handler here, so picking one lists nothing and
		/// ADD adds no row.
		/// </summary>
		private const byte USAGE_PAGE=0;
		private const byte LOGICAL_MINIMUM_FILED=1;
		private const byte LOGICAL_MAXIMUM_FILED=2;
		private const byte PHYSICAL_MINIMUM_FILED=3;
		private const byte PYSICAL_MAXIMUM_FILED=4;
		private const byte UNIT_EXPONENT_FILED=5;
		private const byte UNIT_FILED=6;
		private const byte REPORT_SIZE_FILED=7;
		private const byte REPORT_ID_FILED=8;
		private const byte REPORT_COUNT_FILED=9;
		private const byte USAGE_FILED=13;
		private const byte USAGE_MINIMUM_FILED=14;
		private const byte USAGE_MAXIMUM_FILED=15;
		private const byte INPUT_ITEM_FILED=24;
		private const byte OUTPUT_ITEM_FILED=25;
		private const byte FEATURE_ITEM_FILED=26;
		private const byte COLLECTION_FILED=27;
		private const byte END_COLLECTION_FILED=28;

		/// <summary>
		/// Usage page ids as listBox2 rows. After a USAGE PAGE pick,
		/// usage_page_index-&gt;usage_page_id holds the picked row, and the usage handlers compare
		/// it with these values. So row 1 of the page list must be Generic Desktop, row 9 Button,
		/// and so on.
		/// </summary>
		private const byte GENERIC_DESKTOP_PAGE=1;
		private const byte SIMULATION=2;
		private const byte VR=3;
		private const byte SPORT=4;
		private const byte GAME=5;
		private const byte GENERIC_DEVICE=6;
		private const byte KEYBOARD_KEYPAD=7;
		private const byte LEDS=8;
		private const byte BUTTON=9;
		private const byte ORDINALS=10;
		private const byte TELEPHONY=11;
		private const byte CONSUMER=12;
		private const byte DIGITIZER=13;
		private const byte PHYSICAL_INPUT_DEVICE=15;

		/// <summary>
		/// Stored in main_items-&gt;value when COLLECTION or END COLLECTION is picked in listBox1.
		/// </summary>
		private const sbyte COLLECTION=3;
		private const sbyte END_COLLECTION=4;

		/// <summary>
		/// HID_ITEMS_COUNT bounds both the Form1_Load name loop and the listBox1 index check. Names
		/// sit in fixed-width slots: HID_NAME_SIZE apart for items, pages and collections, and
		/// USAGE_NAME_SIZE apart for usage names. For example, the third page name starts at 2*72 =
		/// 144 and the third usage name at 2*73 = 146.
		/// </summary>
		private const byte HID_ITEMS_COUNT=30;
		private const int HID_NAME_SIZE=72;
		private const int USAGE_NAME_SIZE=73;

		public System.Windows.Forms.DataGridView myDataGrid;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Native tables set once in the constructor and shared by all handlers. hid_items holds
		/// the item names, each item's base prefix byte in Start_Bit_ofsset, and the current
		/// listBox1 pick.
		/// </summary>
		private unsafe HID_ITEMS* hid_items;
		/// <summary>
		/// usage_page_index holds the page names, their count and the picked page id. Each usage
		/// table below holds its names, its count and the last picked usage row in offset_usage_id.
		/// </summary>
		private unsafe USAGE_PAGE_INDEX* usage_page_index;
		private unsafe USAGE_PAGE_GENERIC_DESKTOP* usage_page_generic_desktop;
		private unsafe COLLECTION_ITEM* collection_item;
		private unsafe MAIN_ITEMS* main_items;
		private unsafe USAGE_PAGE_PHYSICAL_INPUT_DEVICE* usage_page_pid;
		private unsafe USAGE_PAGE_ORDINAL* usage_page_ordinal;
		private unsafe USAGE_PAGE_BUTTON* usage_page_button;
		/// <summary>
		/// Input for the logical and physical bounds, report size, report count and report id. The
		/// designer limits it to -32768 through 65535, so ADD only sees values in that range.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numValue;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// _unit_exponent and every nud_nimble control allow -8 through 7, the range one signed
		/// four-bit nibble can hold.
		/// </summary>
		private System.Windows.Forms.NumericUpDown _unit_exponent;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// The seven UNIT nibbles, numbered as the labels 0(sys) through 6(cnd) show. ADD packs
		/// them two per data byte, starting with nibble 0.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nud_nimble5;
		private System.Windows.Forms.NumericUpDown nud_nimble4;
		private System.Windows.Forms.NumericUpDown nud_nimble3;
		private System.Windows.Forms.NumericUpDown nud_nimble2;
		private System.Windows.Forms.NumericUpDown nud_nimble0;
		private System.Windows.Forms.NumericUpDown nud_nimble1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.NumericUpDown nud_nimble6;
		/// <summary>
		/// Grid columns in order: DESC is the row label, BYTE0 the prefix byte, and BYTE1 to BYTE4
		/// the data bytes. Export relies on this order and skips column 0 when it lists bytes.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn DESC;
		private System.Windows.Forms.DataGridViewTextBoxColumn BYTE0;
		private System.Windows.Forms.DataGridViewTextBoxColumn BYTE1;
		private System.Windows.Forms.DataGridViewTextBoxColumn BYTE2;
		private System.Windows.Forms.DataGridViewTextBoxColumn BYTE3;
		private System.Windows.Forms.DataGridViewTextBoxColumn BYTE4;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private int HID_ITEM_TYPE_INDEX;
		/// <summary>
		/// listBox1 row numbers are item types. listBox2 shows the options of the current type, and
		/// the row picked there is stored as an id or table row.
		/// </summary>
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.ListBox listBox2;
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// The descriptor being built, one item per row. ADD appends to it, REMOVE deletes from it
		/// and export reads it.
		/// </summary>
		private System.Windows.Forms.DataGridView DATA_GRID;
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// ADD reads only one button of each pair: RB_DATA, RB_ARRAY, RB_ABSOLUTE, RB_NO_WRAP,
		/// RB_LINEAR, RB_PREFERRED_STATE, RB_NO_NULL_POSITION, RB_NON_VOLATILE and RB_BUFFERED. A
		/// group with neither button checked is therefore encoded as the partner of the button that
		/// is read.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton RB_BUFFERED;
		private System.Windows.Forms.RadioButton RB_BIT_FIELD;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton RB_VOLATILE;
		private System.Windows.Forms.RadioButton RB_NON_VOLATILE;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton RB_NULL_STATE;
		private System.Windows.Forms.RadioButton RB_NO_NULL_POSITION;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton RB_NO_PREFERRED_STATE;
		private System.Windows.Forms.RadioButton RB_PREFERRED_STATE;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.RadioButton RB_NON_LINEAR;
		private System.Windows.Forms.RadioButton RB_LINEAR;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.RadioButton RB_RELATIVE;
		private System.Windows.Forms.RadioButton RB_ABSOLUTE;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.RadioButton RB_VARIABLE;
		private System.Windows.Forms.RadioButton RB_ARRAY;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.RadioButton RB_CONSTANT;
		private System.Windows.Forms.RadioButton RB_DATA;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.RadioButton RB_WRAP;
		private System.Windows.Forms.RadioButton RB_NO_WRAP;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Gets each native table from Module1.@new and passes it to its init function. A table is
		/// initialized only when the allocation returned non-null. Every event handler reads
		/// through these pointers, so they are set before InitializeComponent wires the handlers.
		/// </summary>
		public unsafe Form1()
		{
			hid_items=(HID_ITEMS *)Module1.@new(2254u); 

			if(hid_items!=null)
			{
				// The pointer returned by each init call replaces the allocated one, so later code
				// uses whatever address init hands back.
				hid_items=Module1.init_hid_items(hid_items);
			}
			usage_page_index=(USAGE_PAGE_INDEX *)Module1.@new(10370u);

			if (usage_page_index!=null)
				{
					usage_page_index=Module1.init_usage_page_index(usage_page_index);
				}
			
			usage_page_generic_desktop=(USAGE_PAGE_GENERIC_DESKTOP *)Module1.@new(5332u);
			if(usage_page_generic_desktop!=null)
			{
				usage_page_generic_desktop=Module1.init_usage_page_generic_desktop(usage_page_generic_desktop);
			}
			collection_item=(COLLECTION_ITEM *)Module1.@new(524u); 

			if(collection_item!=null)
			{
				collection_item=Module1.init_collection_item(collection_item);
			}
			main_items=(MAIN_ITEMS *)Module1.@new(13u); 

			if(main_items!=null)
			{
				main_items=Module1.init_main_items(main_items);
			}
			usage_page_pid=(USAGE_PAGE_PHYSICAL_INPUT_DEVICE *)Module1.@new(12705u); 

			if(usage_page_pid!=null)
			{
				usage_page_pid=Module1.init_usage_page_pid(usage_page_pid);
			}
			usage_page_ordinal=(USAGE_PAGE_ORDINAL *)Module1.@new(5332u);
			
			if(usage_page_ordinal!=null)
			{
				usage_page_ordinal=Module1.init_usage_page_ordinal(usage_page_ordinal);
			}
			usage_page_button=(USAGE_PAGE_BUTTON *)Module1.@new(5332u);
			if(usage_page_button!=null)
			{
				usage_page_button=Module1.init_usage_page_button(usage_page_button);
			}
			HID_ITEM_TYPE_INDEX=-1;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{			
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.listBox2 = new System.Windows.Forms.ListBox();
			this.button1 = new System.Windows.Forms.Button();
			this.DATA_GRID = new System.Windows.Forms.DataGridView();
			this.DESC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BYTE0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BYTE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BYTE2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BYTE3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BYTE4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.button2 = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.RB_BUFFERED = new System.Windows.Forms.RadioButton();
			this.RB_BIT_FIELD = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.RB_VOLATILE = new System.Windows.Forms.RadioButton();
			this.RB_NON_VOLATILE = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.RB_NULL_STATE = new System.Windows.Forms.RadioButton();
			this.RB_NO_NULL_POSITION = new System.Windows.Forms.RadioButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.RB_NO_PREFERRED_STATE = new System.Windows.Forms.RadioButton();
			this.RB_PREFERRED_STATE = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.RB_NON_LINEAR = new System.Windows.Forms.RadioButton();
			this.RB_LINEAR = new System.Windows.Forms.RadioButton();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.RB_RELATIVE = new System.Windows.Forms.RadioButton();
			this.RB_ABSOLUTE = new System.Windows.Forms.RadioButton();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.RB_VARIABLE = new System.Windows.Forms.RadioButton();
			this.RB_ARRAY = new System.Windows.Forms.RadioButton();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.RB_CONSTANT = new System.Windows.Forms.RadioButton();
			this.RB_DATA = new System.Windows.Forms.RadioButton();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.RB_WRAP = new System.Windows.Forms.RadioButton();
			this.RB_NO_WRAP = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.numValue = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this._unit_exponent = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.nud_nimble5 = new System.Windows.Forms.NumericUpDown();
			this.nud_nimble4 = new System.Windows.Forms.NumericUpDown();
			this.nud_nimble3 = new System.Windows.Forms.NumericUpDown();
			this.nud_nimble2 = new System.Windows.Forms.NumericUpDown();
			this.nud_nimble0 = new System.Windows.Forms.NumericUpDown();
			this.nud_nimble1 = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.nud_nimble6 = new System.Windows.Forms.NumericUpDown();
			this.button3 = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.DATA_GRID)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._unit_exponent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_nimble5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_nimble4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_nimble3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_nimble2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_nimble0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_nimble1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_nimble6)).BeginInit();
			this.SuspendLayout();
			// 
			// listBox1
			// 
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point(14, 43);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(184, 394);
			this.listBox1.TabIndex = 0;
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			// 
			// listBox2
			// 
			this.listBox2.FormattingEnabled = true;
			this.listBox2.Location = new System.Drawing.Point(204, 43);
			this.listBox2.Name = "listBox2";
			this.listBox2.Size = new System.Drawing.Size(179, 394);
			this.listBox2.TabIndex = 1;
			this.listBox2.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(204, 465);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 2;
			this.button1.Text = "ADD";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// DATA_GRID
			// 
			this.DATA_GRID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DATA_GRID.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DESC,
            this.BYTE0,
            this.BYTE1,
            this.BYTE2,
            this.BYTE3,
            this.BYTE4});
			this.DATA_GRID.Location = new System.Drawing.Point(389, 43);
			this.DATA_GRID.Name = "DATA_GRID";
			this.DATA_GRID.Size = new System.Drawing.Size(662, 511);
			this.DATA_GRID.TabIndex = 3;
			// 
			// DESC
			// 
			this.DESC.HeaderText = "DESC";
			this.DESC.Name = "DESC";
			this.DESC.Width = 318;
			// 
			// BYTE0
			// 
			this.BYTE0.HeaderText = "BYTE0";
			this.BYTE0.Name = "BYTE0";
			this.BYTE0.Width = 60;
			// 
			// BYTE1
			// 
			this.BYTE1.HeaderText = "BYTE1";
			this.BYTE1.Name = "BYTE1";
			this.BYTE1.Width = 60;
			// 
			// BYTE2
			// 
			this.BYTE2.HeaderText = "BYTE2";
			this.BYTE2.Name = "BYTE2";
			this.BYTE2.Width = 60;
			// 
			// BYTE3
			// 
			this.BYTE3.HeaderText = "BYTE3";
			this.BYTE3.Name = "BYTE3";
			this.BYTE3.Width = 60;
			// 
			// BYTE4
			// 
			this.BYTE4.HeaderText = "BYTE4";
			this.BYTE4.Name = "BYTE4";
			this.BYTE4.Width = 60;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(285, 465);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 4;
			this.button2.Text = "REMOVE";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.RB_BUFFERED);
			this.groupBox1.Controls.Add(this.RB_BIT_FIELD);
			this.groupBox1.Location = new System.Drawing.Point(65, 642);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(83, 69);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "BIT 8";
			// 
			// RB_BUFFERED
			// 
			this.RB_BUFFERED.AutoSize = true;
			this.RB_BUFFERED.Location = new System.Drawing.Point(6, 42);
			this.RB_BUFFERED.Name = "RB_BUFFERED";
			this.RB_BUFFERED.Size = new System.Drawing.Size(65, 17);
			this.RB_BUFFERED.TabIndex = 1;
			this.RB_BUFFERED.TabStop = true;
			this.RB_BUFFERED.Text = "Buffered";
			this.RB_BUFFERED.UseVisualStyleBackColor = true;
			this.RB_BUFFERED.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
			// 
			// RB_BIT_FIELD
			// 
			this.RB_BIT_FIELD.AutoSize = true;
			this.RB_BIT_FIELD.Location = new System.Drawing.Point(6, 19);
			this.RB_BIT_FIELD.Name = "RB_BIT_FIELD";
			this.RB_BIT_FIELD.Size = new System.Drawing.Size(62, 17);
			this.RB_BIT_FIELD.TabIndex = 0;
			this.RB_BIT_FIELD.TabStop = true;
			this.RB_BIT_FIELD.Text = "Bit Field";
			this.RB_BIT_FIELD.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.RB_VOLATILE);
			this.groupBox2.Controls.Add(this.RB_NON_VOLATILE);
			this.groupBox2.Location = new System.Drawing.Point(154, 642);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(95, 69);
			this.groupBox2.TabIndex = 9;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "BIT 7";
			// 
			// RB_VOLATILE
			// 
			this.RB_VOLATILE.AutoSize = true;
			this.RB_VOLATILE.Location = new System.Drawing.Point(6, 42);
			this.RB_VOLATILE.Name = "RB_VOLATILE";
			this.RB_VOLATILE.Size = new System.Drawing.Size(59, 17);
			this.RB_VOLATILE.TabIndex = 1;
			this.RB_VOLATILE.TabStop = true;
			this.RB_VOLATILE.Text = "Volatile";
			this.RB_VOLATILE.UseVisualStyleBackColor = true;
			// 
			// RB_NON_VOLATILE
			// 
			this.RB_NON_VOLATILE.AutoSize = true;
			this.RB_NON_VOLATILE.Location = new System.Drawing.Point(6, 19);
			this.RB_NON_VOLATILE.Name = "RB_NON_VOLATILE";
			this.RB_NON_VOLATILE.Size = new System.Drawing.Size(82, 17);
			this.RB_NON_VOLATILE.TabIndex = 0;
			this.RB_NON_VOLATILE.TabStop = true;
			this.RB_NON_VOLATILE.Text = "Non Volatile";
			this.RB_NON_VOLATILE.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.RB_NULL_STATE);
			this.groupBox3.Controls.Add(this.RB_NO_NULL_POSITION);
			this.groupBox3.Location = new System.Drawing.Point(255, 642);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(115, 69);
			this.groupBox3.TabIndex = 9;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "BIT 6";
			// 
			// RB_NULL_STATE
			// 
			this.RB_NULL_STATE.AutoSize = true;
			this.RB_NULL_STATE.Location = new System.Drawing.Point(6, 42);
			this.RB_NULL_STATE.Name = "RB_NULL_STATE";
			this.RB_NULL_STATE.Size = new System.Drawing.Size(71, 17);
			this.RB_NULL_STATE.TabIndex = 3;
			this.RB_NULL_STATE.TabStop = true;
			this.RB_NULL_STATE.Text = "Null State";
			this.RB_NULL_STATE.UseVisualStyleBackColor = true;
			// 
			// RB_NO_NULL_POSITION
			// 
			this.RB_NO_NULL_POSITION.AutoSize = true;
			this.RB_NO_NULL_POSITION.Location = new System.Drawing.Point(6, 19);
			this.RB_NO_NULL_POSITION.Name = "RB_NO_NULL_POSITION";
			this.RB_NO_NULL_POSITION.Size = new System.Drawing.Size(110, 17);
			this.RB_NO_NULL_POSITION.TabIndex = 2;
			this.RB_NO_NULL_POSITION.TabStop = true;
			this.RB_NO_NULL_POSITION.Text = "No NULL Position";
			this.RB_NO_NULL_POSITION.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.RB_NO_PREFERRED_STATE);
			this.groupBox4.Controls.Add(this.RB_PREFERRED_STATE);
			this.groupBox4.Location = new System.Drawing.Point(376, 642);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(112, 69);
			this.groupBox4.TabIndex = 9;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "BIT 5";
			// 
			// RB_NO_PREFERRED_STATE
			// 
			this.RB_NO_PREFERRED_STATE.AutoSize = true;
			this.RB_NO_PREFERRED_STATE.Location = new System.Drawing.Point(6, 42);
			this.RB_NO_PREFERRED_STATE.Name = "RB_NO_PREFERRED_STATE";
			this.RB_NO_PREFERRED_STATE.Size = new System.Drawing.Size(110, 17);
			this.RB_NO_PREFERRED_STATE.TabIndex = 5;
			this.RB_NO_PREFERRED_STATE.TabStop = true;
			this.RB_NO_PREFERRED_STATE.Text = "NoPreferred State";
			this.RB_NO_PREFERRED_STATE.UseVisualStyleBackColor = true;
			// 
			// RB_PREFERRED_STATE
			// 
			this.RB_PREFERRED_STATE.AutoSize = true;
			this.RB_PREFERRED_STATE.Location = new System.Drawing.Point(6, 19);
			this.RB_PREFERRED_STATE.Name = "RB_PREFERRED_STATE";
			this.RB_PREFERRED_STATE.Size = new System.Drawing.Size(96, 17);
			this.RB_PREFERRED_STATE.TabIndex = 4;
			this.RB_PREFERRED_STATE.TabStop = true;
			this.RB_PREFERRED_STATE.Text = "Preferred State";
			this.RB_PREFERRED_STATE.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.RB_NON_LINEAR);
			this.groupBox5.Controls.Add(this.RB_LINEAR);
			this.groupBox5.Location = new System.Drawing.Point(494, 642);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(92, 69);
			this.groupBox5.TabIndex = 9;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "BIT 4";
			// 
			// RB_NON_LINEAR
			// 
			this.RB_NON_LINEAR.AutoSize = true;
			this.RB_NON_LINEAR.Location = new System.Drawing.Point(6, 42);
			this.RB_NON_LINEAR.Name = "RB_NON_LINEAR";
			this.RB_NON_LINEAR.Size = new System.Drawing.Size(77, 17);
			this.RB_NON_LINEAR.TabIndex = 7;
			this.RB_NON_LINEAR.TabStop = true;
			this.RB_NON_LINEAR.Text = "Non Linear";
			this.RB_NON_LINEAR.UseVisualStyleBackColor = true;
			// 
			// RB_LINEAR
			// 
			this.RB_LINEAR.AutoSize = true;
			this.RB_LINEAR.Location = new System.Drawing.Point(6, 19);
			this.RB_LINEAR.Name = "RB_LINEAR";
			this.RB_LINEAR.Size = new System.Drawing.Size(54, 17);
			this.RB_LINEAR.TabIndex = 6;
			this.RB_LINEAR.TabStop = true;
			this.RB_LINEAR.Text = "Linear";
			this.RB_LINEAR.UseVisualStyleBackColor = true;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.RB_RELATIVE);
			this.groupBox6.Controls.Add(this.RB_ABSOLUTE);
			this.groupBox6.Location = new System.Drawing.Point(676, 642);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(80, 69);
			this.groupBox6.TabIndex = 9;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "BIT 2";
			// 
			// RB_RELATIVE
			// 
			this.RB_RELATIVE.AutoSize = true;
			this.RB_RELATIVE.Location = new System.Drawing.Point(6, 42);
			this.RB_RELATIVE.Name = "RB_RELATIVE";
			this.RB_RELATIVE.Size = new System.Drawing.Size(64, 17);
			this.RB_RELATIVE.TabIndex = 9;
			this.RB_RELATIVE.TabStop = true;
			this.RB_RELATIVE.Text = "Relative";
			this.RB_RELATIVE.UseVisualStyleBackColor = true;
			// 
			// RB_ABSOLUTE
			// 
			this.RB_ABSOLUTE.AutoSize = true;
			this.RB_ABSOLUTE.Location = new System.Drawing.Point(6, 19);
			this.RB_ABSOLUTE.Name = "RB_ABSOLUTE";
			this.RB_ABSOLUTE.Size = new System.Drawing.Size(66, 17);
			this.RB_ABSOLUTE.TabIndex = 8;
			this.RB_ABSOLUTE.TabStop = true;
			this.RB_ABSOLUTE.Text = "Absolute";
			this.RB_ABSOLUTE.UseVisualStyleBackColor = true;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.RB_VARIABLE);
			this.groupBox7.Controls.Add(this.RB_ARRAY);
			this.groupBox7.Location = new System.Drawing.Point(762, 642);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(84, 69);
			this.groupBox7.TabIndex = 9;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "BIT 1";
			// 
			// RB_VARIABLE
			// 
			this.RB_VARIABLE.AutoSize = true;
			this.RB_VARIABLE.Location = new System.Drawing.Point(6, 42);
			this.RB_VARIABLE.Name = "RB_VARIABLE";
			this.RB_VARIABLE.Size = new System.Drawing.Size(63, 17);
			this.RB_VARIABLE.TabIndex = 11;
			this.RB_VARIABLE.TabStop = true;
			this.RB_VARIABLE.Text = "Variable";
			this.RB_VARIABLE.UseVisualStyleBackColor = true;
			// 
			// RB_ARRAY
			// 
			this.RB_ARRAY.AutoSize = true;
			this.RB_ARRAY.Location = new System.Drawing.Point(6, 19);
			this.RB_ARRAY.Name = "RB_ARRAY";
			this.RB_ARRAY.Size = new System.Drawing.Size(49, 17);
			this.RB_ARRAY.TabIndex = 10;
			this.RB_ARRAY.TabStop = true;
			this.RB_ARRAY.Text = "Array";
			this.RB_ARRAY.UseVisualStyleBackColor = true;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.RB_CONSTANT);
			this.groupBox8.Controls.Add(this.RB_DATA);
			this.groupBox8.Location = new System.Drawing.Point(852, 642);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(83, 69);
			this.groupBox8.TabIndex = 9;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "BIT 0";
			// 
			// RB_CONSTANT
			// 
			this.RB_CONSTANT.AutoSize = true;
			this.RB_CONSTANT.Location = new System.Drawing.Point(6, 42);
			this.RB_CONSTANT.Name = "RB_CONSTANT";
			this.RB_CONSTANT.Size = new System.Drawing.Size(67, 17);
			this.RB_CONSTANT.TabIndex = 13;
			this.RB_CONSTANT.TabStop = true;
			this.RB_CONSTANT.Text = "Constant";
			this.RB_CONSTANT.UseVisualStyleBackColor = true;
			// 
			// RB_DATA
			// 
			this.RB_DATA.AutoSize = true;
			this.RB_DATA.Location = new System.Drawing.Point(6, 19);
			this.RB_DATA.Name = "RB_DATA";
			this.RB_DATA.Size = new System.Drawing.Size(48, 17);
			this.RB_DATA.TabIndex = 12;
			this.RB_DATA.TabStop = true;
			this.RB_DATA.Text = "Data";
			this.RB_DATA.UseVisualStyleBackColor = true;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.RB_WRAP);
			this.groupBox9.Controls.Add(this.RB_NO_WRAP);
			this.groupBox9.Location = new System.Drawing.Point(592, 642);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(78, 69);
			this.groupBox9.TabIndex = 10;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "BIT 3";
			// 
			// RB_WRAP
			// 
			this.RB_WRAP.AutoSize = true;
			this.RB_WRAP.Location = new System.Drawing.Point(6, 42);
			this.RB_WRAP.Name = "RB_WRAP";
			this.RB_WRAP.Size = new System.Drawing.Size(51, 17);
			this.RB_WRAP.TabIndex = 9;
			this.RB_WRAP.TabStop = true;
			this.RB_WRAP.Text = "Wrap";
			this.RB_WRAP.UseVisualStyleBackColor = true;
			// 
			// RB_NO_WRAP
			// 
			this.RB_NO_WRAP.AutoSize = true;
			this.RB_NO_WRAP.Location = new System.Drawing.Point(6, 19);
			this.RB_NO_WRAP.Name = "RB_NO_WRAP";
			this.RB_NO_WRAP.Size = new System.Drawing.Size(68, 17);
			this.RB_NO_WRAP.TabIndex = 8;
			this.RB_NO_WRAP.TabStop = true;
			this.RB_NO_WRAP.Text = "No Wrap";
			this.RB_NO_WRAP.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "HID ITEMS";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(217, 27);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 13);
			this.label2.TabIndex = 12;
			this.label2.Text = "HID ITEMS TYPES";
			// 
			// numValue
			// 
			this.numValue.Location = new System.Drawing.Point(89, 468);
			this.numValue.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.numValue.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
			this.numValue.Name = "numValue";
			this.numValue.Size = new System.Drawing.Size(100, 20);
			this.numValue.TabIndex = 13;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 646);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(40, 13);
			this.label3.TabIndex = 14;
			this.label3.Text = "INPUT";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(17, 521);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(66, 13);
			this.label4.TabIndex = 15;
			this.label4.Text = "EXPONENT";
			// 
			// _unit_exponent
			// 
			this._unit_exponent.Location = new System.Drawing.Point(89, 514);
			this._unit_exponent.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this._unit_exponent.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            -2147483648});
			this._unit_exponent.Name = "_unit_exponent";
			this._unit_exponent.Size = new System.Drawing.Size(51, 20);
			this._unit_exponent.TabIndex = 16;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(17, 508);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(33, 13);
			this.label5.TabIndex = 17;
			this.label5.Text = "UNIT";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(17, 470);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(45, 13);
			this.label6.TabIndex = 18;
			this.label6.Text = " VALUE";
			// 
			// nud_nimble5
			// 
			this.nud_nimble5.Location = new System.Drawing.Point(125, 566);
			this.nud_nimble5.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.nud_nimble5.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            -2147483648});
			this.nud_nimble5.Name = "nud_nimble5";
			this.nud_nimble5.Size = new System.Drawing.Size(30, 20);
			this.nud_nimble5.TabIndex = 20;
			// 
			// nud_nimble4
			// 
			this.nud_nimble4.Location = new System.Drawing.Point(161, 566);
			this.nud_nimble4.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.nud_nimble4.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            -2147483648});
			this.nud_nimble4.Name = "nud_nimble4";
			this.nud_nimble4.Size = new System.Drawing.Size(30, 20);
			this.nud_nimble4.TabIndex = 21;
			// 
			// nud_nimble3
			// 
			this.nud_nimble3.Location = new System.Drawing.Point(197, 566);
			this.nud_nimble3.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.nud_nimble3.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            -2147483648});
			this.nud_nimble3.Name = "nud_nimble3";
			this.nud_nimble3.Size = new System.Drawing.Size(30, 20);
			this.nud_nimble3.TabIndex = 22;
			// 
			// nud_nimble2
			// 
			this.nud_nimble2.Location = new System.Drawing.Point(233, 566);
			this.nud_nimble2.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.nud_nimble2.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            -2147483648});
			this.nud_nimble2.Name = "nud_nimble2";
			this.nud_nimble2.Size = new System.Drawing.Size(30, 20);
			this.nud_nimble2.TabIndex = 23;
			// 
			// nud_nimble0
			// 
			this.nud_nimble0.Location = new System.Drawing.Point(305, 566);
			this.nud_nimble0.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.nud_nimble0.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            -2147483648});
			this.nud_nimble0.Name = "nud_nimble0";
			this.nud_nimble0.Size = new System.Drawing.Size(30, 20);
			this.nud_nimble0.TabIndex = 25;
			// 
			// nud_nimble1
			// 
			this.nud_nimble1.Location = new System.Drawing.Point(269, 566);
			this.nud_nimble1.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.nud_nimble1.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            -2147483648});
			this.nud_nimble1.Name = "nud_nimble1";
			this.nud_nimble1.Size = new System.Drawing.Size(30, 20);
			this.nud_nimble1.TabIndex = 24;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(128, 550);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(27, 13);
			this.label7.TabIndex = 26;
			this.label7.Text = "5( i )";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(166, 550);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(25, 13);
			this.label8.TabIndex = 27;
			this.label8.Text = "4(τ)";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(199, 550);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(28, 13);
			this.label9.TabIndex = 28;
			this.label9.Text = "3( t )";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(236, 550);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(27, 13);
			this.label10.TabIndex = 29;
			this.label10.Text = "2(m)";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(269, 550);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(27, 13);
			this.label11.TabIndex = 30;
			this.label11.Text = "1( l )";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(305, 550);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(34, 13);
			this.label12.TabIndex = 31;
			this.label12.Text = "0(sys)";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(17, 573);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(33, 13);
			this.label13.TabIndex = 32;
			this.label13.Text = "UNIT";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(83, 550);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(43, 13);
			this.label14.TabIndex = 34;
			this.label14.Text = "6( cnd )";
			// 
			// nud_nimble6
			// 
			this.nud_nimble6.Location = new System.Drawing.Point(89, 566);
			this.nud_nimble6.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.nud_nimble6.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            -2147483648});
			this.nud_nimble6.Name = "nud_nimble6";
			this.nud_nimble6.Size = new System.Drawing.Size(30, 20);
			this.nud_nimble6.TabIndex = 33;
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(954, 642);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(75, 69);
			this.button3.TabIndex = 35;
			this.button3.Text = "HID REPORT EXPORT";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(5, 667);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(52, 13);
			this.label15.TabIndex = 36;
			this.label15.Text = "OUTPUT";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(5, 688);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(57, 13);
			this.label16.TabIndex = 37;
			this.label16.Text = "FEATURE";
			// 
			// Form1
			// 
			this.ClientSize = new System.Drawing.Size(1053, 723);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.nud_nimble6);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.nud_nimble0);
			this.Controls.Add(this.nud_nimble1);
			this.Controls.Add(this.nud_nimble2);
			this.Controls.Add(this.nud_nimble3);
			this.Controls.Add(this.nud_nimble4);
			this.Controls.Add(this.nud_nimble5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this._unit_exponent);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.numValue);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.DATA_GRID);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.listBox2);
			this.Controls.Add(this.listBox1);
			this.Name = "Form1";
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.DATA_GRID)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._unit_exponent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_nimble5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_nimble4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_nimble3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_nimble2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_nimble0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_nimble1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_nimble6)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Attached to RB_BUFFERED's CheckedChanged event. ADD reads RB_BUFFERED.Checked itself
		/// when it builds a main item.
		/// </summary>
		private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Fills listBox1 with the HID_ITEMS_COUNT item names, so listBox1 row n is item n of
		/// hid_items and lines up with the *_FILED constants.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
		   unsafe
		   {
			for(int iteration=0;iteration<HID_ITEMS_COUNT*HID_NAME_SIZE;iteration=iteration+HID_NAME_SIZE)
			{ 
				// iteration steps by HID_NAME_SIZE, giving slot offsets 0, 72, 144 up to 29*72 =
				// 2088. new string on the pointer reads each name up to its terminating zero.
				listBox1.Items.Add(new string(hid_items->title_l+iteration));
			} 
           }
		}

		/// <summary>
		/// Rebuilds listBox2 for the item type picked in listBox1. It is cleared first so the
		/// options of the previous type never stay mixed in.
		/// </summary>
		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			listBox2.Items.Clear();
			unsafe
			{
			// SelectedIndex is -1 when nothing is selected, and the byte cast turns that into 255.
			// 255 fails the check below, so select_item_type keeps its previous value and listBox2
			// is refilled for that older type.
			byte HID_ITEM_INDEX = (byte)listBox1.SelectedIndex;
			int iteration=0;
			if(HID_ITEM_INDEX<HID_ITEMS_COUNT)
			{
				hid_items->select_item_type=HID_ITEM_INDEX;
			}
			// Only USAGE PAGE, the three usage items and COLLECTION put options in listBox2. Every
			// other type leaves it empty and takes its data from the numeric and radio controls
			// when ADD is pressed.
			switch(hid_items->select_item_type)
			{
					case USAGE_PAGE:
					{
						iteration=0; 
						// Lists USAGE_PAGE_NAME_COUNT page names in table order, so the row picked
						// later serves directly as the page id.
						while(iteration<usage_page_index->USAGE_PAGE_NAME_COUNT)
						{
							 listBox2.Items.Add(new string(usage_page_index->offset+iteration*HID_NAME_SIZE));
							 iteration++; 
						}
						break;
					}
					case REPORT_SIZE_FILED:
					{
						break;
					}
					case UNIT_FILED:
					{
						break;
					}
					case LOGICAL_MAXIMUM_FILED:
					{
						break;
					}
					case LOGICAL_MINIMUM_FILED:
					{
						break;
					}
					
					case REPORT_COUNT_FILED:
					{
						break;
					}
					case PYSICAL_MAXIMUM_FILED:
					{
						break;
					}
					case PHYSICAL_MINIMUM_FILED:
					{
						break;
					}
					case UNIT_EXPONENT_FILED:
					{
						break;
					}
					case REPORT_ID_FILED:
					{
						break;
					}
					case USAGE_FILED:
					{
						// The usages listed depend on the page id stored by an earlier USAGE PAGE
						// pick. A page whose case is empty, or that has no case, leaves listBox2
						// empty.
						switch(usage_page_index->usage_page_id)
						{
								case GENERIC_DESKTOP_PAGE:
								{	
									iteration=0; 
									while(iteration<usage_page_generic_desktop->USAGE_PAGE_GENERIC_DESKTOP_COUNT)
									{
										 // Usage names are USAGE_NAME_SIZE apart, unlike the
										 // HID_NAME_SIZE stride used for page names.
										 listBox2.Items.Add(new string(usage_page_generic_desktop->offset+iteration*USAGE_NAME_SIZE));
										 iteration++; 
									} 
									break;
									}
								case SIMULATION:
								{
									break;
								}
								
								
								case VR:
								{
									break;
								}
								case SPORT:
								{
									break;
								}
								
								case GAME:
								{
									
									break;
								}
								case GENERIC_DEVICE:
								{
									break;
								}
								
								case KEYBOARD_KEYPAD:
								{										
									break;
								}
							
								case LEDS:
								{
									break;
								}
								case BUTTON:
								{
									iteration=0; 
									while(iteration<usage_page_button->USAGE_PAGE_BUTTON_COUNT)
									{
										 listBox2.Items.Add(new string(usage_page_button->offset+iteration*USAGE_NAME_SIZE));
										 iteration++; 
									}
									break;
								}
								
								case ORDINALS:
								{
									iteration=0; 
									while(iteration<usage_page_ordinal->USAGE_PAGE_ORDINAL_COUNT)
									{
										 listBox2.Items.Add(new string(usage_page_ordinal->offset+iteration*USAGE_NAME_SIZE));
										 iteration++; 
									}
									break;
									
								}
								case TELEPHONY:
								{
									break;
								}
								case CONSUMER:
								{
									break;
								}
								
								case DIGITIZER:
								{
									break;
								}
								
								case PHYSICAL_INPUT_DEVICE:
								{
									iteration=0; 
									while(iteration<usage_page_pid->USAGE_PAGE_PHYSICAL_INPUT_DEVICE_COUNT)
									{
										 listBox2.Items.Add(new string(usage_page_pid->offset+iteration*USAGE_NAME_SIZE));
										 iteration++; 
									}
									break;
								}
							} 
						break;
					}
					case  USAGE_MINIMUM_FILED:
					       {
							// Builds the same list as for USAGE, so USAGE MINIMUM and USAGE
							// MAXIMUM pick from the usage table of the current page.
							switch(usage_page_index->usage_page_id)
							{
						case GENERIC_DESKTOP_PAGE:
						{	
							iteration=0; 
							while(iteration<usage_page_generic_desktop->USAGE_PAGE_GENERIC_DESKTOP_COUNT)
							{
								 listBox2.Items.Add(new string(usage_page_generic_desktop->offset+iteration*USAGE_NAME_SIZE));
								 iteration++; 
							} 
							break;
						}
						
						
						case SIMULATION:
						{
							break;
						}
							
							
						case VR:
						{
							break;
						}
						case SPORT:
						{
							break;
						} 			
						case GAME:
						{
							
							break;
						}
						case GENERIC_DEVICE:
						{
							break;
						} 	
						case KEYBOARD_KEYPAD:
						{										
							break;
						}
						case LEDS:
						{							
							break;
						}
						case BUTTON:
						{
							iteration=0; 
							while(iteration<usage_page_button->USAGE_PAGE_BUTTON_COUNT)
							{
								 listBox2.Items.Add(new string(usage_page_button->offset+iteration*USAGE_NAME_SIZE));
								 iteration++; 
							}
							break;
						}
						
						case ORDINALS:
						{
							iteration=0; 
							while(iteration<usage_page_ordinal->USAGE_PAGE_ORDINAL_COUNT)
							{
								 listBox2.Items.Add(new string(usage_page_ordinal->offset+iteration*USAGE_NAME_SIZE));
								 iteration++; 
							}
							break;
							
						}
						case TELEPHONY:
						{
							break;
						}
						case CONSUMER:
						{
							break;
						}
						
						case DIGITIZER:
						{
							break;
						}
						
						case PHYSICAL_INPUT_DEVICE:
						{
							iteration=0; 
							while(iteration<usage_page_pid->USAGE_PAGE_PHYSICAL_INPUT_DEVICE_COUNT)
							{
								 listBox2.Items.Add(new string(usage_page_pid->offset+iteration*USAGE_NAME_SIZE));
								 iteration++; 
							}
							break;
						}
						}
						break;
					}
					
					case USAGE_MAXIMUM_FILED:
					{
						switch(usage_page_index->usage_page_id)
						{
						case GENERIC_DESKTOP_PAGE:
						{
							iteration=0; 
							while(iteration<usage_page_generic_desktop->USAGE_PAGE_GENERIC_DESKTOP_COUNT)
							{
								 listBox2.Items.Add(new string(usage_page_generic_desktop->offset+iteration*USAGE_NAME_SIZE));
								 iteration++; 
							} 
							break;
						}
						
						
						case SIMULATION:
						{
							break;
						}
							
							
						case VR:
						{
							break;
						}
						case SPORT:
						{
							break;
						} 			
						case GAME:
						{
							
							break;
						}
						case GENERIC_DEVICE:
						{
							break;
						} 	
						case KEYBOARD_KEYPAD:
						{										
							break;
						}
						case LEDS:
						{							
							break;
						}
						case BUTTON:
						{
							iteration=0; 
							while(iteration<usage_page_button->USAGE_PAGE_BUTTON_COUNT)
							{
								 listBox2.Items.Add(new string(usage_page_button->offset+iteration*USAGE_NAME_SIZE));
								 iteration++; 
							}
							break;
						}
						
						case ORDINALS:
						{
							iteration=0; 
							while(iteration<usage_page_ordinal->USAGE_PAGE_ORDINAL_COUNT)
							{
								 listBox2.Items.Add(new string(usage_page_ordinal->offset+iteration*USAGE_NAME_SIZE));
								 iteration++; 
							}
							break;
							
						}
						case TELEPHONY:
						{
							break;
						}
						case CONSUMER:
						{
							break;
						}
						
						case DIGITIZER:
						{
							break;
						}
						
						case PHYSICAL_INPUT_DEVICE:
						{
							iteration=0; 
							while(iteration<usage_page_pid->USAGE_PAGE_PHYSICAL_INPUT_DEVICE_COUNT)
							{
								 listBox2.Items.Add(new string(usage_page_pid->offset+iteration*USAGE_NAME_SIZE));
								 iteration++; 
							}
							break;
						}
						}
						break;
					}
					
					case INPUT_ITEM_FILED:
					{
						break;
					}
					case OUTPUT_ITEM_FILED:
					{
						break;
					}
					case FEATURE_ITEM_FILED:
					{
						break;
					}
					case COLLECTION_FILED:
					{
						// Records the collection marker in main_items as soon as the type is
						// picked, before any collection kind is chosen in listBox2.
						main_items->value=COLLECTION;
						iteration=0; 
						if(collection_item->COLLECTION_ITEMS_COUNT>0)
						{
							while(iteration<collection_item->COLLECTION_ITEMS_COUNT)
							{
								 // Collection names use the HID_NAME_SIZE stride. The row picked
								 // here becomes offset_collecion_id in listBox2's handler.
								 listBox2.Items.Add(new string(collection_item->offset+iteration*HID_NAME_SIZE));
								 iteration++; 
							}
						}
						break;
					}
					case END_COLLECTION_FILED:
					{
						// END COLLECTION has no options, so listBox2 stays empty after the Clear
						// above.
						main_items->value=END_COLLECTION;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Stores the row picked in listBox2 in the table that matches the current item type.
		/// Nothing is added to the grid until ADD reads these stored rows. Each branch casts
		/// SelectedIndex to byte and checks it against the table's count. So -1 (seen as 255) or
		/// any row past the count leaves the stored value unchanged.
		/// </summary>
		private void listBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			unsafe
			{
			switch(hid_items->select_item_type)
				{
					case USAGE_PAGE:
					{
						// The picked row itself becomes usage_page_id. For example, row 9 later
						// selects the BUTTON case in the usage handlers.
						byte USAGE_PAGE_NAME_INDEX = (byte)listBox2.SelectedIndex;						
						if(USAGE_PAGE_NAME_INDEX<usage_page_index->USAGE_PAGE_NAME_COUNT)
						{
							usage_page_index->usage_page_id =USAGE_PAGE_NAME_INDEX;
						}
						break;
					}
					case REPORT_SIZE_FILED:
					{
						break;
					}
					case UNIT_FILED:
					{
						break;
					}
					case LOGICAL_MAXIMUM_FILED:
					{
						break;
					}
					case LOGICAL_MINIMUM_FILED:
					{
						break;
					}
					
					case REPORT_COUNT_FILED:
					{
						break;
					}
					case PYSICAL_MAXIMUM_FILED:
					{
						break;
					}
					case PHYSICAL_MINIMUM_FILED:
					{
						break;
					}
					case UNIT_EXPONENT_FILED:
					{
						break;
					}
					case REPORT_ID_FILED:
					{
						break;
					}
					case USAGE_FILED:
					{
						// The page id from the last USAGE PAGE pick chooses which usage table
						// takes this row. It is the same table that listBox1's handler listed for
						// that page.
						switch(usage_page_index->usage_page_id)
						{
							case GENERIC_DESKTOP_PAGE:
							{	
								byte USAGE_PAGE_NAME_INDEX = (byte)listBox2.SelectedIndex;						
								if(USAGE_PAGE_NAME_INDEX<usage_page_generic_desktop->USAGE_PAGE_GENERIC_DESKTOP_COUNT)
								{	
									// offset_usage_id and usage_page_id get the same list index.
									// ADD later reads offset_usage_id both as the name row and
									// as the usage data byte.
									usage_page_generic_desktop->offset_usage_id = USAGE_PAGE_NAME_INDEX; 
									usage_page_generic_desktop->usage_page_id=USAGE_PAGE_NAME_INDEX;
								} 
								break;
							}
							case SIMULATION:
							{
								break;
							}
								
								
							case VR:
							{
								break;
							}
							case SPORT:
							{
								break;
							} 			
							case GAME:
							{
								
								break;
							}
							case GENERIC_DEVICE:
							{
								break;
							} 	
							case KEYBOARD_KEYPAD:
							{										
								break;
							}
							case LEDS:
							{							
								break;
							}
							case BUTTON:
							{
								// BUTTON, ORDINALS and PHYSICAL_INPUT_DEVICE store the pick the
								// same way as Generic Desktop, each in its own table, so every
								// page keeps its own last pick.
								byte USAGE_PAGE_NAME_INDEX = (byte)listBox2.SelectedIndex;						
								if(USAGE_PAGE_NAME_INDEX<usage_page_button->USAGE_PAGE_BUTTON_COUNT)
								{	
									usage_page_button->offset_usage_id = USAGE_PAGE_NAME_INDEX; 
									usage_page_button->usage_page_id=USAGE_PAGE_NAME_INDEX;
								} 
								break;
							}
							
							case ORDINALS:
							{
								byte USAGE_PAGE_NAME_INDEX = (byte)listBox2.SelectedIndex;						
								if(USAGE_PAGE_NAME_INDEX<usage_page_ordinal->USAGE_PAGE_ORDINAL_COUNT)
								{	
									usage_page_ordinal->offset_usage_id = USAGE_PAGE_NAME_INDEX; 
									usage_page_ordinal->usage_page_id=USAGE_PAGE_NAME_INDEX;
								} 
								break; 
							}
							case TELEPHONY:
							{
								break;
							}
							case CONSUMER:
							{
								break;
							}
							
							case DIGITIZER:
							{
								break;
							}
							
							case PHYSICAL_INPUT_DEVICE:
							{
								byte USAGE_PAGE_NAME_INDEX = (byte)listBox2.SelectedIndex;						
								if(USAGE_PAGE_NAME_INDEX<usage_page_pid->USAGE_PAGE_PHYSICAL_INPUT_DEVICE_COUNT)
								{	
									usage_page_pid->offset_usage_id = USAGE_PAGE_NAME_INDEX; 
									usage_page_pid->usage_page_id=USAGE_PAGE_NAME_INDEX;
								} 
								break;
							}
						} 
						break;
					}	
					case  USAGE_MINIMUM_FILED:
					       {
							// USAGE MINIMUM and USAGE MAXIMUM write the same offset_usage_id
							// fields as USAGE. Whichever pick on a page came last is what ADD uses
							// for any of the three items.
							switch(usage_page_index->usage_page_id)
							{
						case GENERIC_DESKTOP_PAGE:
						{	
							byte USAGE_PAGE_NAME_INDEX = (byte)listBox2.SelectedIndex;						
							if(USAGE_PAGE_NAME_INDEX<usage_page_generic_desktop->USAGE_PAGE_GENERIC_DESKTOP_COUNT)
							{	
								usage_page_generic_desktop->offset_usage_id = USAGE_PAGE_NAME_INDEX; 
								usage_page_generic_desktop->usage_page_id=USAGE_PAGE_NAME_INDEX;
							} 
							break;
						}
						
						
						case SIMULATION:
						{
							break;
						}
							
							
						case VR:
						{
							break;
						}
						case SPORT:
						{
							break;
						} 			
						case GAME:
						{
							
							break;
						}
						case GENERIC_DEVICE:
						{
							break;
						} 	
						case KEYBOARD_KEYPAD:
						{										
							break;
						}
						case LEDS:
						{							
							break;
						}
						case BUTTON:
						{
							byte USAGE_PAGE_NAME_INDEX = (byte)listBox2.SelectedIndex;						
							if(USAGE_PAGE_NAME_INDEX<usage_page_button->USAGE_PAGE_BUTTON_COUNT)
							{	
								usage_page_button->offset_usage_id = USAGE_PAGE_NAME_INDEX; 
								usage_page_button->usage_page_id=USAGE_PAGE_NAME_INDEX;
							} 
							break;
						}
						
						case ORDINALS:
						{
							byte USAGE_PAGE_NAME_INDEX = (byte)listBox2.SelectedIndex;						
							if(USAGE_PAGE_NAME_INDEX<usage_page_ordinal->USAGE_PAGE_ORDINAL_COUNT)
							{	
								usage_page_ordinal->offset_usage_id = USAGE_PAGE_NAME_INDEX; 
								usage_page_ordinal->usage_page_id=USAGE_PAGE_NAME_INDEX;
							} 
							break;
							
						}
						case TELEPHONY:
						{
							break;
						}
						case CONSUMER:
						{
							break;
						}
						
						case DIGITIZER:
						{
							break;
						}
						
						case PHYSICAL_INPUT_DEVICE:
						{
							byte USAGE_PAGE_NAME_INDEX = (byte)listBox2.SelectedIndex;						
							if(USAGE_PAGE_NAME_INDEX<usage_page_pid->USAGE_PAGE_PHYSICAL_INPUT_DEVICE_COUNT)
							{	
								usage_page_pid->offset_usage_id = USAGE_PAGE_NAME_INDEX; 
								usage_page_pid->usage_page_id=USAGE_PAGE_NAME_INDEX;
							} 
							break;
						}

						}
						break;
					}
					
					case USAGE_MAXIMUM_FILED:
					{
						switch(usage_page_index->usage_page_id)
						{
						case GENERIC_DESKTOP_PAGE:
						{
							byte USAGE_PAGE_NAME_INDEX = (byte)listBox2.SelectedIndex;						
							if(USAGE_PAGE_NAME_INDEX<usage_page_generic_desktop->USAGE_PAGE_GENERIC_DESKTOP_COUNT)
							{
								usage_page_generic_desktop->offset_usage_id = USAGE_PAGE_NAME_INDEX; 
								usage_page_generic_desktop->usage_page_id=USAGE_PAGE_NAME_INDEX; 
							} 
							break;
						}
						
						
						case SIMULATION:
						{
							break;
						}
							
							
						case VR:
						{
							break;
						}
						case SPORT:
						{
							break;
						} 			
						case GAME:
						{
							
							break;
						}
						case GENERIC_DEVICE:
						{
							break;
						} 	
						case KEYBOARD_KEYPAD:
						{										
							break;
						}
						case LEDS:
						{							
							break;
						}
						case BUTTON:
						{
							byte USAGE_PAGE_NAME_INDEX = (byte)listBox2.SelectedIndex;						
							if(USAGE_PAGE_NAME_INDEX<usage_page_button->USAGE_PAGE_BUTTON_COUNT)
							{	
								usage_page_button->offset_usage_id = USAGE_PAGE_NAME_INDEX; 
								usage_page_button->usage_page_id=USAGE_PAGE_NAME_INDEX;
							} 
							break;
						}
						
						case ORDINALS:
						{
							byte USAGE_PAGE_NAME_INDEX = (byte)listBox2.SelectedIndex;						
							if(USAGE_PAGE_NAME_INDEX<usage_page_ordinal->USAGE_PAGE_ORDINAL_COUNT)
							{	
								usage_page_ordinal->offset_usage_id = USAGE_PAGE_NAME_INDEX; 
								usage_page_ordinal->usage_page_id=USAGE_PAGE_NAME_INDEX;
							} 
							break;
							
						}
						case TELEPHONY:
						{
							break;
						}
						case CONSUMER:
						{
							break;
						}
						
						case DIGITIZER:
						{
							break;
						}
						
						case PHYSICAL_INPUT_DEVICE:
						{
							byte USAGE_PAGE_NAME_INDEX = (byte)listBox2.SelectedIndex;						
							if(USAGE_PAGE_NAME_INDEX<usage_page_pid->USAGE_PAGE_PHYSICAL_INPUT_DEVICE_COUNT)
							{	
								usage_page_pid->offset_usage_id = USAGE_PAGE_NAME_INDEX; 
								usage_page_pid->usage_page_id=USAGE_PAGE_NAME_INDEX;
							} 
							break;
						}
						}
						break;
					}					
					case INPUT_ITEM_FILED:
					{
						break;
					}
					case OUTPUT_ITEM_FILED:
					{
						break;
					}
					case FEATURE_ITEM_FILED:
					{
						break;
					}
					case COLLECTION_FILED:
					{
						// The picked row becomes offset_collecion_id. ADD uses it both to find the
						// collection name and to index collection_item->value for the data byte.
						byte COLLETION_INDEX = (byte)listBox2.SelectedIndex;						
						
						if(COLLETION_INDEX<collection_item->COLLECTION_ITEMS_COUNT)
						{
							collection_item->offset_collecion_id= COLLETION_INDEX;
						}
						break;
					}
				} 
			}
		}

		/// <summary>
		/// Appends one descriptor row to DATA_GRID for the item in hid_items-&gt;select_item_type.
		/// Each case starts from that item's base prefix and adds the short-item size code: 1, 2 or
		/// 3 for one, two or four data bytes. It then formats the prefix and the data bytes, low
		/// byte first, as 0xNN strings. Byte columns that are not needed stay empty strings, and
		/// item types without a case add nothing.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			// These are thresholds for a strict '>' test. Above -1 means 0 or more. Above 0x7fff
			// and above 127 choose four and two bytes in the unsigned branch. Above -129 and above
			// -32769 keep negatives at one or two bytes. For example, -100 gives the single byte
			// 0x9C and -1000 gives 0x18 0xFC.
			const int SN_RANGE_LIMIT=-1;
			const int US_16_RANGE_LIMIT=0x7fff;
			const int US_8_RANGE_LIMIT=127;
			const int SN_8_RANGE_LIMIT=-129;
			const int SN_16_RANGE_LIMIT=-32769;
			unsafe
			{ 
				// tem carries the prefix byte and TEM the first data byte. Both are sbyte so that
				// Format's X2 prints exactly two hex digits; for example, (sbyte)200 is -56 and
				// prints as C8.
				sbyte tem=0; 
				sbyte TEM=0;
				string Format="0x{0,0:X2}";
				// Empty defaults leave unused byte cells blank, and export counts only nonempty
				// cells as bytes.
				string b_2="";
				string b_3="";
				string b_4="";
				string b_5="";
				string usage_name=null;
				// item_type is the listBox1 row, and it also indexes Start_Bit_ofsset. The prefix
				// table must therefore follow the listBox1 name order.
				byte item_type=hid_items->select_item_type;
				switch(item_type)
				{
					case USAGE_PAGE:
					{
						tem=(sbyte)hid_items->Start_Bit_ofsset[item_type];
						// Page id 16 (Vendor Defined, 0xFF00) takes size code 2 with the data bytes
						// 0x00 0xFF, in place of the one-byte page id.
						if(usage_page_index->usage_page_id!=16)
						{
							tem=(sbyte)(tem+1);
							// The page id is the listBox2 row stored by the USAGE PAGE pick, and
							// it is written unchanged as the single data byte; for example, row 9
							// gives 0x09.
							TEM=(sbyte)usage_page_index->usage_page_id;
						}
						else
						{
							tem=(sbyte)(tem+2);
							b_3=string.Format(Format, (sbyte)-1);
						} 
						string c=string.Format(Format, tem);
						b_2=string.Format(Format, TEM);
						// The description looks up the page name at the same id that was written
						// as the data byte.
						Object[] data_usage = new Object[]{"USAGE PAGE ("+
						new string(usage_page_index->offset+usage_page_index->usage_page_id*HID_NAME_SIZE)+")",c,b_2,
						b_3,b_4,b_5};
						DATA_GRID.Rows.Add(data_usage);					
						break;
					}
					case LOGICAL_MINIMUM_FILED:
					{
						tem=(sbyte)hid_items->Start_Bit_ofsset[item_type];
						// Unsigned branch for values of 0 and above. 100 gives size 1 and byte
						// 0x64. 200 gives size 2 and bytes 0xC8 0x00. 40000 gives size code 3 and
						// bytes 0x40 0x9C 0x00 0x00.
						if(numValue.Value > SN_RANGE_LIMIT)
						{
							// Values from 32768 up take four bytes; for example, 32768 gives 0x00
							// 0x80 0x00 0x00.
							if(numValue.Value > US_16_RANGE_LIMIT)
							{ 
								tem=(sbyte)(tem+3); 
								// Each byte is the value shifted right by 0, 8, 16 or 24 bits and
								// cast to sbyte, keeping its low eight bits. For example, 65535
								// gives 0xFF 0xFF 0x00 0x00.
								b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    ); 
								b_3=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>8)    ); 		
								b_4=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>16)    );
								b_5=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>24)    );
							}
							else if(numValue.Value > US_8_RANGE_LIMIT)
							{
								// 128 to 32767 take two bytes; for example, 1000 gives 0xE8 0x03.
								tem=(sbyte)(tem+2);
								b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
								b_3=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>8)    );
							}
							else
							{
								// 0 to 127 take one byte; for example, 0 gives 0x00 and 127 gives
								// 0x7F.
								tem=(sbyte)(tem+1);
								b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
							}
						}
						else if(numValue.Value > SN_8_RANGE_LIMIT)
						{
							// -128 to -1 fit one signed byte; for example, -2 gives 0xFE.
							tem=(sbyte)(tem+1);
							b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
						}
						else if(numValue.Value > SN_16_RANGE_LIMIT)
						{
							// -32768 to -129 take two bytes. The high byte comes from an
							// arithmetic shift, so it keeps the sign; for example, -200 gives 0x38
							// 0xFF.
							tem=(sbyte)(tem+2);
							b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
							b_3=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>8)    );
						}
						else
						{
							tem=(sbyte)(tem+4);
							b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
							b_3=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>8)    );
							b_4=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>16)    );
						}
						 
						// The prefix is formatted only here, because every branch above may raise
						// tem.
						string c=string.Format(Format, tem); 
						Object[] data_log_min = new Object[]{"LOGICAL_MINIMUM",c,b_2,b_3,b_4,b_5};
						DATA_GRID.Rows.Add(data_log_min);
						break;
					}
					case LOGICAL_MAXIMUM_FILED:
					{
						// LOGICAL MAXIMUM uses the same size choice and byte split as LOGICAL
						// MINIMUM. Only the base prefix and the row label differ.
						tem=(sbyte)hid_items->Start_Bit_ofsset[item_type];
						if(numValue.Value > SN_RANGE_LIMIT)
						{
							if(numValue.Value > US_16_RANGE_LIMIT)
							{ 
								tem=(sbyte)(tem+3); 
								b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    ); 
								b_3=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>8)    ); 		
								b_4=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>16)    );
								b_5=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>24)    );
							}
							else if(numValue.Value > US_8_RANGE_LIMIT)
							{
								tem=(sbyte)(tem+2);
								b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
								b_3=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>8)    );
							}
							else
							{
								tem=(sbyte)(tem+1);
								b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
							}
						}
						else if(numValue.Value > SN_8_RANGE_LIMIT)
						{
							tem=(sbyte)(tem+1);
							b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
						}
						else if(numValue.Value > SN_16_RANGE_LIMIT)
						{
							tem=(sbyte)(tem+2);
							b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
							b_3=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>8)    );
						}
						else
						{
							tem=(sbyte)(tem+4);
							b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
							b_3=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>8)    );
							b_4=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>16)    );
						}
						 
						string c=string.Format(Format, tem); 
						Object[] data_log_max = new Object[]{"LOGICAL_MAXIMUM",c,b_2,b_3,b_4,b_5};
						DATA_GRID.Rows.Add(data_log_max);
						break;
					}
					case PHYSICAL_MINIMUM_FILED:
					{
						// The physical bounds repeat the logical-bound encoding with their own
						// base prefix, so the same worked values apply.
						tem=(sbyte)hid_items->Start_Bit_ofsset[item_type];
						if(numValue.Value > SN_RANGE_LIMIT)
						{
							if(numValue.Value > US_16_RANGE_LIMIT)
							{ 
								tem=(sbyte)(tem+3); 
								b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    ); 
								b_3=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>8)    ); 		
								b_4=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>16)    );
								b_5=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>24)    );
							}
							else if(numValue.Value > US_8_RANGE_LIMIT)
							{
								tem=(sbyte)(tem+2);
								b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
								b_3=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>8)    );
							}
							else
							{
								tem=(sbyte)(tem+1);
								b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
							}
						}
						else if(numValue.Value > SN_8_RANGE_LIMIT)
						{
							tem=(sbyte)(tem+1);
							b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
						}
						else if(numValue.Value > SN_16_RANGE_LIMIT)
						{
							tem=(sbyte)(tem+2);
							b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
							b_3=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>8)    );
						}
						else
						{
							tem=(sbyte)(tem+4);
							b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
							b_3=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>8)    );
							b_4=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>16)    );
						}
						string c=string.Format(Format, tem); 
						Object[] data_phy_min = new Object[]{"PHYSICAL_MINIMUM",c,b_2,b_3,b_4,b_5};
						DATA_GRID.Rows.Add(data_phy_min);
						break;
					}
					case  PYSICAL_MAXIMUM_FILED:
					{
						tem=(sbyte)hid_items->Start_Bit_ofsset[item_type];
						if(numValue.Value > SN_RANGE_LIMIT)
						{
							if(numValue.Value > US_16_RANGE_LIMIT)
							{ 
								tem=(sbyte)(tem+3); 
								b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    ); 
								b_3=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>8)    ); 		
								b_4=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>16)    );
								b_5=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>24)    );
							}
							else if(numValue.Value > US_8_RANGE_LIMIT)
							{
								tem=(sbyte)(tem+2);
								b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
								b_3=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>8)    );
							}
							else
							{
								tem=(sbyte)(tem+1);
								b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
							}
						}
						else if(numValue.Value > SN_8_RANGE_LIMIT)
						{
							tem=(sbyte)(tem+1);
							b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
						}
						else if(numValue.Value > SN_16_RANGE_LIMIT)
						{
							tem=(sbyte)(tem+2);
							b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
							b_3=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>8)    );
						}
						else
						{
							tem=(sbyte)(tem+4);
							b_2=string.Format(Format, (sbyte)decimal.ToInt32(numValue.Value)    );
							b_3=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>8)    );
							b_4=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>16)    );
						}
						string c=string.Format(Format, tem); 
						Object[] data_phy_max = new Object[]{"PHYSICAL_MAXIMUM",c,b_2,b_3,b_4,b_5};
						DATA_GRID.Rows.Add(data_phy_max);
						break;
					}

					case UNIT_EXPONENT_FILED:
					{
						// The unit exponent always takes one data byte, masked to its low four
						// bits. Negatives -8 to -1 become 0x08 to 0x0F; for example, -2 gives 0x0E
						// and 3 gives 0x03.
						tem=(sbyte)(hid_items->Start_Bit_ofsset[item_type]+1);
						TEM=(sbyte)(decimal.ToInt32(_unit_exponent.Value)   & 0xF);
						b_2=string.Format(Format, (TEM)   );  
						string c=string.Format(Format, tem); 
						Object[] data_unit_exponent = new Object[]{"UNIT EXPONENT",c,b_2,b_3,b_4,b_5};
						DATA_GRID.Rows.Add(data_unit_exponent);
						break;
					}
					case UNIT_FILED:
					{
						// The sbyte casts keep each nibble's sign, so a negative high nibble comes
						// out in two's complement. For example, nibble1 = -1 with nibble0 = 1
						// gives -15, printed as 0xF1.
						sbyte nimble0=(sbyte)decimal.ToInt32(nud_nimble0.Value);
						sbyte nimble1=(sbyte)decimal.ToInt32(nud_nimble1.Value);
						sbyte nimble2=(sbyte)decimal.ToInt32(nud_nimble2.Value);
						sbyte nimble3=(sbyte)decimal.ToInt32(nud_nimble3.Value);
						sbyte nimble4=(sbyte)decimal.ToInt32(nud_nimble4.Value);
						sbyte nimble5=(sbyte)decimal.ToInt32(nud_nimble5.Value);
						sbyte nimble6=(sbyte)decimal.ToInt32(nud_nimble6.Value);
						// Two nibble inputs are packed per byte, with the higher-numbered one in
						// the high half; a low-half nibble keeps only its four bits. Nibble1 = 1
						// and nibble0 = 1 give 0x11.
						TEM=(sbyte)((nimble1<<4)+(nimble0&0xF));
						// The '|' here gives the same result as the '+' above, because the shifted
						// value has a zero low nibble and the other operand is masked to four
						// bits.
						sbyte TEM_1=(sbyte)(nimble3<<4|(nimble2&0xF));
						sbyte TEM_2=(sbyte)(nimble5<<4|(nimble4&0xF));
						b_2=string.Format(Format, TEM);
						b_3=string.Format(Format, TEM_1);
						b_4=string.Format(Format, TEM_2);
						// The fourth byte holds nibble 6 alone in its low half, so its high half
						// is always 0.
						b_5=string.Format(Format, (sbyte)(nimble6&0xF));
						sbyte size=0;
						// The size comes from the highest nonzero byte, and the columns above it
						// are blanked. Nibbles 4 to 6 take size code 3, which means four bytes.
						// With every nibble 0 a single 0x00 byte is written.
						if(nimble6!=0)
						{
							size=3;
						}
						else if(TEM_2!=0)
						{
							size=3;
						}
						else if(TEM_1!=0)
						{
							size=2;
							b_5="";
							b_4="";
						}
						else
						{
							size=1;
							b_5="";
							b_4="";
							b_3="";
						}
						// For example, with only nibble2 = 1 the size code is 2 and the data bytes
						// are 0x00 0x01.
						tem=(sbyte)(hid_items->Start_Bit_ofsset[item_type]+size);
						string c=string.Format(Format, tem);
						Object[] data_unit = new Object[]{"UNIT",c,b_2,b_3,b_4,b_5};
						DATA_GRID.Rows.Add(data_unit);
						break;
					}
									
					case USAGE_FILED:
					{
						// Usages start at size code 1, a single data byte; only the ORDINALS case
						// raises it.
						tem=(sbyte)(hid_items->Start_Bit_ofsset[item_type]+1);
						// A page whose case is empty, or that has no case, leaves usage_name null
						// and the data byte at 0x00. A null string concatenates as nothing, so the
						// row is labelled USAGE().
						switch(usage_page_index->usage_page_id)
						{
							case GENERIC_DESKTOP_PAGE:
							{
								usage_name=new string(usage_page_generic_desktop->offset+usage_page_generic_desktop->offset_usage_id*USAGE_NAME_SIZE);
								TEM=(sbyte)usage_page_generic_desktop->offset_usage_id; 
								break;
							}
							case VR:
							{
								break;
							}
							case SPORT:
							{
								break;
							} 			
							case GAME:
							{
								break;
							}
							case GENERIC_DEVICE:
							{
								break;
							} 	
							case KEYBOARD_KEYPAD:
							{										
								break;
							}
							case LEDS:
							{							
								break;
							}
							case BUTTON:
							{
								usage_name=new string(usage_page_button->offset+usage_page_button->offset_usage_id*USAGE_NAME_SIZE);
								TEM=(sbyte)usage_page_button->offset_usage_id; 
								break;
							}
							case ORDINALS:
							{
								// Ordinal usages take size code 3, which means four data bytes:
								// the usage id, then the usage page in the upper two bytes.
								tem=(sbyte)(tem+2);
								usage_name=new string(usage_page_ordinal->offset+usage_page_ordinal->offset_usage_id*USAGE_NAME_SIZE);
								b_3=string.Format(Format, (sbyte)0);
								// The page id here is ORDINALS, 10, so ordinal row 3 gives the
								// data bytes 0x03 0x00 0x0A 0x00.
								b_4=string.Format(Format, (sbyte)usage_page_index->usage_page_id);
								b_5=string.Format(Format, (sbyte)0);
								TEM=(sbyte)usage_page_ordinal->offset_usage_id;		
								break; 
							}
							case TELEPHONY:
							{
								break;
							}
							case CONSUMER:
							{
								break;
							}
							case DIGITIZER:
							{
								break;
							}
							case PHYSICAL_INPUT_DEVICE:
							{
								usage_name=new string(usage_page_pid->offset+usage_page_pid->offset_usage_id*USAGE_NAME_SIZE);
								TEM=(sbyte)usage_page_pid->offset_usage_id; 
								break;
							}
						}
						string c=string.Format(Format, tem);
						b_2=string.Format(Format, TEM);
						Object[] data_usage = new Object[]{"USAGE("+usage_name+")",c,b_2,b_3,b_4,b_5};
						DATA_GRID.Rows.Add(data_usage);
						break;
					}
					
					case  USAGE_MINIMUM_FILED:
					{
						// USAGE MINIMUM is built exactly like USAGE, from the same stored usage
						// row. A later pick for the maximum overwrites that row, so ADD must come
						// before it.
						tem=(sbyte)(hid_items->Start_Bit_ofsset[item_type]+1);
						switch(usage_page_index->usage_page_id)
						{
							case GENERIC_DESKTOP_PAGE:
							{
								usage_name=new string(usage_page_generic_desktop->offset+usage_page_generic_desktop->offset_usage_id*USAGE_NAME_SIZE);
								TEM=(sbyte)usage_page_generic_desktop->offset_usage_id; 
								break;
							}
							case VR:
							{
								break;
							}
							case SPORT:
							{
								break;
							} 			
							case GAME:
							{
								break;
							}
							case GENERIC_DEVICE:
							{
								break;
							} 	
							case KEYBOARD_KEYPAD:
							{										
								break;
							}
							case LEDS:
							{							
								break;
							}
							case BUTTON:
							{
								usage_name=new string(usage_page_button->offset+usage_page_button->offset_usage_id*USAGE_NAME_SIZE);
								TEM=(sbyte)usage_page_button->offset_usage_id; 
								break;
							}
							case ORDINALS:
							{
								tem=(sbyte)(tem+2);
								usage_name=new string(usage_page_ordinal->offset+usage_page_ordinal->offset_usage_id*USAGE_NAME_SIZE);
								b_3=string.Format(Format, (sbyte)0);
								b_4=string.Format(Format, (sbyte)usage_page_index->usage_page_id);
								b_5=string.Format(Format, (sbyte)0);
								TEM=(sbyte)usage_page_ordinal->offset_usage_id;		
								break; 
							}
							case TELEPHONY:
							{
								break;
							}
							case CONSUMER:
							{
								break;
							}
							case DIGITIZER:
							{
								break;
							}
							case PHYSICAL_INPUT_DEVICE:
							{
								usage_name=new string(usage_page_pid->offset+usage_page_pid->offset_usage_id*USAGE_NAME_SIZE);
								TEM=(sbyte)usage_page_pid->offset_usage_id; 
								break;
							}
						}
						string c=string.Format(Format, tem);
						b_2=string.Format(Format, TEM);
						Object[] data_usage = new Object[]{"USAGE_MINIMUM("+usage_name+")",c,b_2,b_3,b_4,b_5};
						DATA_GRID.Rows.Add(data_usage);
						break;
					}
					
					case USAGE_MAXIMUM_FILED:
					{
						// The same encoding again, under the USAGE_MAXIMUM label and with this
						// item's base prefix.
						tem=(sbyte)(hid_items->Start_Bit_ofsset[item_type]+1);
						switch(usage_page_index->usage_page_id)
						{
							case GENERIC_DESKTOP_PAGE:
							{
								usage_name=new string(usage_page_generic_desktop->offset+usage_page_generic_desktop->offset_usage_id*USAGE_NAME_SIZE);
								TEM=(sbyte)usage_page_generic_desktop->offset_usage_id; 
								break;
							}
							case VR:
							{
								break;
							}
							case SPORT:
							{
								break;
							} 			
							case GAME:
							{
								break;
							}
							case GENERIC_DEVICE:
							{
								break;
							} 	
							case KEYBOARD_KEYPAD:
							{										
								break;
							}
							case LEDS:
							{							
								break;
							}
							case BUTTON:
							{
								usage_name=new string(usage_page_button->offset+usage_page_button->offset_usage_id*USAGE_NAME_SIZE);
								TEM=(sbyte)usage_page_button->offset_usage_id; 
								break;
							}
							case ORDINALS:
							{
								tem=(sbyte)(tem+2);
								usage_name=new string(usage_page_ordinal->offset+usage_page_ordinal->offset_usage_id*USAGE_NAME_SIZE);
								b_3=string.Format(Format, (sbyte)0);
								b_4=string.Format(Format, (sbyte)usage_page_index->usage_page_id);
								b_5=string.Format(Format, (sbyte)0);
								TEM=(sbyte)usage_page_ordinal->offset_usage_id;		
								break; 
							}
							case TELEPHONY:
							{
								break;
							}
							case CONSUMER:
							{
								break;
							}
							case DIGITIZER:
							{
								break;
							}
							case PHYSICAL_INPUT_DEVICE:
							{
								usage_name=new string(usage_page_pid->offset+usage_page_pid->offset_usage_id*USAGE_NAME_SIZE);
								TEM=(sbyte)usage_page_pid->offset_usage_id; 
								break;
							}
						}
						string c=string.Format(Format, tem);
						b_2=string.Format(Format, TEM);
						Object[] data_usage = new Object[]{"USAGE_MAXIMUM("+usage_name+")",c,b_2,b_3,b_4,b_5};
						DATA_GRID.Rows.Add(data_usage);
						break;
					}
					
					case REPORT_SIZE_FILED:
					{
						tem=(sbyte)(hid_items->Start_Bit_ofsset[item_type]+1);
						// One data byte up to 255, above that size code 2 and two bytes.
						TEM=(sbyte)(decimal.ToInt32(numValue.Value));
						b_2=string.Format(Format, (TEM)   );  
						if(numValue.Value > 0xff)
						{
							// For example, 300 gives size code 2 and the bytes 0x2C 0x01, while
							// 255 stays the single byte 0xFF.
							tem=(sbyte)(tem+1);
							b_3=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>8)    );
						}
						string c=string.Format(Format, tem); 
						Object[] data_REPORT_SIZE = new Object[]{"REPORT_SIZE",c,b_2,b_3,b_4,b_5};
						DATA_GRID.Rows.Add(data_REPORT_SIZE);
						break;
					}
					
					case REPORT_ID_FILED:
					{
						tem=(sbyte)(hid_items->Start_Bit_ofsset[item_type]+1);
						// The report id always takes one data byte. A value above 255 keeps only
						// its low byte; for example, 258 gives 0x02.
						TEM=(sbyte)(decimal.ToInt32(numValue.Value));
						b_2=string.Format(Format, (TEM)   );  
						string c=string.Format(Format, tem); 
						Object[] data_REPORT_ID = new Object[]{"REPORT_ID",c,b_2,b_3,b_4,b_5};
						DATA_GRID.Rows.Add(data_REPORT_ID);
						break;
					}   
					case REPORT_COUNT_FILED:
					{ 
						tem=(sbyte)(hid_items->Start_Bit_ofsset[item_type]+1);
						// Report count follows the same one- or two-byte rule as REPORT_SIZE.
						TEM=(sbyte)(decimal.ToInt32(numValue.Value));
						b_2=string.Format(Format, (TEM)   );  
						if(numValue.Value > 0xff)
						{
							tem=(sbyte)(tem+1);
							b_3=string.Format(Format, (sbyte)(decimal.ToInt32(numValue.Value)>>8)    );
						}
						string c=string.Format(Format, tem); 
						Object[] data_REPORT_COUNT = new Object[]{"REPORT_COUNT",c,b_2,b_3,b_4,b_5};
						DATA_GRID.Rows.Add(data_REPORT_COUNT);
						break; 
					}
					case INPUT_ITEM_FILED:
					{
					// The flag byte starts at 0, and each radio group then sets or clears one bit.
					// Data, Variable, Absolute, No Wrap, Linear, Preferred State, No NULL Position
					// and Non Volatile give 0x02. Switching Data to Constant gives 0x03.
					tem=(sbyte)(hid_items->Start_Bit_ofsset[item_type]+1);
					string b_0 = string.Format(Format, tem);
					// Bit 8 (Buffered) needs size code 2 and a second flag byte; Bit Field or no
					// choice in that group leaves the single byte of bits 0 to 7.
					TEM=0;
					if(!RB_DATA.Checked){
						TEM|=0x1;
					}

					if(RB_ARRAY.Checked){
						// ~(0x1<<1) is the constant -3, which fits sbyte, so the compound
						// assignment to TEM compiles without a cast. The same holds for bits 2 to
						// 6.
						TEM &= ~(0x1<<1);
					}
					else
					{
						TEM|=(0x1<<1);
					}

					if(RB_ABSOLUTE.Checked){
						TEM &= ~(0x1<<2);
					}
					else
					{
						TEM|=(0x1<<2);
					}

					if(RB_NO_WRAP.Checked){
						TEM &= ~(0x1<<3);						
					}
					else
					{
						TEM|=(0x1<<3);
					}

					if(RB_LINEAR.Checked){
						TEM &= ~(0x1<<4);
					}
					else
					{
						TEM|=(0x1<<4);
					}

					if(RB_PREFERRED_STATE.Checked){
						TEM &= ~(0x1<<5); 
					}
					else
					{
						TEM|=(0x1<<5);
					}

					if(RB_NO_NULL_POSITION.Checked){
						TEM &= ~(0x1<<6);
					}
					else
					{
						TEM|=(0x1<<6);
					}

					// Bit 7 is cleared with the mask 0x7f because ~(0x1<<7) is -129, which does
					// not fit sbyte. It is set with an unchecked cast, since the constant 0x80
					// does not fit sbyte either and becomes -128.
					if(RB_NON_VOLATILE.Checked){
						TEM &= (0x7f);
					}
					else
					{
						TEM|=unchecked((sbyte)0x80);
					}
					
					string b_1 = string.Format(Format, TEM);
					// For example, flags 0x02 with Buffered checked give the data bytes 0x02 0x01,
					// and the prefix is one higher than without Buffered.
					if(RB_BUFFERED.Checked){
						b_0 = string.Format(Format, (sbyte)(tem+1));
						b_3 = string.Format(Format, (sbyte)1);
					}
					// b_3 holds the second flag byte when Buffered is checked; otherwise only
					// the prefix and the flag byte fill columns.
					Object[] data_input = new Object[]{"INPUT",b_0,b_1,b_3,b_4,b_5};
					DATA_GRID.Rows.Add(data_input);
						break;
					}
					
					case OUTPUT_ITEM_FILED:
					{
					// OUTPUT builds its flag byte from the same radio groups as INPUT, so the
					// INPUT worked values hold here too. Only the base prefix and the label
					// differ.
					tem=(sbyte)(hid_items->Start_Bit_ofsset[item_type]+1);
					string b_0 = string.Format(Format, tem);
					TEM=0;
					if(!RB_DATA.Checked){
						TEM|=0x1;
					}

					if(RB_ARRAY.Checked){
						TEM &= ~(0x1<<1);
					}
					else
					{
						TEM|=(0x1<<1);
					}

					if(RB_ABSOLUTE.Checked){
						TEM &= ~(0x1<<2);
					}
					else
					{
						TEM|=(0x1<<2);
					}

					if(RB_NO_WRAP.Checked){
						TEM &= ~(0x1<<3);						
					}
					else
					{
						TEM|=(0x1<<3);
					}

					if(RB_LINEAR.Checked){
						TEM &= ~(0x1<<4);
					}
					else
					{
						TEM|=(0x1<<4);
					}

					if(RB_PREFERRED_STATE.Checked){
						TEM &= ~(0x1<<5); 
					}
					else
					{
						TEM|=(0x1<<5);
					}

					if(RB_NO_NULL_POSITION.Checked){
						TEM &= ~(0x1<<6);
					}
					else
					{
						TEM|=(0x1<<6);
					}

					if(RB_NON_VOLATILE.Checked){
						TEM &= (0x7f);
					}
					else
					{
						TEM|=unchecked((sbyte)0x80);
					}
					
					string b_1 = string.Format(Format, TEM);
					if(RB_BUFFERED.Checked){
						b_0 = string.Format(Format, (sbyte)(tem+1));
						b_3 = string.Format(Format, (sbyte)1);
					}
					Object[] data_input = new Object[]{"OUTPUT",b_0,b_1,b_3,b_4,b_5};
					DATA_GRID.Rows.Add(data_input);						
						break;
						
					} 
					
					case FEATURE_ITEM_FILED:
					{
					// FEATURE follows the same flag and Buffered rules as INPUT and OUTPUT, with
					// its own base prefix.
					tem=(sbyte)(hid_items->Start_Bit_ofsset[item_type]+1);
					string b_0 = string.Format(Format, tem);
					TEM=0;
					if(!RB_DATA.Checked){
						TEM|=0x1;
					}

					if(RB_ARRAY.Checked){
						TEM &= ~(0x1<<1);
					}
					else
					{
						TEM|=(0x1<<1);
					}

					if(RB_ABSOLUTE.Checked){
						TEM &= ~(0x1<<2);
					}
					else
					{
						TEM|=(0x1<<2);
					}

					if(RB_NO_WRAP.Checked){
						TEM &= ~(0x1<<3);						
					}
					else
					{
						TEM|=(0x1<<3);
					}

					if(RB_LINEAR.Checked){
						TEM &= ~(0x1<<4);
					}
					else
					{
						TEM|=(0x1<<4);
					}

					if(RB_PREFERRED_STATE.Checked){
						TEM &= ~(0x1<<5); 
					}
					else
					{
						TEM|=(0x1<<5);
					}

					if(RB_NO_NULL_POSITION.Checked){
						TEM &= ~(0x1<<6);
					}
					else
					{
						TEM|=(0x1<<6);
					}

					if(RB_NON_VOLATILE.Checked){
						TEM &= (0x7f);
					}
					else
					{
						TEM|=unchecked((sbyte)0x80);
					}
					
					string b_1 = string.Format(Format, TEM);
					if(RB_BUFFERED.Checked){
						b_0 = string.Format(Format, (sbyte)(tem+1));
						b_3 = string.Format(Format, (sbyte)1);
					}
					Object[] data_input = new Object[]{"FEATURE",b_0,b_1,b_3,b_4,b_5};
					DATA_GRID.Rows.Add(data_input);						
						break;
						
					}
					case COLLECTION_FILED:
					{
						// The name and the data byte both come from offset_collecion_id, set by
						// the listBox2 pick. The data byte is that row's entry in
						// collection_item->value, not the row number itself.
						string collection_name = new string(collection_item->offset+collection_item->offset_collecion_id*HID_NAME_SIZE);
						tem=(sbyte)(hid_items->Start_Bit_ofsset[item_type]+1);
						TEM=(sbyte)collection_item->value[collection_item->offset_collecion_id]; 
						string c=string.Format(Format, tem);
						b_2=string.Format(Format, TEM); 
						Object[] data_COLLECTION = new Object[]{"COLLECTION("+collection_name+")",c,b_2,b_3,b_4,b_5};
						DATA_GRID.Rows.Add(data_COLLECTION);
						break;
					}
					case END_COLLECTION_FILED:
					{
						// End collection carries no data. The base prefix is used with size code
						// 0, and all byte columns stay empty.
						tem=(sbyte)hid_items->Start_Bit_ofsset[item_type];
						string c=string.Format(Format, tem);
						Object[] data_COLLECTION = new Object[]{"END_COLLECTION",c,b_2,b_3,b_4,b_5};
						DATA_GRID.Rows.Add(data_COLLECTION);
						break;
					}
				}
			}
		}
		
		    /// <summary>
		    /// Writes the grid twice. textfile.ods gets the cells of every column joined by
		    /// semicolons. REPORT.txt gets the byte columns in hex, each row's label as a trailing
		    /// comment, and a total byte count. Both paths are relative to the working directory,
		    /// and each export overwrites them.
		    /// </summary>
		    private void export_data_grid(System.Windows.Forms.DataGridView DataGrid)     //  Creating our datagridview transfer function
    {
        // DESC plus five byte columns gives six columns. CountRow includes the grid's blank new
        // row.
        int CountColumns = DataGrid.ColumnCount;     //  Number of Columns in datagridview   

        int CountRow = DataGrid.RowCount;   //  Row Count Var

		// byte_lenght counts every nonempty byte cell over all rows, prefix included, so it is the
		// descriptor length in bytes. For example, a row with a prefix and two data bytes adds 3,
		// and an empty grid ends at 0.
		int byte_lenght=0;
		const string myDelimiter = ";";   //  Delimiter
		string Format = "0x{0,0:X2}";
		string equl_series="     ";
		string row_end_series=",";
		string EMPTY_CHECK="";
		string cell; 
        System.IO.StreamWriter sw = new System.IO.StreamWriter("textfile.ods"); // This is the location you want to save the ODS file to
        string StringToWriteODS = ""; // Our export string for ODS
		for (int RowCounter = 0; RowCounter < CountRow - 1; RowCounter++)     // The last row is the blank new row
        {
            StringToWriteODS = "";
            for (int ColCounter = 0; ColCounter < CountColumns; ColCounter++)
            {
                try
                {
                    // Empty byte cells still add an empty field, so each line ends with a
                    // semicolon after the BYTE4 cell.
                    StringToWriteODS += DataGrid.Rows[RowCounter].Cells[ColCounter].Value.ToString() + myDelimiter;     //  We write string 
                }
                catch (Exception)    //  Cells without a value are skipped
                {
                }
            }
            sw.WriteLine(StringToWriteODS);     //  After all cells are written we write a newline...
        }
        sw.Close();     // ...and close our streamwriter
		System.IO.StreamWriter SW = new System.IO.StreamWriter("REPORT.txt"); 
		for (int RowCounter = 0; RowCounter < CountRow - 1; RowCounter++)     // The last row is the blank new row
        {
            StringToWriteODS = "";

            // Starts at column 1 so DESC is left out of the byte listing; it is added after the
            // bytes as a comment instead.
            for (int ColCounter = 1; ColCounter < CountColumns; ColCounter++)
            {
                try
                {
					cell=DataGrid.Rows[RowCounter].Cells[ColCounter].Value.ToString();
                    
					// An empty cell becomes five spaces, the width of '0xNN,', which keeps the
					// comment column aligned. For example, a row with two bytes writes two '0xNN,'
					// fields and then fifteen spaces.
					if(String.Compare(cell,EMPTY_CHECK)!=0)
					{
                    StringToWriteODS += cell + row_end_series;     //  We write string 
                    byte_lenght=byte_lenght+1;
					}
                    
					else
					{
						StringToWriteODS +=equl_series;     
					}
                }
                catch (System.Exception)    //  Cells without a value are skipped
                 {
                 }
            }
			// The row number prints in hex with at least two digits, for example row 10 as [0x0A].
			// Convert.ToString turns a null label into an empty string.
			StringToWriteODS +=("//   "+"["+String.Format(Format, RowCounter)+"]"+Convert.ToString(DataGrid.Rows[RowCounter].Cells[0].Value));
            
			SW.WriteLine(StringToWriteODS);     //  After all cells are written we write a newline...
        }
		// Two lines holding one space each separate the item rows from the size footer.
		StringToWriteODS =" ";
			SW.WriteLine(StringToWriteODS);
		 	SW.WriteLine(StringToWriteODS);
			SW.WriteLine("//------------------------------------------------------- ");
			SW.WriteLine("//                    REPORT SIZE                         ");	
			// The total uses the same format, so counts above 255 print with three or more digits,
			// for example 300 as 0x12C.
			StringToWriteODS = ("//   "+"["+String.Format(Format, byte_lenght)+"]");
			SW.WriteLine(StringToWriteODS);	
        SW.Close();     // ...and close our streamwriter
    }
	

		/////////
        /////////
        /////////
        ////  BUTTON TO EXPORT HID REPORT INTO FILE
        ////////
        ////////
		////////
		
        private void button3_Click(object sender, System.EventArgs e)
        {
		 // Exports the rows currently in DATA_GRID, including any cells edited by hand in the
		 // grid.
		 export_data_grid(DATA_GRID);   
        }

		private void button2_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Removes the row that holds the current cell. With no current cell, or when that
				// row is the grid's blank new row, the call throws and the catch leaves the grid
				// unchanged.
				DATA_GRID.Rows.RemoveAt(DATA_GRID.CurrentCell.RowIndex);
			}
			catch(Exception)
			{
				
			}
		}


	}
}
