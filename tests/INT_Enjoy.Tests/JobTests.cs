/*
 * Tests run one at a time because each test shows a fresh Form1 and opens a serial line. Every
 * test starts its own python3 controller script, reads the device path from the script's first
 * output line, and kills the script in Dispose. The helpers type a port, press buttons and then
 * pump the message loop until a reply shows in the log or a chosen box fills. RawLine writes
 * malformed replies that the script never sends.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using INT_Enjoy.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace INT_Enjoy.Tests
{
	// Drives Form1 as MyApplication creates it through its controls, over a pseudo-terminal whose other end is
	// stubs/controller.py (or, for replies the controller never gives, a line the test writes itself).
	public class JobTests : IDisposable
	{
		/// <summary>
		/// Calling the protected OnCreateMainForm builds Form1 as the application would, without
		/// running the application loop.
		/// </summary>
		private class App : MyApplication
		{
			internal Form1 Create()
			{
				OnCreateMainForm();
				return (Form1)MainForm;
			}
		}

		private readonly Process controller;
		private readonly string port;
		/// <summary>
		/// The field initializer runs before the constructor, so the form exists before the script
		/// is started.
		/// </summary>
		private readonly Form1 form = new App().Create();

		public JobTests()
		{
			var root = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the output directory until stubs/controller.py is found; if it is
			// never found, GetDirectoryName eventually yields null and Path.Combine throws.
			while (!File.Exists(Path.Combine(root, "stubs", "controller.py")))
			{
				root = Path.GetDirectoryName(root);
			}
			var start = new ProcessStartInfo("python3", Path.Combine(root, "stubs", "controller.py")) { UseShellExecute = false, RedirectStandardOutput = true };
			controller = Process.Start(start);
			// Blocks until the script prints its device path.
			port = controller.StandardOutput.ReadLine();
			form.Show();
		}

		public void Dispose()
		{
			form.Timer1.Enabled = false;
			form.SerialPort1.Close();
			form.Close();
			controller.Kill();
		}

		private void Connect(string line = null)
		{
			// Null picks the script's port; any other text, such as a RawLine path or a device
			// that is not there, is typed in as given.
			form.cmbPort.Text = line ?? port;
			form.btnConnect.PerformClick();
		}

		private static void WaitFor(Func<bool> done)
		{
			// Polls for at most five seconds. DoEvents runs queued form messages, such as timer
			// ticks, on this thread between checks.
			var deadline = DateTime.Now.AddSeconds(5);
			while (!done())
			{
				Assert.True(DateTime.Now < deadline, "nothing arrived in time");
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		private void Click(Button button, string reply)
		{
			button.PerformClick();
			// Contains matches anywhere in the log, so a reply already present from an earlier
			// step ends the wait at once.
			WaitFor(() => form.rtbReceived.Text.Contains(reply));
		}

		private void Read(Button button, TextBox filled)
		{
			// Clearing first means only this click's reply can end the wait; callers pass a box
			// from the row being read.
			filled.Clear();
			button.PerformClick();
			WaitFor(() => filled.Text != "");
		}

		/// <summary>
		/// Joins with '*', the reply separator, so boxes holding "Li" and "22" give "Li*22".
		/// </summary>
		private static string Row(params TextBox[] boxes) => string.Join("*", boxes.Select(box => box.Text));

		private TextBox[] Config1 => new[] { form.TextBox1, form.TextBox2, form.TextBox3, form.TextBox4, form.TextBox5, form.TextBox6, form.TextBox7, form.TextBox8, form.TextBox9, form.TextBox60 };
		/// <summary>
		/// Config2 and Config3 list their boxes in descending numbers, with the tenth box out of
		/// sequence; this is the order the expected rows below assume.
		/// </summary>
		private TextBox[] Config2 => new[] { form.TextBox18, form.TextBox17, form.TextBox16, form.TextBox15, form.TextBox14, form.TextBox13, form.TextBox12, form.TextBox11, form.TextBox10, form.TextBox61 };
		private TextBox[] Config3 => new[] { form.TextBox27, form.TextBox26, form.TextBox25, form.TextBox24, form.TextBox23, form.TextBox22, form.TextBox21, form.TextBox20, form.TextBox19, form.TextBox62 };
		private TextBox[] Settings => new[] { form.TextBox28, form.TextBox29, form.TextBox30, form.TextBox31, form.TextBox32, form.TextBox33, form.TextBox34, form.TextBox35, form.TextBox36 };
		private TextBox[] Options => new[] { form.TextBox37, form.TextBox38, form.TextBox39, form.TextBox40, form.TextBox41, form.TextBox42 };
		private TextBox[] Live => new[] { form.TextBox43, form.TextBox44, form.TextBox45, form.TextBox46, form.TextBox47, form.TextBox48, form.TextBox49, form.TextBox56, form.TextBox57, form.TextBox63 };

		[Fact]
		public void Start_lists_the_ports_and_the_five_bauds_with_9600_chosen_and_Disconnect_off()
		{
			Assert.Equal(SerialPort.GetPortNames(), form.cmbPort.Items.Cast<string>());
			Assert.Equal(new object[] { 9600, 19200, 38400, 57600, 115200 }, form.cmbBaud.Items.Cast<object>());
			Assert.Equal("9600", form.cmbBaud.Text);
			Assert.False(form.btnDisconnect.Enabled);
		}

		[Fact]
		public void Connect_enables_the_commands_and_Disconnect_disables_them()
		{
			Control[] commands = { form.btnDisconnect, form.btnSend, form.Button2, form.Button3, form.Button4, form.Button5, form.Button6, form.Button10, form.GroupBox1, form.TabControl1, form.TabControl2, form.CheckBox1 };
			var shown = "";
			using (var closer = new System.Windows.Forms.Timer { Interval = 100, Enabled = true })
			{
				// A message box shown by the failed connect blocks PerformClick in a modal loop.
				// This Windows Forms timer still ticks inside that loop, so it records the box's
				// title and closes it.
				closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(open => open != form).ToList().ForEach(box => { shown = box.Text; box.Close(); });
				Connect("/dev/unplugged");
			}
			Assert.NotEqual("", shown);
			Assert.True(form.btnConnect.Enabled);
			Assert.Equal("Connection: OFF", form.Label52.Text);
			Connect();
			Assert.All(commands, control => Assert.True(control.Enabled));
			Assert.False(form.btnConnect.Enabled);
			Assert.Equal("Connection: ON", form.Label52.Text);
			Assert.True(form.Timer1.Enabled && form.SerialPort1.IsOpen);

			form.btnDisconnect.PerformClick();
			Assert.All(commands, control => Assert.False(control.Enabled));
			Assert.True(form.btnConnect.Enabled);
			Assert.Equal("Connection: OFF", form.Label52.Text);
			Assert.False(form.Timer1.Enabled || form.SerialPort1.IsOpen);
		}

		[Fact]
		public void A_baud_chosen_while_closed_reaches_the_serial_port()
		{
			// Index 4 is 115200 in the list checked above, set while the port is closed.
			form.cmbBaud.SelectedIndex = 4;
			Assert.Equal(115200, form.SerialPort1.BaudRate);
		}

		[Fact]
		public void Send_writes_the_typed_command_with_its_hash()
		{
			Connect();
			form.txtTransmit.Text = "HELLO";
			Click(form.btnSend, "OK HELLO");
		}

		[Fact]
		public void The_log_gathers_what_arrives_until_Clear()
		{
			Connect();
			form.txtTransmit.Text = "A";
			Click(form.btnSend, "OK A");
			form.txtTransmit.Text = "B";
			Click(form.btnSend, "OK B");
			// \s+ allows any line break or spacing between the two replies.
			Assert.Matches("OK A\\s+OK B", form.rtbReceived.Text);
			form.Button1.PerformClick();
			Assert.Equal("", form.rtbReceived.Text);
		}

		[Fact]
		public void GC_fills_the_three_configuration_rows()
		{
			Connect();
			// TextBox62 is the last box of Config3, so the wait ends only after all three rows are
			// filled.
			Read(form.Button2, form.TextBox62);
			Assert.Equal("1111111111*2*33*44*5*6*77*8*99*000", Row(Config1));
			Assert.Equal("2222222222*3*44*55*6*7*88*9*00*111", Row(Config2));
			Assert.Equal("3333333333*4*55*66*7*8*99*0*11*222", Row(Config3));
		}

		[Fact]
		public void UC_writes_the_three_rows_that_GC_reads_back()
		{
			Connect();
			Read(form.Button2, form.TextBox62);
			// One box is changed in each row: the first of Config1, the ninth of Config2 and the
			// tenth of Config3.
			form.TextBox1.Text = "0123456789";
			form.TextBox10.Text = "42";
			form.TextBox62.Text = "007";
			// One click sends all three rows; the wait is for the third acknowledgement, and the
			// first is checked after it.
			Click(form.Button6, "OK UC3");
			Assert.Contains("OK UC1*0123456789*2*33*44*5*6*77*8*99*000*", form.rtbReceived.Text);
			// Emptying every box makes sure the values checked next come from the new reply.
			foreach (var box in Config1.Concat(Config2).Concat(Config3))
			{
				box.Clear();
			}
			Read(form.Button2, form.TextBox62);
			Assert.Equal("0123456789*2*33*44*5*6*77*8*99*000", Row(Config1));
			Assert.Equal("2222222222*3*44*55*6*7*88*9*42*111", Row(Config2));
			Assert.Equal("3333333333*4*55*66*7*8*99*0*11*007", Row(Config3));
			Click(form.Button3, "OK UCD");
		}

		[Fact]
		public void GS_fills_the_settings_with_the_battery_named()
		{
			Connect();
			Read(form.Button4, form.TextBox36);
			Assert.Equal("Li*22*33333*444444*5555*666666*77777*8*9999", Row(Settings));
		}

		[Fact]
		public void SS_sends_each_battery_name_as_its_number_and_shows_the_name_again()
		{
			Connect();
			Read(form.Button4, form.TextBox36);
			// Position plus one is the number sent, e.g. "Pb" goes out as 3.
			string[] names = { "Li", "LiFePo4", "Pb", "NiMh", "LiPo" };
			for (var number = 1; number <= 5; number++)
			{
				form.TextBox28.Text = names[number - 1];
				Click(form.Button5, "OK SS*" + number + "*22*33333*444444*5555*666666*77777*8*9999");
				Assert.Equal(names[number - 1], form.TextBox28.Text);
				Read(form.Button4, form.TextBox28);
				Assert.Equal(names[number - 1], form.TextBox28.Text);
			}
		}

		[Fact]
		public void GO_and_SO_read_and_write_the_options()
		{
			Connect();
			Read(form.Button7, form.TextBox42);
			Assert.Equal("1*2*3*4*5*6", Row(Options));
			form.TextBox42.Text = "9";
			Click(form.Button8, "OK SO*1*2*3*4*5*9");
			Read(form.Button7, form.TextBox42);
			Assert.Equal("1*2*3*4*5*9", Row(Options));
		}

		[Fact]
		public void NOW_fills_the_live_fields_and_both_brake_texts()
		{
			Connect();
			Read(form.Button9, form.TextBox63);
			Assert.Equal("000001*000002*000003*000004*000005*000006*000007*000008*9*000010", Row(Live));
			Assert.Equal("Freni non premuti", form.Label62.Text);
			// A second NOW reply carries different values, which switches TextBox57 and the brake
			// label.
			Read(form.Button9, form.TextBox63);
			Assert.Equal("18", form.TextBox57.Text);
			Assert.Equal("Freni premuti", form.Label62.Text);
		}

		[Fact]
		public void INFO_shows_the_answer_in_the_log()
		{
			Connect();
			Click(form.Button10, "INT_Enjoy controller stand-in on " + port);
		}

		[Fact]
		public void CC_clears_the_log_before_it_is_sent()
		{
			Connect();
			form.rtbReceived.Text = "earlier";
			Click(form.Button24, "OK CC");
			Assert.DoesNotContain("earlier", form.rtbReceived.Text);
		}

		[Fact]
		public void BI_and_BO_each_enable_the_other()
		{
			Connect();
			// The buttons used below sit on the second tab.
			form.TabControl1.SelectedIndex = 1;
			Click(form.Button18, "OK BI");
			Assert.True(!form.Button18.Enabled && form.Button19.Enabled);
			Click(form.Button19, "OK BO");
			Assert.True(form.Button18.Enabled && !form.Button19.Enabled);
		}

		[Fact]
		public void SF_sends_the_speed_chosen_in_the_list()
		{
			Connect();
			form.TabControl1.SelectedIndex = 1;
			for (var index = 0; index <= 10; index++)
			{
				form.ComboBox1.SelectedIndex = index;
				// Indexes 0 to 9 send their digit and index 10 sends 'q', e.g. SFq.
				Click(form.Button15, "OK SF" + "0123456789q"[index]);
			}
		}

		[Fact]
		public void Replies_shorter_than_the_parser_wants_leave_the_fields_as_they_were()
		{
			using (var line = new RawLine())
			{
				Connect(line.Path);
				// Each row segment is 39 characters, 117 in all. The first 99 characters, two rows
				// plus 21 of the third, leave even Config1 empty. The first 115, two short of the
				// full reply, fill Config2 but leave Config3 empty.
				var gc = "GC1*1111111111*2*33*44*5*6*77*8*99*000*GC2*2222222222*3*44*55*6*7*88*9*00*111*GC3*3333333333*4*55*66*7*8*99*0*11*222*";
				line.Send(gc.Substring(0, 99));
				WaitFor(() => form.rtbReceived.Text != "");
				Assert.All(Config1, box => Assert.Equal("", box.Text));
				// GS ends with "999" where the full reply has "9999", and GO has five fields
				// instead of six; the two NOW lines are padded with zeros to 64 and 65 characters.
				foreach (var reply in new[] { gc.Substring(0, 115), "GS*1*22*33333*444444*5555*666666*77777*8*999", "GO*1*2*3*4*5", "NOW*1*2*3*4*5*6*7*8*9*10*1".PadRight(64, '0'), "NOW*1*2*3*4*5*6*7*8*9*10".PadRight(65, '0') })
				{
					line.Send(reply);
					// EndsWith, not Contains, because the 115-character GC reply contains the
					// 99-character one already in the log; each reply is handled before the next
					// is written.
					WaitFor(() => form.rtbReceived.Text.EndsWith(reply));
				}
				Assert.Equal("2222222222*3*44*55*6*7*88*9*00*111", Row(Config2));
				Assert.All(Config3.Concat(Settings).Concat(Options).Concat(Live), box => Assert.Equal("", box.Text));
				Assert.Equal("NOW 11", form.Label62.Text);
			}
		}

		// The controller's end of a pseudo-terminal of the test's own, to write replies the controller stand-in never gives.
		private sealed class RawLine : IDisposable
		{
			/// <summary>
			/// These calls need a libc that provides pseudo-terminals, so this class runs only on
			/// such systems.
			/// </summary>
			[DllImport("libc")] private static extern int posix_openpt(int flags);
			[DllImport("libc")] private static extern int grantpt(int fd);
			[DllImport("libc")] private static extern int unlockpt(int fd);
			[DllImport("libc")] private static extern IntPtr ptsname(int fd);
			[DllImport("libc")] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
			[DllImport("libc")] private static extern int close(int fd);

			/// <summary>
			/// The master descriptor is opened as the object is built; this class writes to it, and
			/// the form opens the other end.
			/// </summary>
			private readonly int master = posix_openpt(0x102);

			internal RawLine()
			{
				// grantpt and unlockpt must run before the slave end can be opened by path.
				grantpt(master);
				unlockpt(master);
			}

			/// <summary>
			/// ptsname gives the slave device path, which Connect types into the port box.
			/// </summary>
			internal string Path => Marshal.PtrToStringAnsi(ptsname(master));

			internal void Send(string reply)
			{
				// The reply is written as raw ASCII with no line ending added.
				var bytes = Encoding.ASCII.GetBytes(reply);
				write(master, bytes, (IntPtr)bytes.Length);
			}

			public void Dispose() => close(master);
		}
	}
}
