/*
 * Exercises the file menu handlers through Window.Call, whose extra arguments answer the handler's
 * dialogs in order and whose result lists the texts those dialogs showed. Save writes each table
 * row as its cells joined by '$'. Open reads that layout back into both the table and the plot.
 * Export writes tab-separated text under a header line, and New clears everything only after
 * confirmation. The last case shows that every file job is refused while a port is capturing, and
 * that Exit can still save before the form closes.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using ZedGraph;

namespace MS8236DataView.Tests
{
    public class FileTests
    {
        const string Volts = "36 2F EB 06 00 00 00 00 00 00 00 00 00 00 00 08";
        const string MilliVoltsAcRelMax = "36 AF 6B 06 0A 00 00 00 00 00 00 00 80 02 00 0A";
        const string KiloOhms = "87 7D 3D 00 00 00 00 00 00 00 00 00 20 00 00 60";

        /// <summary>
        /// A unique name in the temp folder keeps runs from reading one another's output.
        /// </summary>
        static string NewPath(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
        }

        [Fact]
        public void SaveWritesTheCellsOfARowJoinedByDollar()
        {
            using (Window window = new Window())
            {
                window.Decode(Volts);
                window.Decode(MilliVoltsAcRelMax);
                string file = NewPath(".MDT");
                // The save dialog is answered with the path and the success message with OK, and
                // the handler returns both texts in that order.
                Assert.Equal(new[] { "File Save", "Data saved successfully!" }, window.Call("saveToolStripMenuItem_Click", file, "OK"));
                // Each saved line is the table row with '|' swapped for '$', one line per row in
                // table order.
                Assert.Equal(window.Table().Select(row => row.Replace("|", "$")), File.ReadAllLines(file));
                // Row numbers start at 0, and the second frame's REL and MAX marks are written
                // into their own fields, followed by the time and date.
                Assert.StartsWith("1$AC Voltage$-12.34$mV$REL$MAX$", File.ReadAllLines(file)[1]);
            }
        }

        [Fact]
        public void OpenReadsTheTableAndPlotsItsTrueValues()
        {
            string file = NewPath(".MDT");
            // These lines are written by hand in the saved layout of eight '$'-separated fields:
            // number, function, value, unit, Rel, MAX/MIN, time and date. The third line has a
            // value that is not a number, and its function and unit are empty.
            File.WriteAllLines(file, new[] { "0$DC Voltage$1.75$V$$$10:00:00$2026-12-14", "1$DC Voltage$-2.5$V$REL$$10:00:01$2026-12-14", "2$$- ---$$$$10:00:02$2026-12-14" });
            string empty = NewPath(".MDT");
            File.WriteAllText(empty, "");
            using (Window window = new Window())
            {
                Assert.Equal(new[] { "File Open" }, window.Call("openToolStripMenuItem_Click", file));
                Assert.Equal(new[] { "0|DC Voltage|1.75|V|||10:00:00|2026-12-14", "1|DC Voltage|-2.5|V|REL||10:00:01|2026-12-14", "2||- ---||||10:00:02|2026-12-14" }, window.Table());
                PointPairList points = window.Get<PointPairList>("list");
                // Each point has X set to the row number and Y set to the parsed value, so '- ---'
                // becomes NaN and the load still succeeds.
                Assert.Equal(new[] { "0 1.75", "1 -2.5", "2 NaN" }, points.Select(point => point.X + " " + point.Y));
                // An empty file, as Save writes for an empty table, opens to an empty table and plot.
                window.Call("openToolStripMenuItem_Click", empty);
                Assert.Empty(window.Table());
                // points was taken before the second Open and is now empty, so Open clears the
                // same PointPairList in place instead of replacing it.
                Assert.Empty(points);
            }
        }

        [Fact]
        public void FileThatSaveWroteOpensToTheSameTable()
        {
            string file = NewPath(".MDT");
            string[] table;
            using (Window window = new Window())
            {
                window.Decode(Volts);
                window.Decode(MilliVoltsAcRelMax);
                window.Decode(KiloOhms);
                table = window.Table();
                window.Call("saveToolStripMenuItem_Click", file, "OK");
            }
            using (Window window = new Window())
            {
                window.Call("openToolStripMenuItem_Click", file);
                // A file written by Save rebuilds the whole table in a fresh window, time and date
                // cells included.
                Assert.Equal(table, window.Table());
            }
        }

        [Fact]
        public void ExportWritesTabSeparatedTextWithTheHeaders()
        {
            using (Window window = new Window())
            {
                window.Decode(MilliVoltsAcRelMax);
                string file = NewPath(".xls");
                // Two dialogs are answered OK, and the last text shown reports success.
                Assert.Equal("Data export successfully!", window.Call("exPortToolStripMenuItem_Click", file, "OK", "OK").Last());
                string[] lines = File.ReadAllLines(file);
                // The header names the eight columns in the same order as the saved fields.
                Assert.Equal("No.\tFunction\tValue\tUnit\tRel\tMAX/MIN\tTime\tDate", lines[0]);
                Assert.Equal(window.Table()[0].Replace("|", "\t"), lines[1]);
                // One data row gives exactly two lines, so nothing extra is written after the
                // rows.
                Assert.Equal(2, lines.Length);
            }
        }

        [Fact]
        public void NewClearsTheTableAndThePlotOnlyAfterYes()
        {
            using (Window window = new Window())
            {
                window.Decode(Volts);
                window.Decode(KiloOhms);
                // This tick runs before New, which lets the final check show that a later tick
                // does not refill the plot.
                window.Call("timer1_Tick");
                Assert.Equal(new[] { "New File if or not?" }, window.Call("newToolStripMenuItem_Click", "No"));
                Assert.Equal(2, window.Table().Length);
                window.Call("newToolStripMenuItem_Click", "Yes");
                Assert.Empty(window.Table());
                Assert.Empty(window.Get<PointPairList>("list"));
                window.Call("timer1_Tick");
                // After New, another tick leaves the plot empty, so the tick does not redraw the
                // cleared rows.
                Assert.Empty(window.Get<PointPairList>("list"));
            }
        }

        [Fact]
        public void FileJobsRefuseWhileCapturingAndExitOffersToSave()
        {
            using (Meter meter = new Meter("1.234 V DC"))
            using (Window window = new Window())
            {
                // The meter's port is selected and started, and the test waits up to 5 seconds
                // until at least one row has arrived.
                window.Select(meter.Port);
                window.Call("startToolStripMenuItem_Click");
                Assert.True(window.RunUntil(() => window.Table().Length > 0, 5));
                foreach (string handler in new[] { "saveToolStripMenuItem_Click", "openToolStripMenuItem_Click", "exPortToolStripMenuItem_Click", "newToolStripMenuItem_Click" })
                {
                    // Each file handler shows the same refusal while the port is open.
                    Assert.Equal(new[] { "Please stop before operating!" }, window.Call(handler, "OK"));
                }
                string file = NewPath(".MDT");
                // Exit first asks for confirmation and then asks whether to save. It then runs the
                // normal save dialog and message before the form is disposed.
                Assert.Equal(new[] { "Exit if or not?", "Save Data if or not?", "File Save", "Data saved successfully!" }, window.Call("exitToolStripMenuItem_Click", "Yes", "Yes", file, "OK"));
                Assert.True(window.Form.IsDisposed);
                // The meter serves a single reading, so every captured line holds that DC value.
                Assert.All(File.ReadAllLines(file), line => Assert.Contains("$DC Voltage$1.234$V$", line));
            }
        }
    }
}
