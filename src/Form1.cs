/*
 * Reads measurement frames from a digital multimeter over a serial port, decodes each one into a
 * display string, indicator labels, a function name and a unit, and logs it as a grid row and a
 * point on a scrolling chart. Start opens the chosen port and starts timer1, whose ticks pull
 * 22-byte frames from the port and pass them to DataTreat. DataTreat appends to the grid and to a
 * 50-slot window held in ValueBuffer and TimeBuffer, and each tick copies that window into the
 * chart's point list. A background thread watches the list of ports and resets the controls to
 * their stopped state when the number of ports changes. The file commands save and reload the grid
 * as '$'-separated text, export it as tab-separated text, or clear it, and each refuses to run
 * while capture is on.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ZedGraph;

namespace MS8236DataView
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The name and speed given here are replaced by startToolStripMenuItem_Click before each
        /// Open; the port is used by the timer handler, the menu handlers and ComCheckThread alike.
        /// </summary>
        SerialPort MySerialPort = new SerialPort("COM1", 9600, Parity.None, 8, StopBits.One);
        /// <summary>
        /// The last values decoded, at most 50; once it is full, DataTreat shifts the window left
        /// by one and writes the newest value at the end.
        /// </summary>
        double[] ValueBuffer = new double[50];
        /// <summary>
        /// The grid row index for each slot of ValueBuffer, used as the chart's X value; both
        /// arrays are written together, slot for slot.
        /// </summary>
        int[] TimeBuffer = new int[50];
        /// <summary>
        /// Digit codes filled in by Form1_Load; DataTreat uses the position of a match as the
        /// character shown, so indexes 0 to 9 must stay in digit order.
        /// </summary>
        int[] SEGCODE = new int[13];
        /// <summary>
        /// The number of filled slots in the two buffers, from 0 to 50; timer1_Tick plots only this
        /// many points, and newToolStripMenuItem_Click sets it back to 0.
        /// </summary>
        int ValueIndex;
        /// <summary>
        /// Runs ComCheckThread_Task and is started once, in Form1_Load.
        /// </summary>
        Thread ComCheckThread;

        /// <summary>
        /// Set by timer1_Tick after each decoded frame; Form1_FormClosing offers to save when it is
        /// set.
        /// </summary>
        bool SaveDataFlag;
        /// <summary>
        /// Set only by startToolStripMenuItem_Click once the port is open, and cleared by Stop, by
        /// the port watcher and on closing; the file commands check it before doing anything.
        /// </summary>
        bool RunStopStatus;//如果值为true，记录从串口收到的数据
        /// <summary>
        /// The points drawn by the one chart curve; rebuilt from the buffers on every tick and
        /// after Open, and emptied by New.
        /// </summary>
        PointPairList list;
        GraphPane mPane;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closing stops capture first and clears RunStopStatus before the save prompt, because
        /// saveToolStripMenuItem_Click refuses to run while RunStopStatus is set.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            //串口正在工作
            if (RunStopStatus)
            {
                RunStopStatus = false;

                if (MySerialPort.IsOpen)
                {
                    MySerialPort.Close();
                }
                // This is reached only while capture was on; otherwise the thread is left alone,
                // and as a background thread it does not keep the process alive.
                if (ComCheckThread.IsAlive)
                {
                    ComCheckThread.Abort();
                }
                // With the timer stopped, no further tick reads the closed port or adds rows.
                timer1.Stop();
            }

            //需要保存
            if (SaveDataFlag)
            {
                // SaveDataFlag is set after any decoded frame, and nothing clears it.
                // The prompt therefore appears after every session that received data, even after
                // a save.
                if (MessageBox.Show("Save Data if or not?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Runs the same handler as the Save menu item; since RunStopStatus was cleared
                    // above, it opens the save dialog instead of showing the refusal message.
                    this.saveToolStripMenuItem_Click(sender, e);
                }
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            string str_source = Path.Combine(Application.StartupPath, "Let's go Digital Regular.ttf");
            // label2 is drawn in the "Let's go Digital" font. If the font file is absent from the
            // system font folder, it is copied there from the program folder. Where that fails (no
            // rights to the folder, or no font beside the program), label2 falls back to another
            // font and the rest of the load goes on.
            try
            {
                // Directory.CreateDirectory returns the folder, creating it if it is missing, and
                // serves here to build the target path; the copy happens only when no file of that
                // name is in the fonts folder yet.
                string str_target = Path.Combine(Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Fonts)).FullName, "Let's go Digital Regular.ttf");
                if (!File.Exists(str_target))
                {
                    File.Copy(str_source, str_target, true);
                }
            }
            catch (Exception)
            {
            }

            // The pane is kept in mPane so DataTreat can set axis titles and the chart title on
            // each frame.
            mPane = zedGraphControl1.GraphPane;

            // LinearAsOrdinal places points by their order in the list rather than by their X
            // value; the X values are grid row numbers taken from TimeBuffer.
            mPane.XAxis.Type = AxisType.LinearAsOrdinal;
            list = new PointPairList();

            mPane.XAxis.CrossAuto = false;
            mPane.XAxis.MajorGrid.IsVisible = true;
            mPane.YAxis.MajorGrid.IsVisible = true;
            // This range holds only until the first frame; DataTreat then sets the Y range from
            // the function and the decimal-point position.
            zedGraphControl1.GraphPane.YAxis.Scale.Max = 600;
            zedGraphControl1.GraphPane.YAxis.Scale.Min = -600;

            LineItem mCurve = mPane.AddCurve("", list, Color.Blue, SymbolType.Diamond); // 创建曲线
            mCurve.Line.IsSmooth = true;                       //设置光滑度
            // The curve is bound to list, so later changes to list appear after AxisChange and
            // Refresh are called.
            zedGraphControl1.AxisChange();                    // 更改两个 x、 y 轴的初始比例和范围

            // DataTreat compares a digit byte's low seven bits with these entries in order and
            // stops at the first match, so no code may appear twice.
            SEGCODE[0] = 0X5F;
            SEGCODE[1] = 0X06;
            SEGCODE[2] = 0X6B;
            SEGCODE[3] = 0X2F;
            SEGCODE[4] = 0X36;
            SEGCODE[5] = 0X3D;
            SEGCODE[6] = 0X7D;
            SEGCODE[7] = 0X07;
            SEGCODE[8] = 0X7F;
            SEGCODE[9] = 0X3F;
            SEGCODE[10] = 0x00;//" "
            SEGCODE[11] = 0x20;//"-"
            SEGCODE[12] = 0X58;//"L"

            //可用的端口
            toolStripComboBox1.Items.Clear();
            // Each entry is shown as returned; startToolStripMenuItem_Click later takes the port
            // name from between the first '(' and the next ')', so entries need that form.
            string[] portNames = SerialPortFindHelper.GetSerialPort();
            for (int i = 0; i < portNames.Length; i++)
            {
                toolStripComboBox1.Items.Add(portNames[i]);
            }
            if (portNames.Length > 0)
            {
                // The last port listed is preselected.
                toolStripComboBox1.SelectedIndex = portNames.Length - 1;
            }
            // The baud list is filled whatever the port count, and index 0 selects "2400".
            toolStripComboBox2.Items.Add("2400");
            toolStripComboBox2.Items.Add("9600");
            toolStripComboBox2.SelectedIndex = 0;

            toolStripButton5.Enabled = true;//start button enabled 
            toolStripButton6.Enabled = false;//stop butoon disabled 
            startToolStripMenuItem.Enabled = true;
            stopToolStripMenuItem.Enabled = false;

            // Turns off the cross-thread check for the form's controls, so ComCheckThread_Task can
            // read and change the combo boxes, buttons and timer directly; it is set before the
            // thread starts.
            CheckForIllegalCrossThreadCalls = false;
            // The thread starts only after the port combo box is filled, since it compares that
            // box's item count with the live port count.
            ComCheckThread = new Thread(new ThreadStart(ComCheckThread_Task));
            // A background thread ends with the process and does not hold it open after the form
            // closes.
            ComCheckThread.IsBackground = true;
            ComCheckThread.Start();
        }

        /// <summary>
        /// Polls once a second and reacts only when the number of ports differs from the number
        /// listed; a change that keeps the count, or a drop to no ports at all, leaves the form as
        /// it is. On a change it rebuilds the list, selects the last port and puts the combo boxes,
        /// Start and Stop controls and the timer into their stopped state, whether or not capture
        /// was on. Grid rows and chart buffers are kept.
        /// </summary>
        private void ComCheckThread_Task()
        {
            while (true)
            {
                Thread.Sleep(1000);
                string[] portNames = SerialPortFindHelper.GetSerialPort();
                if (portNames.Length > 0)
                {
                    if (portNames.Length != toolStripComboBox1.Items.Count)
                    {
                        // A disabled Start button marks a capture in progress, so the open port is
                        // closed first; a failure to close is shown in a box and the reset still
                        // goes on.
                        if (!toolStripButton5.Enabled)
                        {
                            try
                            {
                                MySerialPort.Close();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }

                        // Filled the same way as in Form1_Load, with the last entry selected
                        // again.
                        toolStripComboBox1.Items.Clear();
                        for (int i = 0; i < portNames.Length; i++)
                        {
                            toolStripComboBox1.Items.Add(portNames[i]);
                        }
                        toolStripComboBox1.SelectedIndex = toolStripComboBox1.Items.Count - 1;
                        toolStripButton5.Enabled = true;//start button enabled 
                        toolStripButton6.Enabled = false;//stop butoon disabled 
                        startToolStripMenuItem.Enabled = true;
                        stopToolStripMenuItem.Enabled = false;
                        // With the timer stopped, no tick reads a port that has been closed or
                        // removed.
                        timer1.Stop();
                        RunStopStatus = false;
                        toolStripComboBox1.Enabled = true;
                        toolStripComboBox2.Enabled = true;
                    }
                }
            }
        }

        //导出为Excel
        public void Excel(DataGridView dgv)
        {
            //数据保存
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // Writes the grid as plain text under a .xls name: one line of trimmed column headers,
            // then one line per row, with fields joined by tabs. Every row has as many fields as
            // the header line because the loops run over dgv's columns. Cancelling the dialog
            // returns without writing anything.
            saveFileDialog.Filter = "Execl files (*.xls)|*.xls";//设置文件类型
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.RestoreDirectory = true;//设置保存对话框是否记忆上次打开的目录
            // With CreatePrompt set, the dialog asks before accepting a file name that does not
            // exist yet.
            saveFileDialog.CreatePrompt = true;//询问是否要创建一个文件
            saveFileDialog.Title = "Export Excel File";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog.FileName == "")
                {
                    return;
                }
                else
                {
                    // OpenFile opens the chosen file for writing, replacing any old content; the
                    // writer uses the system's default code page, which Encoding.GetEncoding(0)
                    // selects.
                    Stream myStream = saveFileDialog.OpenFile();
                    StreamWriter sw = new StreamWriter(myStream, Encoding.GetEncoding(0));//设置保存文件的编码格式
                    string str = "";
                    try
                    {
                        //write columns' name
                        for (int i = 0; i < dgv.ColumnCount; i++)
                        {
                            if (i > 0)
                            {
                                str += "\t";
                            }
                            // For dataGridView1 the headers are No., Function, Value, Unit, Rel,
                            // MAX/MIN, Time and Date.
                            str += dgv.Columns[i].HeaderText.Trim();//write the column name
                        }
                        sw.WriteLine(str);//write columns' name

                        //write rows' content
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {
                            string tempStr = "";
                            for (int j = 0; j < dgv.Columns.Count; j++)
                            {
                                if (j > 0)
                                {
                                    tempStr += "\t";
                                }
                                // A cell with no value, such as an empty Rel cell, adds nothing,
                                // and the tab before it still keeps the later fields in place.
                                tempStr += dgv.Rows[i].Cells[j].Value;
                            }
                            sw.WriteLine(tempStr);
                        }
                        sw.Close();
                        myStream.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                    finally
                    {
                        sw.Close();
                        myStream.Close();
                        MessageBox.Show("Data export successfully!");
                    }
                }
            }
        }

        /// <summary>
        /// Decodes one frame of at least 22 bytes: bytes 6 to 9 hold the four digits, byte 10 the
        /// sign and several indicator bits, bytes 11 to 18 the bar, and bytes 18 to 21 further
        /// indicator bits. It shows the result on label2, the progress bar and the labels, derives
        /// Function and Unit from which labels are visible, picks a Y range, appends a grid row and
        /// pushes the value into the chart buffers. It runs on the UI thread, called from
        /// timer1_Tick.
        /// </summary>
        private void DataTreat(byte[] buf, int status)
        {
            // Start time, used for the processing time written to toolStripLabel1 at the end.
            DateTime dt1 = DateTime.Now;
            long temTimeStart = dt1.Ticks;//Tick表示时间的最小单位

            string tempstr = "";
            for (int i = 0; i < buf.Length; i++)
            {
                tempstr = tempstr + buf[i].ToString("X2") + " ";
            }
            // The raw bytes as hex pairs go to label1, which the designer hides.
            label1.Text = tempstr;

            string Function = "";
            string Unit = "";
            string DispTemp, RecDatas;
            int DispLength, code, j;
            int SegIndex;
            float temp;
            //第一位
            DispTemp = "";
            // Digits are decoded from buf[6] to buf[9], each prepended, so buf[6] ends rightmost
            // and buf[9] leftmost. A point bit prepends "." after its digit, putting the point to
            // that digit's left. Example: buf[9] to buf[6] holding 1, 2 with its point bit, 3, 4
            // builds "4", "34", "234", ".234", then "1.234". A code with no match (the search ends
            // at 13) adds no character, though its point bit still adds a point.
            code = buf[6] & 0x7F;
            for (SegIndex = 0; SegIndex < SEGCODE.Length; SegIndex++)
            {
                if (code == SEGCODE[SegIndex])
                    break;
            }
            if (SegIndex < 10)
                DispTemp = SegIndex.ToString() + DispTemp;
            else if (SegIndex == 10)
                DispTemp = " " + DispTemp;
            else if (SegIndex == 11)
                DispTemp = "-" + DispTemp;
            else if (SegIndex == 12)
                DispTemp = "L" + DispTemp;
            if ((buf[6] & 0x80) != 0)
                DispTemp = "." + DispTemp;
            //第二位
            code = buf[7] & 0x7F;
            for (SegIndex = 0; SegIndex < SEGCODE.Length; SegIndex++)
            {
                if (code == SEGCODE[SegIndex])
                    break;
            }
            if (SegIndex < 10)
                DispTemp = SegIndex.ToString() + DispTemp;
            else if (SegIndex == 10)
                DispTemp = " " + DispTemp;
            else if (SegIndex == 11)
                DispTemp = "-" + DispTemp;
            else if (SegIndex == 12)
                DispTemp = "L" + DispTemp;
            if ((buf[7] & 0x80) != 0)
                DispTemp = "." + DispTemp;
            //第三位
            code = buf[8] & 0x7F;
            for (SegIndex = 0; SegIndex < SEGCODE.Length; SegIndex++)
            {
                if (code == SEGCODE[SegIndex])
                    break;
            }
            if (SegIndex < 10)
                DispTemp = SegIndex.ToString() + DispTemp;
            else if (SegIndex == 10)
                DispTemp = " " + DispTemp;
            else if (SegIndex == 11)
                DispTemp = "-" + DispTemp;
            else if (SegIndex == 12)
                DispTemp = "L" + DispTemp;
            if ((buf[8] & 0x80) != 0)
                DispTemp = "." + DispTemp;
            //第四位
            code = buf[9] & 0x7F;
            for (SegIndex = 0; SegIndex < SEGCODE.Length; SegIndex++)
            {
                if (code == SEGCODE[SegIndex])
                    break;
            }
            if (SegIndex < 10)
                DispTemp = SegIndex.ToString() + DispTemp;
            else if (SegIndex == 10)
                DispTemp = " " + DispTemp;
            else if (SegIndex == 11)
                DispTemp = "-" + DispTemp;
            else if (SegIndex == 12)
                DispTemp = "L" + DispTemp;
            if ((buf[9] & 0x80) != 0)
                DispTemp = "." + DispTemp;
            // Bit 0x08 of buf[10] is the minus sign, and it is prepended after all four digits.
            if ((buf[10] & 0x08) != 0)//负号
                DispTemp = "-" + DispTemp;

            label2.Text = DispTemp + " ";

            // RecDatas keeps the display without label2's trailing space; it is both the Value
            // cell text and the string parsed into the chart value below.
            RecDatas = DispTemp;
            // SegIndex is reused as the decimal-point position: 5 with no point, otherwise 4, 3, 2
            // or 1 for a point on buf[6], buf[7], buf[8] or buf[9], one more than the number of
            // digits left of the point. If several point bits are set, the later test, for the
            // higher byte, wins. Example: "12.34" has its point bit on buf[7], so SegIndex is 3.
            SegIndex = 0;
            if ((buf[6] & 0x80) == 0 && (buf[7] & 0x80) == 0 && (buf[8] & 0x80) == 0 && (buf[9] & 0x80) == 0)
                SegIndex = 5;
            else
            {
                if ((buf[6] & 0x80) != 0) //小数点
                    SegIndex = 4;
                if ((buf[7] & 0x80) != 0) //小数点
                    SegIndex = 3;
                if ((buf[8] & 0x80) != 0) //小数点
                    SegIndex = 2;
                if ((buf[9] & 0x80) != 0) //小数点
                    SegIndex = 1;
            }

            // The bar length is the count of consecutive set bits from bit 0 of each of buf[11] to
            // buf[17], plus the same count over the low four bits of buf[18]; counting in a byte
            // stops at its first clear bit. Example: 0xFF counts 8, 0x07 counts 3, 0x0B counts 2.
            // The largest total is 7 × 8 + 4 = 60, the progress bar's Maximum.
            DispLength = 0;
            for (j = 11; j < 18; j++)
            {
                code = buf[j];
                while (code % 2 != 0)
                {
                    code = code / 2;
                    DispLength = DispLength + 1;
                }
            }
            // The loop leaves j at 18, so this reads buf[18].
            code = buf[j] & 0x0F;
            while (code % 2 != 0)
            {
                code = code / 2;
                DispLength = DispLength + 1;
            }
            progressBar1.Value = DispLength;

            // HOLD is hidden on every frame; no bit of the frame turns it on.
            Label_HOLD.Visible = false;
            // Each indicator label is shown or hidden by one bit of the frame; the code below
            // reads these Visible values back as the decoded state, so these assignments have to
            // come first.
            if ((buf[10] & 0x01) != 0)
            {
                Label_Diode.Visible = true;
            }
            else
            {
                Label_Diode.Visible = false;
            }
            if ((buf[10] & 0x40) != 0)
            {
                Label_Beep.Visible = true;
            }
            else
            {
                Label_Beep.Visible = false;
            }
            if ((buf[18] & 0x20) != 0)
            {
                Label_AUTO.Visible = true;
            }
            else
            {
                Label_AUTO.Visible = false;
            }
            if ((buf[18] & 0x80) != 0)
            {
                Label_REL.Visible = true;
            }
            else
            {
                Label_REL.Visible = false;
            }
            if ((buf[19] & 0x40) != 0)
            {
                Label_hFE.Visible = true;
            }
            else
            {
                Label_hFE.Visible = false;
            }
            if ((buf[19] & 0x20) != 0)
            {
                Label_100.Visible = true;
            }
            else
            {
                Label_100.Visible = false;
            }
            if ((buf[19] & 0x02) != 0)
            {
                Label_MAX.Visible = true;
            }
            else
            {
                Label_MAX.Visible = false;
            }
            if ((buf[19] & 0x08) != 0)
            {
                Label_MIN.Visible = true;
            }
            else
            {
                Label_MIN.Visible = false;
            }
            if ((buf[19] & 0x04) != 0)
            {
                Label_s.Visible = true;
            }
            else
            {
                Label_s.Visible = false;
            }
            if ((buf[19] & 0x01) != 0)
            {
                Label_USB.Visible = true;
            }
            else
            {
                Label_USB.Visible = false;
            }
            if ((buf[20] & 0x80) != 0)
            {
                Label_CAP_F.Visible = true;
            }
            else
            {
                Label_CAP_F.Visible = false;
            }
            if ((buf[20] & 0x02) != 0)
            {
                Label_Temp_F.Visible = true;
            }
            else
            {
                Label_Temp_F.Visible = false;
            }
            if ((buf[20] & 0x01) != 0)
            {
                Label_Temp_C.Visible = true;
            }
            else
            {
                Label_Temp_C.Visible = false;
            }
            if ((buf[21] & 0x80) != 0)
            {
                Label_Hz.Visible = true;
            }
            else
            {
                Label_Hz.Visible = false;
            }
            if ((buf[21] & 0x40) != 0)
            {
                Label_O.Visible = true;
            }
            else
            {
                Label_O.Visible = false;
            }
            if ((buf[21] & 0x08) != 0)
            {
                Label_V.Visible = true;
            }
            else
            {
                Label_V.Visible = false;
            }
            if ((buf[21] & 0x04) != 0)
            {
                Label_A.Visible = true;
            }
            else
            {
                Label_A.Visible = false;
            }
            if ((buf[21] & 0x02) != 0)
            {
                Label_m.Visible = true;
            }
            else
            {
                Label_m.Visible = false;
            }
            if ((buf[21] & 0x01) != 0)
            {
                Label_u.Visible = true;
            }
            else
            {
                Label_u.Visible = false;
            }

            // Function and Unit come from a run of tests in which a later match overwrites an
            // earlier one: duty, transistor, temperature, capacitance, resistance or frequency,
            // then voltage or current. With both temperature bits set the unit ends as ℉. A frame
            // matching none leaves both empty.
            if (Label_100.Visible)
            {
                Function = "Duty";
                Unit = "%";
            }
            if (Label_hFE.Visible)
            {
                Function = "Transistor";
                Unit = "hFE";
            }
            if (Label_Temp_F.Visible || Label_Temp_C.Visible)
            {
                Function = "Temperature";
                if (Label_Temp_C.Visible)
                {
                    Unit = "℃";
                }
                if (Label_Temp_F.Visible)
                {
                    Unit = "℉";
                }
            }
            if (Label_CAP_F.Visible)
            {
                // Bits 0x70 of buf[20] pick the prefix: 0x40 for n, 0x20 for u, 0x10 for m. Any
                // other pattern leaves Unit as set before and the n, u and m labels as the last
                // frame left them.
                if ((buf[20] & 0x70) == 0x40)
                {
                    Label_CAP_m.Visible = false;
                    Label_CAP_u.Visible = false;
                    Label_CAP_n.Visible = true;

                    Unit = "nF";
                }
                if ((buf[20] & 0x70) == 0x20)
                {
                    Label_CAP_m.Visible = false;
                    Label_CAP_u.Visible = true;
                    Label_CAP_n.Visible = false;

                    Unit = "uF";
                }
                if ((buf[20] & 0x70) == 0x10)
                {
                    Label_CAP_m.Visible = true;
                    Label_CAP_u.Visible = false;
                    Label_CAP_n.Visible = false;

                    Unit = "mF";
                }

                Function = "Capacitance";
            }
            else
            {
                Label_CAP_m.Visible = false;
                Label_CAP_u.Visible = false;
                Label_CAP_n.Visible = false;
            }

            if (Label_Hz.Visible || Label_O.Visible)
            {
                // Bits 0x30 of buf[21] pick M (0x10), k (0x20) or no prefix (0x00); 0x30 changes
                // neither Unit nor the prefix labels. Hz is tested after Ω, so Hz wins both the
                // unit and the function when both bits are set.
                if ((buf[21] & 0x30) == 0x10)
                {
                    Label_M1.Visible = true;
                    Label_k.Visible = false;
                    if (Label_O.Visible)
                    {
                        Unit = "MΩ";
                    }
                    if (Label_Hz.Visible)
                    {
                        Unit = "MHz";
                    }
                }
                else if ((buf[21] & 0x30) == 0x20)
                {
                    Label_M1.Visible = false;
                    Label_k.Visible = true;
                    if (Label_O.Visible)
                    {
                        Unit = "kΩ";
                    }
                    if (Label_Hz.Visible)
                    {
                        Unit = "kHz";
                    }
                }
                else if ((buf[21] & 0x30) == 0x00)
                {
                    Label_M1.Visible = false;
                    Label_k.Visible = false;
                    if (Label_O.Visible)
                    {
                        Unit = "Ω";
                    }
                    if (Label_Hz.Visible)
                    {
                        Unit = "Hz";
                    }
                }

                if (Label_O.Visible)
                {
                    Function = "Resistance";
                }
                if (Label_Hz.Visible)
                {
                    Function = "Frequency";
                }
            }
            else
            {
                Label_M1.Visible = false;
                Label_k.Visible = false;
            }

            if (Label_V.Visible || Label_A.Visible)
            {
                // This is the same bit that set Label_Diode, so this branch always ends with Unit
                // "V" and never applies the m or u prefix.
                if ((buf[10] & 0x01) != 0)  //bit0-每个项目测量状态
                {
                    Label_AC.Visible = false;
                    Label_DC.Visible = false;
                    Function = "Diode Voltage";
                    if (Label_Diode.Visible)
                    {
                        Unit = "V";
                    }
                }
                else
                {
                    // Bit 0x02 of buf[10] selects AC, otherwise DC; for the function name, voltage
                    // is checked before current.
                    if ((buf[10] & 0x02) != 0) //ac mode
                    {
                        Label_AC.Visible = true;
                        Label_DC.Visible = false;
                        if (Label_V.Visible)
                        {
                            Function = "AC Voltage";
                        }
                        else if (Label_A.Visible)
                        {
                            Function = "AC Current";
                        }
                    }
                    else
                    {
                        Label_AC.Visible = false;
                        Label_DC.Visible = true;
                        if (Label_V.Visible)
                        {
                            Function = "DC Voltage";
                        }
                        else if (Label_A.Visible)
                        {
                            Function = "DC Current";
                        }
                    }
                    // The unit is built in order: base V or A (A wins if both are shown), then m,
                    // then u, each overwriting the last. Example: V and m shown gives "mV".
                    if (Label_V.Visible)
                    {
                        Unit = "V";
                    }
                    if (Label_A.Visible)
                    {
                        Unit = "A";
                    }
                    if (Label_m.Visible)
                    {
                        if (Label_V.Visible)
                        {
                            Unit = "mV";
                        }
                        if (Label_A.Visible)
                        {
                            Unit = "mA";
                        }
                    }
                    if (Label_u.Visible)
                    {
                        if (Label_V.Visible)
                        {
                            Unit = "uV";
                        }
                        if (Label_A.Visible)
                        {
                            Unit = "uA";
                        }
                    }
                }

            }
            else
            {
                Label_AC.Visible = false;
                Label_DC.Visible = false;
            }

            // The Y range follows the function and SegIndex, the decimal-point position; later
            // rules overwrite earlier ones, and a frame that no rule matches keeps the range from
            // before. Example: a DC voltage reading "12.34" has Unit "V" and SegIndex 3, so the
            // axis runs from -60 to 60.
            if (Label_100.Visible)
            {
                zedGraphControl1.GraphPane.YAxis.Scale.Min = 0;
                zedGraphControl1.GraphPane.YAxis.Scale.Max = 100;
            }
            if (Label_Temp_C.Visible)
            {
                zedGraphControl1.GraphPane.YAxis.Scale.Min = -20;
                zedGraphControl1.GraphPane.YAxis.Scale.Max = 1000;
            }
            if (Label_Temp_F.Visible)
            {
                zedGraphControl1.GraphPane.YAxis.Scale.Min = -4;
                zedGraphControl1.GraphPane.YAxis.Scale.Max = 1832;
            }
            if (Label_hFE.Visible)
            {
                zedGraphControl1.GraphPane.YAxis.Scale.Min = 0;
                zedGraphControl1.GraphPane.YAxis.Scale.Max = 1000;
            }
            if (Label_CAP_F.Visible && SegIndex != 1)
            {
                if (SegIndex == 2)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = 0;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 10;
                }
                else if (SegIndex == 3)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = 0;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 100;
                }
                else if (SegIndex == 4)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = 0;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 1000;
                }
            }
            if (Label_O.Visible && SegIndex != 1)
            {
                if (SegIndex == 2)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = 0;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 6;
                }
                else if (SegIndex == 3)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = 0;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 60;
                }
                else if (SegIndex == 4)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = 0;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 600;
                }
            }
            // Only the exact unit "Hz" matches here; kHz and MHz readings keep the range set by an
            // earlier rule or frame.
            if (Unit == "Hz" && SegIndex != 1)
            {
                if (SegIndex == 2)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = 0;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 10;
                }
                else if (SegIndex == 3)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = 0;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 100;
                }
                else if (SegIndex == 4)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = 0;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 1000;
                }
            }
            // For uA, SegIndex 5 (no point) gives ±6000; the mA and A rules have no case for that
            // position.
            if (Unit == "uA")
            {
                if (SegIndex == 4)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = -600;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 600;
                }
                else if (SegIndex == 5)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = -6000;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 6000;
                }
            }
            if (Unit == "mA")
            {
                if (SegIndex == 3)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = -60;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 60;
                }
                else if (SegIndex == 4)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = -600;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 600;
                }
            }
            if (Unit == "A")
            {
                if (SegIndex == 2)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = -6;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 6;
                }
                else if (SegIndex == 3)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = -10;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 10;
                }
            }
            if (Unit == "mV")
            {
                if (SegIndex == 3)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = -60;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 60;
                }
                else if (SegIndex == 4)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = -600;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 600;
                }
            }
            if (Unit == "V" && SegIndex != 1)
            {
                if (SegIndex == 2)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = -6;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 6;
                }
                else if (SegIndex == 3)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = -60;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 60;
                }
                else if (SegIndex == 4)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = -600;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 600;
                }
                else if (SegIndex == 5)
                {
                    zedGraphControl1.GraphPane.YAxis.Scale.Min = -1000;
                    zedGraphControl1.GraphPane.YAxis.Scale.Max = 1000;
                }
            }

            // GetUpperBound(0) of Lines is the line count minus one; the count goes to the hidden
            // toolStripLabel3, and textBox1 is emptied once it exceeds 18.
            j = textBox1.Lines.GetUpperBound(0);
            toolStripLabel3.Text = j.ToString();
            if (j > 18)
            {
                textBox1.Clear();
            }

            // Rows.Add returns the new row's index, which is also written as the No. cell, so
            // numbering starts at 0 and matches the grid position.
            j = dataGridView1.Rows.Add();
            dataGridView1.Rows[j].Cells[0].Value = j.ToString();
            dataGridView1.Rows[j].Cells[1].Value = Function;
            dataGridView1.Rows[j].Cells[2].Value = RecDatas;
            dataGridView1.Rows[j].Cells[3].Value = Unit;
            if (Label_REL.Visible)
            {
                dataGridView1.Rows[j].Cells[4].Value = "REL";
            }
            // MAX, MIN and MAX-MIN share one column and the later test wins: MAX-MIN over MIN over
            // MAX.
            if (Label_MAX.Visible)
            {
                dataGridView1.Rows[j].Cells[5].Value = "MAX";
            }
            if (Label_MIN.Visible)
            {
                dataGridView1.Rows[j].Cells[5].Value = "MIN";
            }
            if (Label_s.Visible)
            {
                dataGridView1.Rows[j].Cells[5].Value = "MAX-MIN";
            }
            // Time and date are read from the clock here, in two separate calls, when the frame is
            // decoded.
            dataGridView1.Rows[j].Cells[6].Value = DateTime.Now.ToString("HH:mm:ss");
            dataGridView1.Rows[j].Cells[7].Value = DateTime.Now.ToString("yyyy-MM-dd");
            dataGridView1.CurrentCell = dataGridView1.Rows[j].Cells[0];//每次定位到最后一行

            string val = RecDatas;


            // Spaces from blank digits are dropped before parsing, so " 1.23" becomes "1.23" and
            // "-1.234" parses as -1.234.
            val = val.Replace(" ", "");
            // A display containing "L" cannot be parsed as a number. It is pinned to the current
            // axis minimum when it also holds "-", and to the maximum otherwise. A display with
            // no number in it at all (all blank, or dashes) gives NaN, a point the plot leaves
            // out; openToolStripMenuItem_Click reads its saved value back the same way.
            string[] tmp = val.Split('L');
            if (tmp.Length > 1)
            {
                tmp = val.Split('-');
                if (tmp.Length > 1)
                {
                    temp = (float)(zedGraphControl1.GraphPane.YAxis.Scale.Min);
                }
                else
                {
                    temp = (float)(zedGraphControl1.GraphPane.YAxis.Scale.Max);
                }
            }
            else
            {
                temp = float.TryParse(val, out temp) ? temp : float.NaN;
            }

            // Until 50 values are held, each frame fills the next slot; after that every frame
            // shifts both buffers left by one and writes at the end, so they hold the newest 50
            // rows in order. Example: on the 51st frame (row 50) the slots hold rows 1 to 50.
            // TimeBuffer gets Rows.Count - 1, the index of the row just added.
            if (ValueIndex < ValueBuffer.Length)
            {
                TimeBuffer[ValueIndex] = (dataGridView1.Rows.Count - 1);
                ValueBuffer[ValueIndex++] = temp;
            }
            else
            {
                for (int i = 0; i < ValueBuffer.Length - 1; i++)
                {
                    ValueBuffer[i] = ValueBuffer[i + 1];
                    TimeBuffer[i] = TimeBuffer[i + 1];
                }
                ValueBuffer[ValueBuffer.Length - 1] = temp;
                TimeBuffer[TimeBuffer.Length - 1] = (dataGridView1.Rows.Count - 1);
            }

            // The Y axis title follows the same later-wins order as Function, and a frame matching
            // none keeps the old title. The chart title is Function plus " Test", which is just "
            // Test" when no function matched.
            mPane.XAxis.Title.Text = "";
            if (Label_V.Visible)
            {
                mPane.YAxis.Title.Text = "Voltage (" + Unit + ")";
            }
            if (Label_A.Visible)
            {
                mPane.YAxis.Title.Text = "Current (" + Unit + ")";
            }
            if (Label_Hz.Visible)
            {
                mPane.YAxis.Title.Text = "Frequency (" + Unit + ")";
            }
            if (Label_O.Visible)
            {
                mPane.YAxis.Title.Text = "Resistance (" + Unit + ")";
            }
            if (Label_CAP_F.Visible)
            {
                mPane.YAxis.Title.Text = "Capacitance (" + Unit + ")";
            }
            if (Label_Temp_F.Visible || Label_Temp_C.Visible)
            {
                mPane.YAxis.Title.Text = "Temperature (" + Unit + ")";
            }
            if (Label_hFE.Visible)
            {
                mPane.YAxis.Title.Text = "Transistor (" + Unit + ")";
            }
            if (Label_100.Visible)
            {
                mPane.YAxis.Title.Text = "Duty (" + Unit + ")";
            }
            mPane.Title.Text = Function + " Test";

            // Ticks count 100-nanosecond units, so dividing by 10000 gives milliseconds; the
            // result goes to the hidden toolStripLabel1.
            dt1 = DateTime.Now;
            long temTimeEnd = dt1.Ticks;
            toolStripLabel1.Text = ((temTimeEnd - temTimeStart) / 10000).ToString();
        }

        /// <summary>
        /// Runs every 22 ms while capturing, at the interval set by Start. A frame is 22 bytes that
        /// begin with a fixed four-byte header. At most one frame is decoded per tick, and the
        /// chart is rebuilt from the buffers on every tick whether or not a frame arrived.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            byte[] DAT;
            int J;

            if (MySerialPort.IsOpen)
            {
                // With more than 22 bytes waiting, all of them are read and searched for the
                // header; only the first frame found is decoded and the remaining bytes are
                // dropped. Example: 30 bytes with the header at offset 5 leave 25 bytes from it,
                // so bytes 5 to 26 are decoded; with the header at offset 10 only 20 remain and
                // nothing is decoded.
                if (MySerialPort.BytesToRead > 22)
                {
                    DAT = new byte[MySerialPort.BytesToRead];
                    MySerialPort.Read(DAT, 0, DAT.Length);

                    // With no header found, J stops at DAT.Length - 3, which leaves fewer than 22
                    // bytes, so the test below skips the batch.
                    for (J = 0; J < DAT.Length - 3; J++)
                    {
                        if (DAT[J] == 0xAA && DAT[J + 1] == 0x55 && DAT[J + 2] == 0x52 && DAT[J + 3] == 0x24)
                        {
                            break;
                        }
                    }
                    if (DAT.Length - J >= 22)
                    {
                        byte[] frame = new byte[22];
                        Array.Copy(DAT, J, frame, 0, frame.Length);
                        if (frame.Length >= 22)
                        {
                            if (frame[0] == 0xAA && frame[1] == 0x55 && frame[2] == 0x52 && frame[3] == 0x24)
                            {
                                DataTreat(frame, 0);
                                SaveDataFlag = true;
                            }
                            else
                            {
                                DAT = new byte[MySerialPort.BytesToRead];
                                MySerialPort.Read(DAT, 0, DAT.Length);
                            }

                            // The number of bytes still waiting goes to the hidden
                            // toolStripLabel2.
                            toolStripLabel2.Text = MySerialPort.BytesToRead.ToString();
                        }
                    }
                }
                else if (MySerialPort.BytesToRead == 22)
                {
                    // Exactly 22 waiting bytes are taken as one frame; with a wrong header a "1"
                    // is appended to the hidden textBox1, and whatever has arrived since is read
                    // and dropped. Fewer than 22 bytes are left for a later tick.
                    byte[] frame = new byte[22];
                    MySerialPort.Read(frame, 0, frame.Length);
                    if (frame[0] == 0xAA && frame[1] == 0x55 && frame[2] == 0x52 && frame[3] == 0x24)
                    {
                        DataTreat(frame, 0);
                        SaveDataFlag = true;
                    }
                    else
                    {
                        textBox1.AppendText("1");
                        DAT = new byte[MySerialPort.BytesToRead];
                        MySerialPort.Read(DAT, 0, DAT.Length);
                    }
                    toolStripLabel2.Text = MySerialPort.BytesToRead.ToString();
                }
            }

            // The curve is rebuilt from the first ValueIndex slots; AxisChange recomputes the axes
            // before Refresh redraws.
            list.Clear();
            for (J = 0; J < ValueIndex; J++)
            {
                list.Add(TimeBuffer[J], ValueBuffer[J]);
            }
            zedGraphControl1.AxisChange();
            zedGraphControl1.Refresh();
        }

        /// <summary>
        /// Opens the selected port at the chosen baud rate, then locks the port and baud boxes,
        /// swaps the Start and Stop states and starts polling. The port name is the text between
        /// the first '(' and the next ')', so "Serial Port (COM3)" gives "COM3". Text without '('
        /// makes comname[1] throw, and the catch shows the message, as it does when Open fails.
        /// </summary>
        private void startToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MySerialPort.IsOpen)
                {
                    string portstr = toolStripComboBox1.Text;
                    string[] comname = portstr.Split('(');
                    if (comname.Length > 0)
                    {
                        string[] portstr2 = comname[1].Split(')');
                        MySerialPort.PortName = portstr2[0];
                        // The baud text comes from the second combo box, which Form1_Load fills
                        // with "2400" and "9600".
                        MySerialPort.BaudRate = Convert.ToInt32(toolStripComboBox2.Text);
                        MySerialPort.Open();
                    }
                }
                // This also runs when the port was already open, so the controls still move to the
                // running state.
                if (MySerialPort.IsOpen)
                {
                    toolStripComboBox1.Enabled = false;
                    toolStripComboBox2.Enabled = false;
                    toolStripButton5.Enabled = false;//start button enabled 
                    toolStripButton6.Enabled = true;//stop butoon disabled 
                    startToolStripMenuItem.Enabled = false;
                    stopToolStripMenuItem.Enabled = true;

                    timer1.Interval = 22;
                    timer1.Enabled = true;
                    timer1.Start();
                    RunStopStatus = true;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Acts only when the port is open; the grid and buffers are kept, so a later Start adds
        /// rows after the existing ones and continues the chart window. When ComCheckThread_Task
        /// has closed the port, the controls are already reset.
        /// </summary>
        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MySerialPort.IsOpen)
            {
                MySerialPort.Close();
                toolStripComboBox1.Enabled = true;
                toolStripComboBox2.Enabled = true;
                toolStripButton5.Enabled = true;//start button enabled 
                toolStripButton6.Enabled = false;//stop butoon disabled 
                startToolStripMenuItem.Enabled = true;
                stopToolStripMenuItem.Enabled = false;
                timer1.Stop();
                RunStopStatus = false;
            }
        }

        /// <summary>
        /// Like the other file commands, export refuses while capturing, since capture keeps adding
        /// rows to the grid.
        /// </summary>
        private void exPortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!RunStopStatus)
            {
                Excel(dataGridView1);
            }
            else
            {
                MessageBox.Show("Please stop before operating!");
            }
        }

        /// <summary>
        /// Writes one line per grid row with the eight cells joined by '$', such as "0$DC
        /// Voltage$1.234$V$$$HH:mm:ss$yyyy-MM-dd" with empty Rel and MAX/MIN cells.
        /// openToolStripMenuItem_Click splits on the same character, so cell text must not contain
        /// '$'. An empty grid gives an empty file.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!RunStopStatus)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Data File(*.MDT)|*.MDT";
                saveFileDialog.Title = "File Save";
                saveFileDialog.FileName = "NewData.MDT";//指定默认的文件名
                if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName != "")
                {
                    string newFilepath = saveFileDialog.FileName;
                    // A StreamWriter opened on a path replaces any file already there.
                    StreamWriter writer = new StreamWriter(newFilepath);
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        string temp = dataGridView1.Rows[i].Cells[0].Value + "$" + dataGridView1.Rows[i].Cells[1].Value + "$" + dataGridView1.Rows[i].Cells[2].Value
                            + "$" + dataGridView1.Rows[i].Cells[3].Value + "$" + dataGridView1.Rows[i].Cells[4].Value + "$" + dataGridView1.Rows[i].Cells[5].Value
                            + "$" + dataGridView1.Rows[i].Cells[6].Value + "$" + dataGridView1.Rows[i].Cells[7].Value;
                        writer.WriteLine(temp);
                    }
                    writer.Close();
                    MessageBox.Show("Data saved successfully!");
                }
            }
            else
            {
                MessageBox.Show("Please stop before operating!");
            }
        }

        /// <summary>
        /// Replaces the grid with the rows of a saved file, refills the chart buffers from the last
        /// 50 rows (or all rows, if fewer) and redraws. Values are parsed as in DataTreat, with "L"
        /// readings pinned to the Y range in effect now, and the X values come from each row's No.
        /// cell, which must hold an integer.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!RunStopStatus)
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "Data File(*.MDT)|*.MDT";
                openFileDialog1.Title = "File Open";
                openFileDialog1.FileName = "NewData.MDT";//指定默认的文件名
                if (openFileDialog1.ShowDialog() == DialogResult.OK && openFileDialog1.FileName != "")
                {
                    string newFilepath = openFileDialog1.FileName;
                    StreamReader reader = new StreamReader(newFilepath);
                    this.dataGridView1.Rows.Clear();
                    // The file is closed once its lines are read, also when a line does not fit
                    // the table.
                    try
                    {
                        while (!reader.EndOfStream)
                        {
                            string temp = reader.ReadLine();
                            string[] readbuff = temp.Split('$');
                            int rowindex = this.dataGridView1.Rows.Add();
                            for (int j = 0; j < readbuff.Length; j++)
                            {
                                // Fields go to cells by position; a line with more than eight
                                // fields has no cell for the ninth.
                                dataGridView1.Rows[rowindex].Cells[j].Value = readbuff[j];
                            }
                        }
                    }
                    finally
                    {
                        reader.Close();
                    }
                    // An empty file, as Save writes for an empty table, leaves no row to select.
                    if (dataGridView1.Rows.Count > 0)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[0];
                    }
                    // z is the first row copied. Example: 120 rows give z = 70, so rows 70 to 119
                    // fill slots 0 to 49; 30 rows give z below 0, so z becomes 0 and rows 0 to 29
                    // fill slots 0 to 29.
                    int z = dataGridView1.Rows.Count - ValueBuffer.Length;
                    if (z < 0)
                    {
                        z = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            float temp;
                            string val = dataGridView1.Rows[i + z].Cells[2].Value.ToString();

                            val = val.Replace(" ", "");
                            string[] tmp = val.Split('L');
                            if (tmp.Length > 1)
                            {
                                tmp = val.Split('-');
                                if (tmp.Length > 1)
                                {
                                    temp = (float)(zedGraphControl1.GraphPane.YAxis.Scale.Min);
                                }
                                else
                                {
                                    temp = (float)(zedGraphControl1.GraphPane.YAxis.Scale.Max);
                                }
                            }
                            else
                            {
                                temp = float.TryParse(val, out temp) ? temp : float.NaN;
                            }

                            ValueBuffer[i] = temp;
                            TimeBuffer[i] = Convert.ToInt32(dataGridView1.Rows[i + z].Cells[0].Value.ToString());
                        }
                    }
                    else
                    {
                        for (int i = 0; i < ValueBuffer.Length; i++)
                        {
                            float temp;
                            string val = dataGridView1.Rows[i + z].Cells[2].Value.ToString();

                            val = val.Replace(" ", "");
                            string[] tmp = val.Split('L');
                            if (tmp.Length > 1)
                            {
                                tmp = val.Split('-');
                                if (tmp.Length > 1)
                                {
                                    temp = (float)(zedGraphControl1.GraphPane.YAxis.Scale.Min);
                                }
                                else
                                {
                                    temp = (float)(zedGraphControl1.GraphPane.YAxis.Scale.Max);
                                }
                            }
                            else
                            {
                                temp = float.TryParse(val, out temp) ? temp : float.NaN;
                            }

                            ValueBuffer[i] = temp;
                            TimeBuffer[i] = Convert.ToInt32(dataGridView1.Rows[i + z].Cells[0].Value.ToString());
                        }
                    }

                    list.Clear();
                    // ValueIndex becomes the number of slots filled, so later ticks and frames
                    // carry on from this window.
                    ValueIndex = Math.Min(dataGridView1.Rows.Count, ValueBuffer.Length);
                    for (int i = 0; i < ValueIndex; i++)
                    {
                        list.Add(TimeBuffer[i], ValueBuffer[i]);
                    }
                    zedGraphControl1.AxisChange();
                    zedGraphControl1.Refresh();
                }
            }
            else
            {
                MessageBox.Show("Please stop before operating!");
            }
        }

        /// <summary>
        /// After a yes, clears the grid and the chart; row numbers restart at 0, and with
        /// ValueIndex at 0 the buffers refill from the first slot. The axis range and titles stay
        /// until the next frame, and SaveDataFlag is left as it is.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!RunStopStatus)
            {
                if (MessageBox.Show("New File if or not?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.dataGridView1.Rows.Clear();
                    ValueIndex = 0;
                    list.Clear();//清除当前折线图上的所有数据
                    zedGraphControl1.AxisChange();
                    zedGraphControl1.Refresh();
                }
            }
            else
            {
                MessageBox.Show("Please stop before operating!");
            }
        }

        /// <summary>
        /// Closes the port and stops the timer, then Close raises Form1_FormClosing, which after a
        /// capture still sees RunStopStatus set, finishes the stop there and then offers the save.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Exit if or not?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (MySerialPort.IsOpen)
                {
                    MySerialPort.Close();
                    timer1.Stop();
                }
                Close();
            }
        }
    }
}
