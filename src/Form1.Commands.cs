/*
 * Sends short '#'-terminated text commands over SerialPort1 from button handlers, and on each
 * Timer1 tick parses the device's replies into the form's text boxes. Timer1_Tick pulls whatever
 * text is buffered through ReceiveSerialData and appends it to the rtbReceived log. It then picks
 * a parser by the reply's prefix (GC1, GS, GO or NOW), using fixed character offsets or '*'-split
 * fields. The text boxes are the shared state: a Get button fills them, and the matching Update or
 * Set button reads them back into an outgoing frame. Parsing expects a whole reply within one
 * tick, so a reply split across two reads is only logged.
 */
#pragma warning disable IDE1006 // Naming Styles
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace INT_Enjoy
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// BaudRate is only changed while the port is closed; if it is open, a message box rejects
        /// the change and the port keeps its old rate, even though the combo box still shows the
        /// new choice.
        /// </summary>
        private void cmbBaud_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!SerialPort1.IsOpen)
            {
                SerialPort1.BaudRate = Conversions.ToInteger(cmbBaud.Text);
            }
            else
            {
                Interaction.MsgBox("Valid only if port is Closed", MsgBoxStyle.Critical);
            }
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // ReadExisting drains the receive buffer, so each tick sees only the text that arrived
            // since the previous tick, and the prefix checks below apply to that chunk alone.
            receivedData = ReceiveSerialData();
            rtbReceived.Text = rtbReceived.Text + receivedData;
            // Starting empty means the GC2 and GC3 blocks run only when the GC1 block has handed
            // them a row.
            string nextRow = "";

            // A GC reply carries three 38-character rows, each followed by one separator
            // character: row 1 spans 0–37, row 2 spans 39–76 and row 3 spans 78–115. A length of
            // 100 covers rows 1 and 2; row 3 is checked separately below. For example, a
            // 116-character reply fills all three rows, while a 100-character reply fills only the
            // first two.
            if (receivedData.StartsWith("GC1") && receivedData.Length >= 100)
            {
                // Within a row, each field begins one character after the previous one ends, which
                // skips a separator: 4+10 ends at 14, so the next field is at 15. The last field,
                // at 35 with length 3, ends exactly at the row's 38 characters.
                TextBox1.Text = receivedData.Substring(4, 10);
                TextBox2.Text = receivedData.Substring(15, 1);
                TextBox3.Text = receivedData.Substring(17, 2);
                TextBox4.Text = receivedData.Substring(20, 2);
                TextBox5.Text = receivedData.Substring(23, 1);
                TextBox6.Text = receivedData.Substring(25, 1);
                TextBox7.Text = receivedData.Substring(27, 2);
                TextBox8.Text = receivedData.Substring(30, 1);
                TextBox9.Text = receivedData.Substring(32, 2);
                TextBox60.Text = receivedData.Substring(35, 3);
                // This hands the second row on, and it is parsed only if it starts with GC2.
                nextRow = receivedData.Substring(39, 38);
            }
            if (nextRow.StartsWith("GC2"))
            {
                // The second row fills TextBox18 down to TextBox10, reversed relative to the
                // numbering, using the same offsets as row 1. Button6 reads the boxes back in this
                // same order.
                TextBox18.Text = nextRow.Substring(4, 10);
                TextBox17.Text = nextRow.Substring(15, 1);
                TextBox16.Text = nextRow.Substring(17, 2);
                TextBox15.Text = nextRow.Substring(20, 2);
                TextBox14.Text = nextRow.Substring(23, 1);
                TextBox13.Text = nextRow.Substring(25, 1);
                TextBox12.Text = nextRow.Substring(27, 2);
                TextBox11.Text = nextRow.Substring(30, 1);
                TextBox10.Text = nextRow.Substring(32, 2);
                TextBox61.Text = nextRow.Substring(35, 3);
                // The third row is taken only when the reply reaches index 115. Otherwise nextRow
                // becomes empty and the GC3 block is skipped.
                nextRow = receivedData.Length >= 116 ? receivedData.Substring(78, 38) : "";
            }
            if (nextRow.StartsWith("GC3"))
            {
                TextBox27.Text = nextRow.Substring(4, 10);
                TextBox26.Text = nextRow.Substring(15, 1);
                TextBox25.Text = nextRow.Substring(17, 2);
                TextBox24.Text = nextRow.Substring(20, 2);
                TextBox23.Text = nextRow.Substring(23, 1);
                TextBox22.Text = nextRow.Substring(25, 1);
                TextBox21.Text = nextRow.Substring(27, 2);
                TextBox20.Text = nextRow.Substring(30, 1);
                TextBox19.Text = nextRow.Substring(32, 2);
                TextBox62.Text = nextRow.Substring(35, 3);
            }

            // The GS fields sit at offsets 3, 5, 8, 14, 21, 26, 33, 39 and 41, each one past a
            // separator. The last one spans 41–44, which is why at least 45 characters are
            // required.
            if (receivedData.StartsWith("GS") && receivedData.Length >= 45)
            {
                TextBox28.Text = receivedData.Substring(3, 1);
                TextBox29.Text = receivedData.Substring(5, 2);
                TextBox30.Text = receivedData.Substring(8, 5);
                TextBox31.Text = receivedData.Substring(14, 6);
                TextBox32.Text = receivedData.Substring(21, 4);
                TextBox33.Text = receivedData.Substring(26, 6);
                TextBox34.Text = receivedData.Substring(33, 5);
                TextBox35.Text = receivedData.Substring(39, 1);
                TextBox36.Text = receivedData.Substring(41, 4);

                // The numeric code is shown as a name for display, and Button5 converts the name
                // back before sending. Only one of these chained checks can match, because each
                // replacement no longer equals any later digit. A code outside 1–5 is left as
                // received.
                if (TextBox28.Text == "1")
                {
                    TextBox28.Text = "Li";
                }
                if (TextBox28.Text == "2")
                {
                    TextBox28.Text = "LiFePo4";
                }
                if (TextBox28.Text == "3")
                {
                    TextBox28.Text = "Pb";
                }
                if (TextBox28.Text == "4")
                {
                    TextBox28.Text = "NiMh";
                }
                if (TextBox28.Text == "5")
                {
                    TextBox28.Text = "LiPo";
                }
            }
            // GO carries six one-character values at the odd offsets 3 to 13. Index 13 needs a
            // length of at least 14.
            if (receivedData.StartsWith("GO") && receivedData.Length >= 14)
            {
                TextBox37.Text = receivedData.Substring(3, 1);
                TextBox38.Text = receivedData.Substring(5, 1);
                TextBox39.Text = receivedData.Substring(7, 1);
                TextBox40.Text = receivedData.Substring(9, 1);
                TextBox41.Text = receivedData.Substring(11, 1);
                TextBox42.Text = receivedData.Substring(13, 1);
            }
            // Field 0 of the split is the "NOW" prefix itself, so fields 1 to 11 are used. That
            // needs at least 12 pieces, on top of the 65-character minimum length.
            if (receivedData.StartsWith("NOW") && receivedData.Length >= 65 && receivedData.Split('*') is var fields && fields.Length >= 12)
            {
                TextBox43.Text = fields[1];
                TextBox44.Text = fields[2];
                TextBox45.Text = fields[3];
                TextBox46.Text = fields[4];
                TextBox47.Text = fields[5];
                TextBox48.Text = fields[6];
                TextBox49.Text = fields[7];
                TextBox56.Text = fields[8];
                // Val reads the leading number and ignores what follows, so "42x" is shown as
                // "42", and text with no leading number is shown as "0".
                TextBox57.Text = Conversions.ToString(Conversion.Val(fields[9]));
                TextBox63.Text = fields[10];
                Label62.Text = fields[11];

                // Only a leading '1' or '0' is replaced with a fixed message. Any other value
                // stays on the label as received.
                if (Label62.Text.StartsWith("1"))
                {
                    Label62.Text = "Freni non premuti";
                }

                if (Label62.Text.StartsWith("0"))
                {
                    Label62.Text = "Freni premuti";
                }
            }
        }

        /// <summary>
        /// The returned text always goes to the log. The "nothing" and timeout strings start with
        /// none of the parsed prefixes, so they are logged but never parsed as a reply.
        /// </summary>
        public string ReceiveSerialData()
        {
            try
            {
                var incoming = SerialPort1.ReadExisting();
                return incoming is null ? "nothing\r\n" : incoming;
            }
            catch (TimeoutException ex)
            {
                // The exception is recorded in the Visual Basic runtime's error state and
                // immediately cleared, so the failure surfaces only through the returned message.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return "Error: Serial Port read timed out.";
            }
        }

        /// <summary>
        /// BI and BO toggle each other's button, so only one of the two is enabled at a time;
        /// Button19 starts disabled.
        /// </summary>
        private void Button18_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("BI#");
            Button18.Enabled = false;
            Button19.Enabled = true;
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // This clears only the log; the parsed values stay in their boxes.
            rtbReceived.Clear();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("GC#");
        }

        private void Button6_Click(object sender, EventArgs e)
        {
            // Each UC frame sends a row's ten boxes in the order the GC parser filled them,
            // separated by '*' and ending with "*#". All three frames are always written, so a row
            // that was never received is sent with empty fields.
            SerialPort1.Write("UC1*" + TextBox1.Text + "*" + TextBox2.Text + "*" + TextBox3.Text + "*" + TextBox4.Text + "*" + TextBox5.Text + "*" + TextBox6.Text + "*" + TextBox7.Text + "*" + TextBox8.Text + "*" + TextBox9.Text + "*" + TextBox60.Text + "*#");
            SerialPort1.Write("UC2*" + TextBox18.Text + "*" + TextBox17.Text + "*" + TextBox16.Text + "*" + TextBox15.Text + "*" + TextBox14.Text + "*" + TextBox13.Text + "*" + TextBox12.Text + "*" + TextBox11.Text + "*" + TextBox10.Text + "*" + TextBox61.Text + "*#");
            SerialPort1.Write("UC3*" + TextBox27.Text + "*" + TextBox26.Text + "*" + TextBox25.Text + "*" + TextBox24.Text + "*" + TextBox23.Text + "*" + TextBox22.Text + "*" + TextBox21.Text + "*" + TextBox20.Text + "*" + TextBox19.Text + "*" + TextBox62.Text + "*#");
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("UCD#");
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("GS#");
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            // The display name from the GS parse is turned back into its numeric code, because the
            // frame below sends TextBox28's raw text. Text that matches no name is sent unchanged.
            if (TextBox28.Text == "Li")
            {
                TextBox28.Text = "1";
            }
            if (TextBox28.Text == "LiFePo4")
            {
                TextBox28.Text = "2";
            }
            if (TextBox28.Text == "Pb")
            {
                TextBox28.Text = "3";
            }
            if (TextBox28.Text == "NiMh")
            {
                TextBox28.Text = "4";
            }
            if (TextBox28.Text == "LiPo")
            {
                TextBox28.Text = "5";
            }

            // Unlike the UC frames, the SS frame has no '*' before the closing '#'.
            SerialPort1.Write("SS*" + TextBox28.Text + "*" + TextBox29.Text + "*" + TextBox30.Text + "*" + TextBox31.Text + "*" + TextBox32.Text + "*" + TextBox33.Text + "*" + TextBox34.Text + "*" + TextBox35.Text + "*" + TextBox36.Text + "#");

            // This restores the display name after sending, so the box looks the same as after a
            // GS read.
            if (TextBox28.Text == "1")
            {
                TextBox28.Text = "Li";
            }
            if (TextBox28.Text == "2")
            {
                TextBox28.Text = "LiFePo4";
            }
            if (TextBox28.Text == "3")
            {
                TextBox28.Text = "Pb";
            }
            if (TextBox28.Text == "4")
            {
                TextBox28.Text = "NiMh";
            }
            if (TextBox28.Text == "5")
            {
                TextBox28.Text = "LiPo";
            }
        }

        private void Button7_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("GO#");
        }

        private void Button8_Click(object sender, EventArgs e)
        {
            // The six option boxes go back in the order the GO reply filled them.
            SerialPort1.Write("SO*" + TextBox37.Text + "*" + TextBox38.Text + "*" + TextBox39.Text + "*" + TextBox40.Text + "*" + TextBox41.Text + "*" + TextBox42.Text + "#");
        }

        private void Button9_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("NOW#");
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void Button10_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("INFO#");
        }

        private void Button11_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("KT#");
        }

        private void Button12_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("KP#");
        }

        private void Button13_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("RI#");
        }

        private void Button14_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("RO#");
        }

        private void Button19_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("BO#");
            Button18.Enabled = true;
            Button19.Enabled = false;
        }

        /// <summary>
        /// Indexes 0–9 map to SF0–SF9, and index 10 maps to SFq, matching the order of ComboBox1's
        /// items. With no selection (-1), nothing is sent.
        /// </summary>
        private void Button15_Click(object sender, EventArgs e)
        {
            if (ComboBox1.SelectedIndex == 0)
            {
                SerialPort1.Write("SF0#");
            }
            if (ComboBox1.SelectedIndex == 1)
            {
                SerialPort1.Write("SF1#");
            }
            if (ComboBox1.SelectedIndex == 2)
            {
                SerialPort1.Write("SF2#");
            }
            if (ComboBox1.SelectedIndex == 3)
            {
                SerialPort1.Write("SF3#");
            }
            if (ComboBox1.SelectedIndex == 4)
            {
                SerialPort1.Write("SF4#");
            }
            if (ComboBox1.SelectedIndex == 5)
            {
                SerialPort1.Write("SF5#");
            }
            if (ComboBox1.SelectedIndex == 6)
            {
                SerialPort1.Write("SF6#");
            }
            if (ComboBox1.SelectedIndex == 7)
            {
                SerialPort1.Write("SF7#");
            }
            if (ComboBox1.SelectedIndex == 8)
            {
                SerialPort1.Write("SF8#");
            }
            if (ComboBox1.SelectedIndex == 9)
            {
                SerialPort1.Write("SF9#");
            }
            if (ComboBox1.SelectedIndex == 10)
            {
                SerialPort1.Write("SFq#");
            }
        }

        private void Button16_Click(object sender, EventArgs e)
        {
            // The value is appended directly after the command letters, with no separator.
            SerialPort1.Write("SD" + TextBox50.Text + "#");
        }

        private void Button20_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("SI" + TextBox52.Text + "#");
        }

        private void Button21_Click(object sender, EventArgs e)
        {
            // The two boxes are joined with no separator, so "1" and "23" send "KC123#", which is
            // the same frame as "12" and "3". Button22 sends the identical frame.
            SerialPort1.Write("KC" + TextBox53.Text + TextBox54.Text + "#");
        }

        private void Button22_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("KC" + TextBox53.Text + TextBox54.Text + "#");
        }

        private void Button23_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("WC" + TextBox55.Text + "#");
        }

        private void Button17_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("SC" + TextBox51.Text + "#");
        }

        private void Button24_Click(object sender, EventArgs e)
        {
            // Clearing first leaves only this command's reply in the log. The same applies to FC
            // and FV below.
            rtbReceived.Clear();
            SerialPort1.Write("CC#");
        }

        private void Button25_Click(object sender, EventArgs e)
        {
            rtbReceived.Clear();
            SerialPort1.Write("FC#");
        }

        private void Button26_Click(object sender, EventArgs e)
        {
            rtbReceived.Clear();
            SerialPort1.Write("FV#");
        }

        private void Button27_Click(object sender, EventArgs e)
        {
            // SA and SW both take their value from TextBox58.
            SerialPort1.Write("SA" + TextBox58.Text + "#");
        }

        private void Button28_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("SW" + TextBox58.Text + "#");
        }

        private void Button31_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("D1#");
        }

        private void Button32_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("D0#");
        }

        private void Button30_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("F1#");
        }

        private void Button29_Click(object sender, EventArgs e)
        {
            SerialPort1.Write("F0#");
        }

        private void Button33_Click(object sender, EventArgs e)
        {
            // The value is appended directly after "P6", with no separator.
            SerialPort1.Write("P6" + TextBox64.Text + "#");
        }
    }
}
