/*
 * Checks how one 16-byte meter frame, given to Window.Decode as spaced hex, shows up across the
 * form: the reading label, a new row in dataGridView1, the ZedGraph title, Y range and axis title,
 * the plotted value buffer, the mode labels and the bar. Each Window is a fresh form, so every
 * case starts from an empty table and the initial scale. Each Decode call appends one row in
 * order, which is why the first frame is always Rows[0].
 */
using System.Windows.Forms;
using Xunit;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace MS8236DataView.Tests
{
    public class DecodeTests
    {
        /// <summary>
        /// The second case differs from the first in three of its first four bytes and in byte 4,
        /// and shows a minus sign and a moved point. The third ends in the same mode byte as the kΩ
        /// case below and has a blank leading digit.
        /// </summary>
        [Theory]
        [InlineData("36 2F EB 06 00 00 00 00 00 00 00 00 00 00 00 08", "1.234")]
        [InlineData("36 AF 6B 06 08 00 00 00 00 00 00 00 00 00 00 08", "-12.34")]
        [InlineData("87 7D 3D 00 00 00 00 00 00 00 00 00 00 00 00 60", " 56.7")]
        public void DigitsPointAndSign(string frame, string shown)
        {
            using (Window window = new Window())
            {
                window.Decode(frame);
                // The reading label carries one trailing space after the text, while cell 2 of the
                // row holds the text alone; a leading space, as in the third case, is kept in
                // both.
                Assert.Equal(shown + " ", window.Get<Label>("label2").Text);
                Assert.Equal(shown, window.Get<DataGridView>("dataGridView1").Rows[0].Cells[2].Value);
            }
        }

        [Theory]
        [InlineData("00 00 00 08", "DC Voltage", "V")]
        [InlineData("02 00 00 0A", "AC Voltage", "mV")]
        [InlineData("00 00 00 05", "DC Current", "uA")]
        [InlineData("02 00 00 06", "AC Current", "mA")]
        [InlineData("01 00 00 08", "Diode Voltage", "V")]
        [InlineData("00 00 00 40", "Resistance", "Ω")]
        [InlineData("00 00 00 60", "Resistance", "kΩ")]
        [InlineData("00 00 00 50", "Resistance", "MΩ")]
        [InlineData("00 00 00 A0", "Frequency", "kHz")]
        [InlineData("00 00 C0 00", "Capacitance", "nF")]
        [InlineData("00 00 A0 00", "Capacitance", "uF")]
        [InlineData("00 00 90 00", "Capacitance", "mF")]
        [InlineData("00 00 01 00", "Temperature", "℃")]
        [InlineData("00 00 02 00", "Temperature", "℉")]
        [InlineData("00 20 00 00", "Duty", "%")]
        [InlineData("00 40 00 00", "Transistor", "hFE")]
        public void EachModeHasItsFunctionAndUnit(string bytes10And19To21, string function, string unit)
        {
            using (Window window = new Window())
            {
                string[] b = bytes10And19To21.Split(' ');
                // The four given bytes go at positions 4 and 13 to 15 of a frame whose digits stay
                // fixed. Counting the six bytes that come before the 16 in LiveTests' first
                // stream, those are frame bytes 10 and 19 to 21.
                window.Decode("36 2F EB 06 " + b[0] + " 00 00 00 00 00 00 00 00 " + b[1] + " " + b[2] + " " + b[3]);
                DataGridViewRow row = window.Get<DataGridView>("dataGridView1").Rows[0];
                Assert.Equal(function, row.Cells[1].Value);
                Assert.Equal(unit, row.Cells[3].Value);
                // The graph title is the function name with " Test" appended, so it follows the
                // mode of the latest frame.
                Assert.Equal(function + " Test", window.Get<ZedGraphControl>("zedGraphControl1").GraphPane.Title.Text);
            }
        }

        /// <summary>
        /// The first two frames have the same mode bytes and differ only in their third byte, which
        /// alone moves the range from ±6 to ±1000. The other cases show each mode's own lower
        /// bound, such as 0 for resistance, frequency and duty and -20 for temperature.
        /// </summary>
        [Theory]
        [InlineData("36 2F EB 06 00 00 00 00 00 00 00 00 00 00 00 08", -6, 6, "Voltage (V)")]
        [InlineData("36 2F 6B 06 00 00 00 00 00 00 00 00 00 00 00 08", -1000, 1000, "Voltage (V)")]
        [InlineData("36 AF 6B 06 00 00 00 00 00 00 00 00 00 00 00 60", 0, 60, "Resistance (kΩ)")]
        [InlineData("B6 2F 6B 06 00 00 00 00 00 00 00 00 00 00 00 80", 0, 1000, "Frequency (Hz)")]
        [InlineData("36 2F 6B 06 00 00 00 00 00 00 00 00 00 00 00 05", -6000, 6000, "Current (uA)")]
        [InlineData("36 2F 6B 06 00 00 00 00 00 00 00 00 00 00 01 00", -20, 1000, "Temperature (℃)")]
        [InlineData("36 2F 6B 06 00 00 00 00 00 00 00 00 00 20 00 00", 0, 100, "Duty (%)")]
        public void YRangeAndTitleFollowTheModeAndPoint(string frame, double min, double max, string title)
        {
            using (Window window = new Window())
            {
                window.Decode(frame);
                GraphPane pane = window.Get<ZedGraphControl>("zedGraphControl1").GraphPane;
                Assert.Equal(min, pane.YAxis.Scale.Min);
                Assert.Equal(max, pane.YAxis.Scale.Max);
                Assert.Equal(title, pane.YAxis.Title.Text);
            }
        }

        [Theory]
        [InlineData("00", 600)]
        [InlineData("08", -600)]
        public void OverloadIsPlottedAtTheEdgeOfTheRange(string byte10, double plotted)
        {
            using (Window window = new Window())
            {
                // The two cases differ only in byte 10, so that byte alone picks which end of the
                // ±600 span an overloaded reading is drawn at.
                window.Decode("58 5F 00 00 " + byte10 + " 00 00 00 00 00 00 00 00 00 00 40");
                // The newest stored value is read at ValueIndex - 1, so the index stands one past
                // the last entry written.
                Assert.Equal(plotted, window.Get<double[]>("ValueBuffer")[window.Get<int>("ValueIndex") - 1]);
            }
        }

        [Fact]
        public void BlankDisplayAddsItsRowButNoPoint()
        {
            using (Window window = new Window())
            {
                window.Decode("00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 08");
                // Table() gives each row's cells joined by '|'. A blank display leaves four spaces
                // as the value, but the row still gets its number, mode and unit.
                Assert.StartsWith("0|DC Voltage|    |V|", window.Table()[0]);
                // NaN is stored in place of a number, so the buffer advances without a plotted
                // value.
                Assert.True(double.IsNaN(window.Get<double[]>("ValueBuffer")[window.Get<int>("ValueIndex") - 1]));
            }
        }

        [Fact]
        public void MarksBarAndTheirCellsFollowTheirBits()
        {
            using (Window window = new Window())
            {
                // With bytes 4 to 6 and 12 to 13 set, one frame turns on AUTO, REL, MAX and AC
                // together and sets the bar to 16.
                window.Decode("36 2F EB 06 02 FF 0F 00 00 00 00 00 AF 02 00 08");
                Assert.True(window.Get<Label>("Label_AUTO").Visible);
                Assert.True(window.Get<Label>("Label_REL").Visible);
                Assert.True(window.Get<Label>("Label_MAX").Visible);
                Assert.True(window.Get<Label>("Label_AC").Visible);
                Assert.Equal(16, window.Get<ProgressBar>("progressBar1").Value);
                // A second frame with those bytes cleared hides AUTO and REL again and empties the
                // bar, so the marks follow each frame rather than latching; its byte 13 brings up
                // DC.
                window.Decode("36 2F EB 06 00 00 00 00 00 00 00 00 00 0A 00 08");
                Assert.False(window.Get<Label>("Label_AUTO").Visible);
                Assert.False(window.Get<Label>("Label_REL").Visible);
                Assert.True(window.Get<Label>("Label_DC").Visible);
                Assert.Equal(0, window.Get<ProgressBar>("progressBar1").Value);
                DataGridView table = window.Get<DataGridView>("dataGridView1");
                // Each row keeps the marks of its own frame: the REL cell is null rather than
                // empty text when the flag is off, and the second row's MAX/MIN cell reads MIN.
                Assert.Equal("REL", table.Rows[0].Cells[4].Value);
                Assert.Equal("MAX", table.Rows[0].Cells[5].Value);
                Assert.Null(table.Rows[1].Cells[4].Value);
                Assert.Equal("MIN", table.Rows[1].Cells[5].Value);
            }
        }
    }
}
