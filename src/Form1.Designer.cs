// The controls of Form1 that src/Form1.cs does not declare, its constructor and InitializeComponent.
using System;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace INT_Enjoy
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private string[] ComPort;
		private string receivedData;

		private ComboBox _cmbPort;
		internal virtual ComboBox cmbPort
		{
			get
			{
				return _cmbPort;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = cmbPort_SelectedIndexChanged;
				if (_cmbPort != null)
				{
					_cmbPort.SelectedIndexChanged -= obj;
				}
				_cmbPort = value;
				if (_cmbPort != null)
				{
					_cmbPort.SelectedIndexChanged += obj;
				}
			}
		}
		private ComboBox _cmbBaud;
		internal virtual ComboBox cmbBaud
		{
			get
			{
				return _cmbBaud;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = cmbBaud_SelectedIndexChanged;
				if (_cmbBaud != null)
				{
					_cmbBaud.SelectedIndexChanged -= obj;
				}
				_cmbBaud = value;
				if (_cmbBaud != null)
				{
					_cmbBaud.SelectedIndexChanged += obj;
				}
			}
		}
		private Button _btnConnect;
		internal virtual Button btnConnect
		{
			get
			{
				return _btnConnect;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = btnConnect_Click;
				if (_btnConnect != null)
				{
					_btnConnect.Click -= obj;
				}
				_btnConnect = value;
				if (_btnConnect != null)
				{
					_btnConnect.Click += obj;
				}
			}
		}
		private Button _btnDisconnect;
		internal virtual Button btnDisconnect
		{
			get
			{
				return _btnDisconnect;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = btnDisconnect_Click;
				if (_btnDisconnect != null)
				{
					_btnDisconnect.Click -= obj;
				}
				_btnDisconnect = value;
				if (_btnDisconnect != null)
				{
					_btnDisconnect.Click += obj;
				}
			}
		}
		private Button _btnSend;
		internal virtual Button btnSend
		{
			get
			{
				return _btnSend;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = btnSend_Click;
				if (_btnSend != null)
				{
					_btnSend.Click -= obj;
				}
				_btnSend = value;
				if (_btnSend != null)
				{
					_btnSend.Click += obj;
				}
			}
		}
		private TextBox _txtTransmit;
		internal virtual TextBox txtTransmit
		{
			get
			{
				return _txtTransmit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtTransmit = value;
			}
		}
		private RichTextBox _rtbReceived;
		internal virtual RichTextBox rtbReceived
		{
			get
			{
				return _rtbReceived;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_rtbReceived = value;
			}
		}
		private Button _Button1;
		internal virtual Button Button1
		{
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button1_Click;
				if (_Button1 != null)
				{
					_Button1.Click -= obj;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += obj;
				}
			}
		}
		private Button _Button2;
		internal virtual Button Button2
		{
			get
			{
				return _Button2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button2_Click;
				if (_Button2 != null)
				{
					_Button2.Click -= obj;
				}
				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += obj;
				}
			}
		}
		private Button _Button3;
		internal virtual Button Button3
		{
			get
			{
				return _Button3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button3_Click;
				if (_Button3 != null)
				{
					_Button3.Click -= obj;
				}
				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += obj;
				}
			}
		}
		private Button _Button4;
		internal virtual Button Button4
		{
			get
			{
				return _Button4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button4_Click;
				if (_Button4 != null)
				{
					_Button4.Click -= obj;
				}
				_Button4 = value;
				if (_Button4 != null)
				{
					_Button4.Click += obj;
				}
			}
		}
		private Button _Button5;
		internal virtual Button Button5
		{
			get
			{
				return _Button5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button5_Click;
				if (_Button5 != null)
				{
					_Button5.Click -= obj;
				}
				_Button5 = value;
				if (_Button5 != null)
				{
					_Button5.Click += obj;
				}
			}
		}
		private Button _Button6;
		internal virtual Button Button6
		{
			get
			{
				return _Button6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button6_Click;
				if (_Button6 != null)
				{
					_Button6.Click -= obj;
				}
				_Button6 = value;
				if (_Button6 != null)
				{
					_Button6.Click += obj;
				}
			}
		}
		private Button _Button7;
		internal virtual Button Button7
		{
			get
			{
				return _Button7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button7_Click;
				if (_Button7 != null)
				{
					_Button7.Click -= obj;
				}
				_Button7 = value;
				if (_Button7 != null)
				{
					_Button7.Click += obj;
				}
			}
		}
		private Button _Button8;
		internal virtual Button Button8
		{
			get
			{
				return _Button8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button8_Click;
				if (_Button8 != null)
				{
					_Button8.Click -= obj;
				}
				_Button8 = value;
				if (_Button8 != null)
				{
					_Button8.Click += obj;
				}
			}
		}
		private TextBox _TextBox1;
		internal virtual TextBox TextBox1
		{
			get
			{
				return _TextBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox1 = value;
			}
		}
		private TextBox _TextBox2;
		internal virtual TextBox TextBox2
		{
			get
			{
				return _TextBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox2 = value;
			}
		}
		private TextBox _TextBox3;
		internal virtual TextBox TextBox3
		{
			get
			{
				return _TextBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox3 = value;
			}
		}
		private TextBox _TextBox4;
		internal virtual TextBox TextBox4
		{
			get
			{
				return _TextBox4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox4 = value;
			}
		}
		private TextBox _TextBox5;
		internal virtual TextBox TextBox5
		{
			get
			{
				return _TextBox5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox5 = value;
			}
		}
		private TextBox _TextBox6;
		internal virtual TextBox TextBox6
		{
			get
			{
				return _TextBox6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox6 = value;
			}
		}
		private TextBox _TextBox7;
		internal virtual TextBox TextBox7
		{
			get
			{
				return _TextBox7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox7 = value;
			}
		}
		private TextBox _TextBox8;
		internal virtual TextBox TextBox8
		{
			get
			{
				return _TextBox8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox8 = value;
			}
		}
		private TextBox _TextBox9;
		internal virtual TextBox TextBox9
		{
			get
			{
				return _TextBox9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox9 = value;
			}
		}
		private TextBox _TextBox10;
		internal virtual TextBox TextBox10
		{
			get
			{
				return _TextBox10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox10 = value;
			}
		}
		private TextBox _TextBox11;
		internal virtual TextBox TextBox11
		{
			get
			{
				return _TextBox11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox11 = value;
			}
		}
		private TextBox _TextBox12;
		internal virtual TextBox TextBox12
		{
			get
			{
				return _TextBox12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox12 = value;
			}
		}
		private TextBox _TextBox13;
		internal virtual TextBox TextBox13
		{
			get
			{
				return _TextBox13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox13 = value;
			}
		}
		private TextBox _TextBox14;
		internal virtual TextBox TextBox14
		{
			get
			{
				return _TextBox14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox14 = value;
			}
		}
		private TextBox _TextBox15;
		internal virtual TextBox TextBox15
		{
			get
			{
				return _TextBox15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox15 = value;
			}
		}
		private TextBox _TextBox16;
		internal virtual TextBox TextBox16
		{
			get
			{
				return _TextBox16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox16 = value;
			}
		}
		private TextBox _TextBox17;
		internal virtual TextBox TextBox17
		{
			get
			{
				return _TextBox17;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox17 = value;
			}
		}
		private TextBox _TextBox18;
		internal virtual TextBox TextBox18
		{
			get
			{
				return _TextBox18;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox18 = value;
			}
		}
		private TextBox _TextBox19;
		internal virtual TextBox TextBox19
		{
			get
			{
				return _TextBox19;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox19 = value;
			}
		}
		private TextBox _TextBox20;
		internal virtual TextBox TextBox20
		{
			get
			{
				return _TextBox20;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox20 = value;
			}
		}
		private TextBox _TextBox21;
		internal virtual TextBox TextBox21
		{
			get
			{
				return _TextBox21;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox21 = value;
			}
		}
		private TextBox _TextBox22;
		internal virtual TextBox TextBox22
		{
			get
			{
				return _TextBox22;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox22 = value;
			}
		}
		private TextBox _TextBox23;
		internal virtual TextBox TextBox23
		{
			get
			{
				return _TextBox23;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox23 = value;
			}
		}
		private TextBox _TextBox24;
		internal virtual TextBox TextBox24
		{
			get
			{
				return _TextBox24;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox24 = value;
			}
		}
		private TextBox _TextBox25;
		internal virtual TextBox TextBox25
		{
			get
			{
				return _TextBox25;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox25 = value;
			}
		}
		private TextBox _TextBox26;
		internal virtual TextBox TextBox26
		{
			get
			{
				return _TextBox26;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox26 = value;
			}
		}
		private TextBox _TextBox27;
		internal virtual TextBox TextBox27
		{
			get
			{
				return _TextBox27;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox27 = value;
			}
		}
		private TextBox _TextBox28;
		internal virtual TextBox TextBox28
		{
			get
			{
				return _TextBox28;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox28 = value;
			}
		}
		private TextBox _TextBox29;
		internal virtual TextBox TextBox29
		{
			get
			{
				return _TextBox29;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox29 = value;
			}
		}
		private TextBox _TextBox30;
		internal virtual TextBox TextBox30
		{
			get
			{
				return _TextBox30;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox30 = value;
			}
		}
		private TextBox _TextBox31;
		internal virtual TextBox TextBox31
		{
			get
			{
				return _TextBox31;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox31 = value;
			}
		}
		private TextBox _TextBox32;
		internal virtual TextBox TextBox32
		{
			get
			{
				return _TextBox32;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox32 = value;
			}
		}
		private TextBox _TextBox33;
		internal virtual TextBox TextBox33
		{
			get
			{
				return _TextBox33;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox33 = value;
			}
		}
		private TextBox _TextBox34;
		internal virtual TextBox TextBox34
		{
			get
			{
				return _TextBox34;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox34 = value;
			}
		}
		private TextBox _TextBox35;
		internal virtual TextBox TextBox35
		{
			get
			{
				return _TextBox35;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox35 = value;
			}
		}
		private TextBox _TextBox36;
		internal virtual TextBox TextBox36
		{
			get
			{
				return _TextBox36;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox36 = value;
			}
		}
		private TextBox _TextBox40;
		internal virtual TextBox TextBox40
		{
			get
			{
				return _TextBox40;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox40 = value;
			}
		}
		private TextBox _TextBox41;
		internal virtual TextBox TextBox41
		{
			get
			{
				return _TextBox41;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox41 = value;
			}
		}
		private TextBox _TextBox42;
		internal virtual TextBox TextBox42
		{
			get
			{
				return _TextBox42;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox42 = value;
			}
		}
		private TabControl _TabControl1;
		internal virtual TabControl TabControl1
		{
			get
			{
				return _TabControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabControl1 = value;
			}
		}
		private TabControl _TabControl2;
		internal virtual TabControl TabControl2
		{
			get
			{
				return _TabControl2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabControl2 = value;
			}
		}
		private SerialPort _SerialPort1;
		internal virtual SerialPort SerialPort1
		{
			get
			{
				return _SerialPort1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_SerialPort1 = value;
			}
		}
		private Timer _Timer1;
		internal virtual Timer Timer1
		{
			get
			{
				return _Timer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Timer1_Tick;
				if (_Timer1 != null)
				{
					_Timer1.Tick -= obj;
				}
				_Timer1 = value;
				if (_Timer1 != null)
				{
					_Timer1.Tick += obj;
				}
			}
		}

		public Form1()
		{
			Load += Form1_Load;
			InitializeComponent();
		}

		private static T Place<T>(T control, Control parent, int x, int y, int width, string text = "") where T : Control
		{
			control.SetBounds(x, y, width, control.Height);
			control.Text = text;
			parent.Controls.Add(control);
			return control;
		}

		private void InitializeComponent()
		{
			Text = "INT_Enjoy";
			ClientSize = new Size(1000, 720);
			SerialPort1 = new SerialPort();
			Timer1 = new Timer();
			
			cmbPort = Place(new ComboBox(), this, 12, 12, 120);
			cmbBaud = Place(new ComboBox(), this, 138, 12, 90);
			btnConnect = Place(new Button(), this, 236, 11, 80, "Connect");
			btnDisconnect = Place(new Button(), this, 322, 11, 80, "Disconnect");
			Label52 = Place(new Label(), this, 410, 16, 120);
			CheckBox1 = Place(new CheckBox(), this, 540, 13, 20);
			
			TextBox1 = Place(new TextBox(), this, 12, 48, 80);
			TextBox2 = Place(new TextBox(), this, 96, 48, 25);
			TextBox3 = Place(new TextBox(), this, 125, 48, 30);
			TextBox4 = Place(new TextBox(), this, 159, 48, 30);
			TextBox5 = Place(new TextBox(), this, 193, 48, 25);
			TextBox6 = Place(new TextBox(), this, 222, 48, 25);
			TextBox7 = Place(new TextBox(), this, 251, 48, 30);
			TextBox8 = Place(new TextBox(), this, 285, 48, 25);
			TextBox9 = Place(new TextBox(), this, 314, 48, 30);
			Label58 = Place(new Label(), this, 350, 51, 50, "GC1 10");
			TextBox60 = Place(new TextBox(), this, 404, 48, 35);
			TextBox18 = Place(new TextBox(), this, 12, 75, 80);
			TextBox17 = Place(new TextBox(), this, 96, 75, 25);
			TextBox16 = Place(new TextBox(), this, 125, 75, 30);
			TextBox15 = Place(new TextBox(), this, 159, 75, 30);
			TextBox14 = Place(new TextBox(), this, 193, 75, 25);
			TextBox13 = Place(new TextBox(), this, 222, 75, 25);
			TextBox12 = Place(new TextBox(), this, 251, 75, 30);
			TextBox11 = Place(new TextBox(), this, 285, 75, 25);
			TextBox10 = Place(new TextBox(), this, 314, 75, 30);
			Label59 = Place(new Label(), this, 350, 78, 50, "GC2 10");
			TextBox61 = Place(new TextBox(), this, 404, 75, 35);
			TextBox27 = Place(new TextBox(), this, 12, 102, 80);
			TextBox26 = Place(new TextBox(), this, 96, 102, 25);
			TextBox25 = Place(new TextBox(), this, 125, 102, 30);
			TextBox24 = Place(new TextBox(), this, 159, 102, 30);
			TextBox23 = Place(new TextBox(), this, 193, 102, 25);
			TextBox22 = Place(new TextBox(), this, 222, 102, 25);
			TextBox21 = Place(new TextBox(), this, 251, 102, 30);
			TextBox20 = Place(new TextBox(), this, 285, 102, 25);
			TextBox19 = Place(new TextBox(), this, 314, 102, 30);
			Label60 = Place(new Label(), this, 350, 105, 50, "GC3 10");
			TextBox62 = Place(new TextBox(), this, 404, 102, 35);
			Button2 = Place(new Button(), this, 445, 47, 75, "GC#");
			Button6 = Place(new Button(), this, 445, 74, 75, "UC1/2/3#");
			Button3 = Place(new Button(), this, 445, 101, 75, "UCD#");
			
			TextBox28 = Place(new TextBox(), this, 12, 140, 65);
			TextBox29 = Place(new TextBox(), this, 81, 140, 30);
			TextBox30 = Place(new TextBox(), this, 115, 140, 50);
			TextBox31 = Place(new TextBox(), this, 169, 140, 55);
			TextBox32 = Place(new TextBox(), this, 228, 140, 45);
			TextBox33 = Place(new TextBox(), this, 277, 140, 55);
			TextBox34 = Place(new TextBox(), this, 336, 140, 50);
			TextBox35 = Place(new TextBox(), this, 390, 140, 25);
			TextBox36 = Place(new TextBox(), this, 419, 140, 45);
			Button4 = Place(new Button(), this, 12, 167, 75, "GS#");
			Button5 = Place(new Button(), this, 93, 167, 75, "SS#");
			Button10 = Place(new Button(), this, 174, 167, 75, "INFO#");
			
			GroupBox1 = Place(new GroupBox(), this, 12, 198, 470, "Options (GO / SO)");
			GroupBox1.Height = 75;
			Label39 = Place(new Label(), GroupBox1, 10, 20, 40, "GO 1");
			Label40 = Place(new Label(), GroupBox1, 55, 20, 40, "GO 2");
			Label41 = Place(new Label(), GroupBox1, 100, 20, 40, "GO 3");
			Label42 = Place(new Label(), GroupBox1, 145, 20, 40, "GO 4");
			Label43 = Place(new Label(), GroupBox1, 190, 20, 40, "GO 5");
			Label44 = Place(new Label(), GroupBox1, 235, 20, 40, "GO 6");
			TextBox37 = Place(new TextBox(), GroupBox1, 10, 42, 30);
			TextBox38 = Place(new TextBox(), GroupBox1, 55, 42, 30);
			TextBox39 = Place(new TextBox(), GroupBox1, 100, 42, 30);
			TextBox40 = Place(new TextBox(), GroupBox1, 145, 42, 30);
			TextBox41 = Place(new TextBox(), GroupBox1, 190, 42, 30);
			TextBox42 = Place(new TextBox(), GroupBox1, 235, 42, 30);
			Button7 = Place(new Button(), GroupBox1, 290, 40, 75, "GO#");
			Button8 = Place(new Button(), GroupBox1, 370, 40, 75, "SO#");
			
			TabControl1 = Place(new TabControl(), this, 12, 282, 470);
			TabControl1.Height = 240;
			var page = new TabPage("NOW");
			TabControl1.TabPages.Add(page);
			Label45 = Place(new Label(), page, 10, 13, 60, "NOW 1");
			TextBox43 = Place(new TextBox(), page, 75, 10, 140);
			Label46 = Place(new Label(), page, 10, 41, 60, "NOW 2");
			TextBox44 = Place(new TextBox(), page, 75, 38, 140);
			Label47 = Place(new Label(), page, 10, 69, 60, "NOW 3");
			TextBox45 = Place(new TextBox(), page, 75, 66, 140);
			Label48 = Place(new Label(), page, 10, 97, 60, "NOW 4");
			TextBox46 = Place(new TextBox(), page, 75, 94, 140);
			Label49 = Place(new Label(), page, 10, 125, 60, "NOW 5");
			TextBox47 = Place(new TextBox(), page, 75, 122, 140);
			Label50 = Place(new Label(), page, 235, 13, 60, "NOW 6");
			TextBox48 = Place(new TextBox(), page, 300, 10, 140);
			Label51 = Place(new Label(), page, 235, 41, 60, "NOW 7");
			TextBox49 = Place(new TextBox(), page, 300, 38, 140);
			Label56 = Place(new Label(), page, 235, 69, 60, "NOW 8");
			TextBox56 = Place(new TextBox(), page, 300, 66, 140);
			Label57 = Place(new Label(), page, 235, 97, 60, "NOW 9");
			TextBox57 = Place(new TextBox(), page, 300, 94, 140);
			Label61 = Place(new Label(), page, 235, 125, 60, "NOW 10");
			TextBox63 = Place(new TextBox(), page, 300, 122, 140);
			Label62 = Place(new Label(), page, 10, 155, 200, "NOW 11");
			Button9 = Place(new Button(), page, 10, 180, 75, "NOW#");
			page = new TabPage("Commands");
			TabControl1.TabPages.Add(page);
			Button11 = Place(new Button(), page, 10, 10, 75, "KT#");
			Button12 = Place(new Button(), page, 90, 10, 75, "KP#");
			Button13 = Place(new Button(), page, 170, 10, 75, "RI#");
			Button14 = Place(new Button(), page, 250, 10, 75, "RO#");
			Button18 = Place(new Button(), page, 10, 40, 75, "BI#");
			Button19 = Place(new Button(), page, 90, 40, 75, "BO#");
			ComboBox1 = Place(new ComboBox(), page, 10, 76, 80);
			ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			ComboBox1.Items.AddRange(new object[] {"SF0", "SF1", "SF2", "SF3", "SF4", "SF5", "SF6", "SF7", "SF8", "SF9", "SFq"});
			Button15 = Place(new Button(), page, 96, 75, 75, "SF#");
			TextBox50 = Place(new TextBox(), page, 10, 109, 80);
			Button16 = Place(new Button(), page, 96, 108, 75, "SD#");
			TextBox51 = Place(new TextBox(), page, 10, 139, 80);
			Button17 = Place(new Button(), page, 96, 138, 75, "SC#");
			
			TabControl2 = Place(new TabControl(), this, 530, 45, 460);
			TabControl2.Height = 400;
			page = new TabPage("More commands");
			TabControl2.TabPages.Add(page);
			GroupBox2 = Place(new GroupBox(), page, 8, 8, 435, "SI / KC / WC");
			GroupBox2.Height = 105;
			Label53 = Place(new Label(), GroupBox2, 10, 20, 415, "Each sends its command, the value(s) beside it and #");
			TextBox52 = Place(new TextBox(), GroupBox2, 10, 45, 80);
			Button20 = Place(new Button(), GroupBox2, 95, 44, 60, "SI#");
			TextBox55 = Place(new TextBox(), GroupBox2, 170, 45, 80);
			Button23 = Place(new Button(), GroupBox2, 255, 44, 60, "WC#");
			TextBox53 = Place(new TextBox(), GroupBox2, 10, 75, 80);
			TextBox54 = Place(new TextBox(), GroupBox2, 95, 75, 80);
			Button21 = Place(new Button(), GroupBox2, 180, 74, 60, "KC#");
			Button22 = Place(new Button(), GroupBox2, 245, 74, 60, "KC#");
			GroupBox3 = Place(new GroupBox(), page, 8, 120, 435, "SA / SW");
			GroupBox3.Height = 50;
			Label54 = Place(new Label(), GroupBox3, 10, 22, 200, "SA + value");
			Label55 = Place(new Label(), GroupBox3, 220, 22, 200, "SW + value");
			TextBox58 = Place(new TextBox(), page, 8, 180, 100);
			Button27 = Place(new Button(), page, 115, 179, 60, "SA#");
			Button28 = Place(new Button(), page, 180, 179, 60, "SW#");
			TextBox59 = Place(new TextBox(), page, 250, 180, 100);
			GroupBox4 = Place(new GroupBox(), page, 8, 212, 435, "Clear the log and send");
			GroupBox4.Height = 55;
			Button24 = Place(new Button(), GroupBox4, 10, 20, 75, "CC#");
			Button25 = Place(new Button(), GroupBox4, 90, 20, 75, "FC#");
			Button26 = Place(new Button(), GroupBox4, 170, 20, 75, "FV#");
			GroupBox5 = Place(new GroupBox(), page, 8, 275, 435, "F / D / P6");
			GroupBox5.Height = 85;
			Button29 = Place(new Button(), GroupBox5, 10, 20, 75, "F0#");
			Button30 = Place(new Button(), GroupBox5, 90, 20, 75, "F1#");
			Button31 = Place(new Button(), GroupBox5, 170, 20, 75, "D1#");
			Button32 = Place(new Button(), GroupBox5, 250, 20, 75, "D0#");
			TextBox64 = Place(new TextBox(), GroupBox5, 10, 52, 80);
			Button33 = Place(new Button(), GroupBox5, 95, 51, 75, "P6#");
			
			rtbReceived = Place(new RichTextBox(), this, 12, 530, 890);
			rtbReceived.Height = 150;
			Button1 = Place(new Button(), this, 910, 530, 75, "Clear");
			txtTransmit = Place(new TextBox(), this, 12, 690, 890);
			btnSend = Place(new Button(), this, 910, 688, 75, "Send");
			
			btnDisconnect_Click(this, EventArgs.Empty);
			Button19.Enabled = false;
		}
	}
}
