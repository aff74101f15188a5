/*
 * Lets the user choose a serial port and baud rate, open and close SerialPort1 with 8 data bits,
 * no parity and one stop bit, and send typed text ending in '#'. Form1_Load fills the port and
 * baud lists. btnConnect_Click opens the port and, only when Open succeeds, enables the command
 * controls, sets the status label and starts Timer1. btnDisconnect_Click reverses each of those
 * steps. The many wrapper properties hold the form's controls. The Button and CheckBox setters
 * also move the event handler from the old control to the new one, so handlers follow whichever
 * control is currently assigned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace INT_Enjoy
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Backing field for the TextBox39 property; every control below uses the same pair of a
		/// private field and an internal virtual property.
		/// </summary>
		private TextBox _TextBox39;
		internal virtual TextBox TextBox39
		{
			get
			{
				return _TextBox39;
			}
			// Synchronized makes the setter lock the form instance, so two assignments cannot
			// interleave; the getter takes no lock and reads the field directly.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox39 = value;
			}
		}
		private TextBox _TextBox38;
		internal virtual TextBox TextBox38
		{
			get
			{
				return _TextBox38;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox38 = value;
			}
		}
		private TextBox _TextBox37;
		internal virtual TextBox TextBox37
		{
			get
			{
				return _TextBox37;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox37 = value;
			}
		}
		private Label _Label44;
		internal virtual Label Label44
		{
			get
			{
				return _Label44;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label44 = value;
			}
		}
		private Label _Label43;
		internal virtual Label Label43
		{
			get
			{
				return _Label43;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label43 = value;
			}
		}
		private Label _Label42;
		internal virtual Label Label42
		{
			get
			{
				return _Label42;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label42 = value;
			}
		}
		private Label _Label41;
		internal virtual Label Label41
		{
			get
			{
				return _Label41;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label41 = value;
			}
		}
		private Label _Label40;
		internal virtual Label Label40
		{
			get
			{
				return _Label40;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label40 = value;
			}
		}
		private Label _Label39;
		internal virtual Label Label39
		{
			get
			{
				return _Label39;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label39 = value;
			}
		}
		/// <summary>
		/// GroupBox1 is the one group box that btnConnect_Click enables and btnDisconnect_Click
		/// disables, so the controls inside it follow the port's open state.
		/// </summary>
		private GroupBox _GroupBox1;
		internal virtual GroupBox GroupBox1
		{
			get
			{
				return _GroupBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox1 = value;
			}
		}
		private TextBox _TextBox49;
		internal virtual TextBox TextBox49
		{
			get
			{
				return _TextBox49;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox49 = value;
			}
		}
		private TextBox _TextBox48;
		internal virtual TextBox TextBox48
		{
			get
			{
				return _TextBox48;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox48 = value;
			}
		}
		private TextBox _TextBox47;
		internal virtual TextBox TextBox47
		{
			get
			{
				return _TextBox47;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox47 = value;
			}
		}
		private TextBox _TextBox46;
		internal virtual TextBox TextBox46
		{
			get
			{
				return _TextBox46;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox46 = value;
			}
		}
		private TextBox _TextBox45;
		internal virtual TextBox TextBox45
		{
			get
			{
				return _TextBox45;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox45 = value;
			}
		}
		private TextBox _TextBox44;
		internal virtual TextBox TextBox44
		{
			get
			{
				return _TextBox44;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox44 = value;
			}
		}
		private TextBox _TextBox43;
		internal virtual TextBox TextBox43
		{
			get
			{
				return _TextBox43;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox43 = value;
			}
		}
		private Label _Label51;
		internal virtual Label Label51
		{
			get
			{
				return _Label51;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label51 = value;
			}
		}
		private Label _Label50;
		internal virtual Label Label50
		{
			get
			{
				return _Label50;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label50 = value;
			}
		}
		private Label _Label49;
		internal virtual Label Label49
		{
			get
			{
				return _Label49;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label49 = value;
			}
		}
		private Label _Label48;
		internal virtual Label Label48
		{
			get
			{
				return _Label48;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label48 = value;
			}
		}
		private Label _Label47;
		internal virtual Label Label47
		{
			get
			{
				return _Label47;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label47 = value;
			}
		}
		private Label _Label46;
		internal virtual Label Label46
		{
			get
			{
				return _Label46;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label46 = value;
			}
		}
		private Label _Label45;
		internal virtual Label Label45
		{
			get
			{
				return _Label45;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label45 = value;
			}
		}
		private Button _Button9;
		internal virtual Button Button9
		{
			get
			{
				return _Button9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// A delegate built from the same method on the same form compares equal to the one
				// attached earlier, which is why the -= on the old button below actually detaches
				// it.
				EventHandler obj = Button9_Click;
				// The handler comes off the old button before the field changes, so a replaced
				// button stops raising Button9_Click; assigning null leaves no button wired.
				if (_Button9 != null)
				{
					_Button9.Click -= obj;
				}
				_Button9 = value;
				if (_Button9 != null)
				{
					// Attaching only after the field holds the new button means each assigned
					// button carries exactly one Button9_Click subscription, even when the setter
					// runs several times.
					_Button9.Click += obj;
				}
			}
		}
		/// <summary>
		/// Label52 shows the connection state; the connect and disconnect handlers are the only
		/// code here that writes "Connection: ON" or "Connection: OFF" into it.
		/// </summary>
		private Label _Label52;
		internal virtual Label Label52
		{
			get
			{
				return _Label52;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label52 = value;
			}
		}
		private CheckBox _CheckBox1;
		internal virtual CheckBox CheckBox1
		{
			get
			{
				return _CheckBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same rewiring as the button setters, but on CheckedChanged: the old checkbox is
				// unhooked and the new one hooked, so CheckBox1_CheckedChanged always listens to
				// the current control.
				EventHandler obj = CheckBox1_CheckedChanged;
				if (_CheckBox1 != null)
				{
					_CheckBox1.CheckedChanged -= obj;
				}
				_CheckBox1 = value;
				if (_CheckBox1 != null)
				{
					_CheckBox1.CheckedChanged += obj;
				}
			}
		}
		/// <summary>
		/// Button10 is turned on and off together with the port, so its click handler normally runs
		/// only while SerialPort1 is open.
		/// </summary>
		private Button _Button10;
		internal virtual Button Button10
		{
			get
			{
				return _Button10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button10_Click;
				if (_Button10 != null)
				{
					_Button10.Click -= obj;
				}
				_Button10 = value;
				if (_Button10 != null)
				{
					_Button10.Click += obj;
				}
			}
		}
		private Button _Button12;
		internal virtual Button Button12
		{
			get
			{
				return _Button12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button12_Click;
				if (_Button12 != null)
				{
					_Button12.Click -= obj;
				}
				_Button12 = value;
				if (_Button12 != null)
				{
					_Button12.Click += obj;
				}
			}
		}
		private Button _Button11;
		internal virtual Button Button11
		{
			get
			{
				return _Button11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button11_Click;
				if (_Button11 != null)
				{
					_Button11.Click -= obj;
				}
				_Button11 = value;
				if (_Button11 != null)
				{
					_Button11.Click += obj;
				}
			}
		}
		private Button _Button13;
		internal virtual Button Button13
		{
			get
			{
				return _Button13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button13_Click;
				if (_Button13 != null)
				{
					_Button13.Click -= obj;
				}
				_Button13 = value;
				if (_Button13 != null)
				{
					_Button13.Click += obj;
				}
			}
		}
		private Button _Button14;
		internal virtual Button Button14
		{
			get
			{
				return _Button14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button14_Click;
				if (_Button14 != null)
				{
					_Button14.Click -= obj;
				}
				_Button14 = value;
				if (_Button14 != null)
				{
					_Button14.Click += obj;
				}
			}
		}
		private Button _Button15;
		internal virtual Button Button15
		{
			get
			{
				return _Button15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button15_Click;
				if (_Button15 != null)
				{
					_Button15.Click -= obj;
				}
				_Button15 = value;
				if (_Button15 != null)
				{
					_Button15.Click += obj;
				}
			}
		}
		/// <summary>
		/// Unlike the buttons, ComboBox1 is stored with no handler attached, so selecting an item
		/// raises no code in this form.
		/// </summary>
		private ComboBox _ComboBox1;
		internal virtual ComboBox ComboBox1
		{
			get
			{
				return _ComboBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ComboBox1 = value;
			}
		}
		private Button _Button16;
		internal virtual Button Button16
		{
			get
			{
				return _Button16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button16_Click;
				if (_Button16 != null)
				{
					_Button16.Click -= obj;
				}
				_Button16 = value;
				if (_Button16 != null)
				{
					_Button16.Click += obj;
				}
			}
		}
		private TextBox _TextBox50;
		internal virtual TextBox TextBox50
		{
			get
			{
				return _TextBox50;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox50 = value;
			}
		}
		private Button _Button17;
		internal virtual Button Button17
		{
			get
			{
				return _Button17;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button17_Click;
				if (_Button17 != null)
				{
					_Button17.Click -= obj;
				}
				_Button17 = value;
				if (_Button17 != null)
				{
					_Button17.Click += obj;
				}
			}
		}
		private TextBox _TextBox51;
		internal virtual TextBox TextBox51
		{
			get
			{
				return _TextBox51;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox51 = value;
			}
		}
		private Button _Button18;
		internal virtual Button Button18
		{
			get
			{
				return _Button18;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button18_Click;
				if (_Button18 != null)
				{
					_Button18.Click -= obj;
				}
				_Button18 = value;
				if (_Button18 != null)
				{
					_Button18.Click += obj;
				}
			}
		}
		private Button _Button19;
		internal virtual Button Button19
		{
			get
			{
				return _Button19;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button19_Click;
				if (_Button19 != null)
				{
					_Button19.Click -= obj;
				}
				_Button19 = value;
				if (_Button19 != null)
				{
					_Button19.Click += obj;
				}
			}
		}
		private GroupBox _GroupBox2;
		internal virtual GroupBox GroupBox2
		{
			get
			{
				return _GroupBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox2 = value;
			}
		}
		private Label _Label53;
		internal virtual Label Label53
		{
			get
			{
				return _Label53;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label53 = value;
			}
		}
		private TextBox _TextBox55;
		internal virtual TextBox TextBox55
		{
			get
			{
				return _TextBox55;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox55 = value;
			}
		}
		private TextBox _TextBox54;
		internal virtual TextBox TextBox54
		{
			get
			{
				return _TextBox54;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox54 = value;
			}
		}
		private TextBox _TextBox53;
		internal virtual TextBox TextBox53
		{
			get
			{
				return _TextBox53;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox53 = value;
			}
		}
		private TextBox _TextBox52;
		internal virtual TextBox TextBox52
		{
			get
			{
				return _TextBox52;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox52 = value;
			}
		}
		private Button _Button23;
		internal virtual Button Button23
		{
			get
			{
				return _Button23;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button23_Click;
				if (_Button23 != null)
				{
					_Button23.Click -= obj;
				}
				_Button23 = value;
				if (_Button23 != null)
				{
					_Button23.Click += obj;
				}
			}
		}
		private Button _Button22;
		internal virtual Button Button22
		{
			get
			{
				return _Button22;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button22_Click;
				if (_Button22 != null)
				{
					_Button22.Click -= obj;
				}
				_Button22 = value;
				if (_Button22 != null)
				{
					_Button22.Click += obj;
				}
			}
		}
		private Button _Button21;
		internal virtual Button Button21
		{
			get
			{
				return _Button21;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button21_Click;
				if (_Button21 != null)
				{
					_Button21.Click -= obj;
				}
				_Button21 = value;
				if (_Button21 != null)
				{
					_Button21.Click += obj;
				}
			}
		}
		private Button _Button20;
		internal virtual Button Button20
		{
			get
			{
				return _Button20;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button20_Click;
				if (_Button20 != null)
				{
					_Button20.Click -= obj;
				}
				_Button20 = value;
				if (_Button20 != null)
				{
					_Button20.Click += obj;
				}
			}
		}
		private GroupBox _GroupBox3;
		internal virtual GroupBox GroupBox3
		{
			get
			{
				return _GroupBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox3 = value;
			}
		}
		private Label _Label54;
		internal virtual Label Label54
		{
			get
			{
				return _Label54;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label54 = value;
			}
		}
		private Label _Label55;
		internal virtual Label Label55
		{
			get
			{
				return _Label55;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label55 = value;
			}
		}
		private GroupBox _GroupBox4;
		internal virtual GroupBox GroupBox4
		{
			get
			{
				return _GroupBox4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox4 = value;
			}
		}
		private Button _Button26;
		internal virtual Button Button26
		{
			get
			{
				return _Button26;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button26_Click;
				if (_Button26 != null)
				{
					_Button26.Click -= obj;
				}
				_Button26 = value;
				if (_Button26 != null)
				{
					_Button26.Click += obj;
				}
			}
		}
		private Button _Button25;
		internal virtual Button Button25
		{
			get
			{
				return _Button25;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button25_Click;
				if (_Button25 != null)
				{
					_Button25.Click -= obj;
				}
				_Button25 = value;
				if (_Button25 != null)
				{
					_Button25.Click += obj;
				}
			}
		}
		private Button _Button24;
		internal virtual Button Button24
		{
			get
			{
				return _Button24;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button24_Click;
				if (_Button24 != null)
				{
					_Button24.Click -= obj;
				}
				_Button24 = value;
				if (_Button24 != null)
				{
					_Button24.Click += obj;
				}
			}
		}
		private Label _Label57;
		internal virtual Label Label57
		{
			get
			{
				return _Label57;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label57 = value;
			}
		}
		private TextBox _TextBox57;
		internal virtual TextBox TextBox57
		{
			get
			{
				return _TextBox57;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox57 = value;
			}
		}
		private TextBox _TextBox56;
		internal virtual TextBox TextBox56
		{
			get
			{
				return _TextBox56;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox56 = value;
			}
		}
		private Label _Label56;
		internal virtual Label Label56
		{
			get
			{
				return _Label56;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label56 = value;
			}
		}
		private TextBox _TextBox59;
		internal virtual TextBox TextBox59
		{
			get
			{
				return _TextBox59;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox59 = value;
			}
		}
		private TextBox _TextBox58;
		internal virtual TextBox TextBox58
		{
			get
			{
				return _TextBox58;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox58 = value;
			}
		}
		private Button _Button28;
		internal virtual Button Button28
		{
			get
			{
				return _Button28;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button28_Click;
				if (_Button28 != null)
				{
					_Button28.Click -= obj;
				}
				_Button28 = value;
				if (_Button28 != null)
				{
					_Button28.Click += obj;
				}
			}
		}
		private Button _Button27;
		internal virtual Button Button27
		{
			get
			{
				return _Button27;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button27_Click;
				if (_Button27 != null)
				{
					_Button27.Click -= obj;
				}
				_Button27 = value;
				if (_Button27 != null)
				{
					_Button27.Click += obj;
				}
			}
		}
		private Label _Label58;
		internal virtual Label Label58
		{
			get
			{
				return _Label58;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label58 = value;
			}
		}
		private TextBox _TextBox60;
		internal virtual TextBox TextBox60
		{
			get
			{
				return _TextBox60;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox60 = value;
			}
		}
		private Label _Label59;
		internal virtual Label Label59
		{
			get
			{
				return _Label59;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label59 = value;
			}
		}
		private TextBox _TextBox61;
		internal virtual TextBox TextBox61
		{
			get
			{
				return _TextBox61;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox61 = value;
			}
		}
		private Label _Label60;
		internal virtual Label Label60
		{
			get
			{
				return _Label60;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label60 = value;
			}
		}
		private TextBox _TextBox62;
		internal virtual TextBox TextBox62
		{
			get
			{
				return _TextBox62;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox62 = value;
			}
		}
		private TextBox _TextBox63;
		internal virtual TextBox TextBox63
		{
			get
			{
				return _TextBox63;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox63 = value;
			}
		}
		private Label _Label61;
		internal virtual Label Label61
		{
			get
			{
				return _Label61;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label61 = value;
			}
		}
		private GroupBox _GroupBox5;
		internal virtual GroupBox GroupBox5
		{
			get
			{
				return _GroupBox5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox5 = value;
			}
		}
		private Button _Button29;
		internal virtual Button Button29
		{
			get
			{
				return _Button29;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button29_Click;
				if (_Button29 != null)
				{
					_Button29.Click -= obj;
				}
				_Button29 = value;
				if (_Button29 != null)
				{
					_Button29.Click += obj;
				}
			}
		}
		private Button _Button30;
		internal virtual Button Button30
		{
			get
			{
				return _Button30;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button30_Click;
				if (_Button30 != null)
				{
					_Button30.Click -= obj;
				}
				_Button30 = value;
				if (_Button30 != null)
				{
					_Button30.Click += obj;
				}
			}
		}
		private Button _Button32;
		internal virtual Button Button32
		{
			get
			{
				return _Button32;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button32_Click;
				if (_Button32 != null)
				{
					_Button32.Click -= obj;
				}
				_Button32 = value;
				if (_Button32 != null)
				{
					_Button32.Click += obj;
				}
			}
		}
		private Button _Button31;
		internal virtual Button Button31
		{
			get
			{
				return _Button31;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button31_Click;
				if (_Button31 != null)
				{
					_Button31.Click -= obj;
				}
				_Button31 = value;
				if (_Button31 != null)
				{
					_Button31.Click += obj;
				}
			}
		}
		private Button _Button33;
		internal virtual Button Button33
		{
			get
			{
				return _Button33;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button33_Click;
				if (_Button33 != null)
				{
					_Button33.Click -= obj;
				}
				_Button33 = value;
				if (_Button33 != null)
				{
					_Button33.Click += obj;
				}
			}
		}
		private TextBox _TextBox64;
		internal virtual TextBox TextBox64
		{
			get
			{
				return _TextBox64;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox64 = value;
			}
		}
		private Label _Label62;
		internal virtual Label Label62
		{
			get
			{
				return _Label62;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label62 = value;
			}
		}
		
		/// <summary>
		/// Fills the port and baud lists and selects defaults, so that btnConnect_Click can read
		/// usable values from cmbPort.Text and cmbBaud.Text.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			// ComPort is kept as a field holding the port names found at load time; ports plugged
			// in later do not appear until the form loads again.
			ComPort = SerialPort.GetPortNames();
			// The baud rates are added as boxed integers, not strings; the text shown is their
			// ToString form, which Conversions.ToInteger turns back into a number on connect.
			cmbBaud.Items.Add(9600);
			cmbBaud.Items.Add(19200);
			cmbBaud.Items.Add(38400);
			cmbBaud.Items.Add(57600);
			cmbBaud.Items.Add(115200);
			// UBound returns the last index, so the inclusive bound visits every name: three ports
			// give UBound 2 and x runs 0, 1, 2. With no ports the array is empty, UBound is -1 and
			// the loop body never runs.
			for (int x = 0; x <= Information.UBound(ComPort, 1); x++)
			{
				cmbPort.Items.Add(ComPort[x]);
			}
			// Without this guard, Items[0] would throw on a machine with no serial ports; in that
			// case cmbPort is left blank and connecting fails later with a message box.
			if (cmbPort.Items.Count > 0)
			{
				cmbPort.Text = Conversions.ToString(cmbPort.Items[0]);
			}
			// cmbBaud always holds the five rates added above, so Items[0] exists and the default
			// baud becomes 9600.
			cmbBaud.Text = Conversions.ToString(cmbBaud.Items[0]);
			// No port is open yet, so disconnecting is disabled until a successful connect.
			btnDisconnect.Enabled = false;
		}
		
		/// <summary>
		/// Copies the chosen settings into SerialPort1 and opens it. Every failure, whether an
		/// empty or unknown port name, baud text that is not a number, or a port held by another
		/// program, lands in the catch block. The handler then returns before any control is
		/// enabled, so the form stays in its disconnected state.
		/// </summary>
		private void btnConnect_Click(object sender, EventArgs e)
		{
			try
			{
				SerialPort1.PortName = cmbPort.Text;
				// Conversions.ToInteger throws on text such as "fast", because the user can type
				// into cmbBaud; that exception is caught below like an open failure.
				SerialPort1.BaudRate = Conversions.ToInteger(cmbBaud.Text);
				SerialPort1.Parity = Parity.None;
				SerialPort1.StopBits = StopBits.One;
				SerialPort1.DataBits = 8;
				// Open is the last step, so the port opens with all five settings already applied.
				SerialPort1.Open();
			}
			catch (Exception ex)
			{
				// Records the exception in the Visual Basic runtime's Err state, shows the
				// message, then clears that state again before returning.
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical);
				ProjectData.ClearProjectError();
				// Returning here is what keeps the enable steps below from running when the port
				// did not open.
				return;
			}
			// The enable list here must stay the mirror of the disable list in
			// btnDisconnect_Click, or a control could stay usable after the port closes.
			btnConnect.Enabled = false;
			btnDisconnect.Enabled = true;
			btnSend.Enabled = true;
			
			Button2.Enabled = true;
			Button3.Enabled = true;
			Button4.Enabled = true;
			Button5.Enabled = true;
			Button6.Enabled = true;
			Button10.Enabled = true;
			
			GroupBox1.Enabled = true;
			TabControl1.Enabled = true;
			TabControl2.Enabled = true;
			
			CheckBox1.Enabled = true;
			
			Label52.Text = "Connection: ON";
			// Timer1 runs only between a successful connect and a disconnect, so its tick work
			// happens only while the port is open.
			Timer1.Enabled = true;
		}
		
		/// <summary>
		/// Closes the port and returns every control that btnConnect_Click enabled to its disabled
		/// state, so commands cannot be sent to a closed port.
		/// </summary>
		private void btnDisconnect_Click(object sender, EventArgs e)
		{
			// The port is closed before the controls are disabled; btnConnect is enabled again so
			// the same or another port can be opened.
			SerialPort1.Close();
			btnConnect.Enabled = true;
			btnDisconnect.Enabled = false;
			btnSend.Enabled = false;
			
			Button2.Enabled = false;
			Button3.Enabled = false;
			Button4.Enabled = false;
			Button5.Enabled = false;
			Button6.Enabled = false;
			Button10.Enabled = false;
			
			GroupBox1.Enabled = false;
			TabControl1.Enabled = false;
			TabControl2.Enabled = false;
			CheckBox1.Enabled = false;
			
			Label52.Text = "Connection: OFF";
			// Stopping Timer1 here matches starting it on connect, so the timer does not tick
			// against a closed port.
			Timer1.Enabled = false;
		}
		
		private void btnSend_Click(object sender, EventArgs e)
		{
			// '#' is appended as the end marker of each message, so typing "LED1" writes "LED1#".
			// SerialPort.Write throws if the port is not open; btnConnect_Click and
			// btnDisconnect_Click enable and disable btnSend with the port. Text is encoded with
			// SerialPort1.Encoding, ASCII by default.
			SerialPort1.Write(txtTransmit.Text + '#');
		}

		/// <summary>
		/// The port name follows the list only while the port is closed, because SerialPort refuses
		/// to change PortName on an open port.
		/// </summary>
		private void cmbPort_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (SerialPort1.IsOpen == false)
			{
				SerialPort1.PortName = cmbPort.Text;
			}
			else
			{
				// The combo box still shows the newly picked name while the open port keeps using
				// the old one, until the user disconnects and connects again.
				Interaction.MsgBox("Valid only if port is Closed", MsgBoxStyle.Critical);
			}
		}
	}
}
