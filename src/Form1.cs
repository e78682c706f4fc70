/*
 * Reads fixed 10-byte frames from a serial device. Each complete 56-channel group becomes two
 * limit values and 52 sample values, which the form shows as numbers, pass/fail colours and
 * scrolling curves, and appends as one line to a timestamped text file. The DataReceived handler
 * only appends raw bytes to the shared Buffer and posts a parse loop to the UI thread; that loop
 * finds the header byte, checks the CRC and passes each frame to DataHandle. When the last channel
 * of a group arrives, DataHandle computes the limits, counts passes and extends the per-channel
 * point lists, then calls the display, fitting and saving methods. State is shared through static
 * nested classes rather than parameters, so Form1_Load must create the pens, lists and bitmaps
 * first, and data is read only after btn_Open_Click sets SystemStartFlag and sends the start
 * frame.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
namespace _01C_Show
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Process-wide flags shared by the receive handler, the UI thread and the button handlers.
        /// SerialOpenFlag means SerialPortInit accepted a port name, not that the port is open;
        /// SystemStartFlag is what the receive handler checks before reading any bytes.
        /// </summary>
        public static class AllFlag
        {
            public static bool SerialOpenFlag = false;
            public static bool FileOutFlag = false;
            public static bool SystemStartFlag = false;
            public static bool FileFlag = false;
            public static Byte TaskFlag = 0;
            /// <summary>
            /// Set from byte 2 of a 0x01 frame in DataHandle: 0 clears it, 1 sets it, and any other
            /// value leaves it as it was.
            /// </summary>
            public static Boolean DataReceiveFlag = false;
            public static Boolean DuoXiangShiChanged = false;
            /// <summary>
            /// Becomes true once DataMoNi or DataMoNi_All has filled XnList. DrawDustCurve draws
            /// fitted curves only while both this flag and NiHe are true, and no method here sets
            /// it back to false.
            /// </summary>
            public static Boolean DuoXiangShi = false;
            /// <summary>
            /// Set when the frame for the last channel arrives and cleared by DataHandle before it
            /// processes the group, so it only carries the signal within one call.
            /// </summary>
            public static Boolean ReciveGropData = false;
            /// <summary>
            /// Toggled by button_nihe_Click; gates both the fitting in DataHandle and the drawing
            /// of fitted curves.
            /// </summary>
            public static Boolean NiHe = false;
        }
        /// <summary>
        /// Frame layout and per-channel values. An incoming frame is PacketLength bytes: the header
        /// byte, a function byte, the channel number at offset 2, a big-endian value at offsets 4
        /// and 5, and a two-byte check at offsets 8 and 9.
        /// </summary>
        public static class DataPacket
        {
            public static Byte DataGroup = 6;
            /// <summary>
            /// The parse loop runs only while at least this many bytes are buffered, so a lone
            /// header byte waits for more data.
            /// </summary>
            public static int HeaderNum = 2;
            public static Byte Header1 = 0x1D;
            public static Byte PacketLength_1 = 10;
            public static Byte PacketLength_2 = 20;
            public static int CNT = 3;
            /// <summary>
            /// 56 channels. Indexes 0, 1, 54 and 55 feed the limit calculation, and indexes 2 to 53
            /// are the samples that are shown and saved.
            /// </summary>
            public static Byte Channel_Nums = 56;
            public static Boolean[] ConnectFlag = new Boolean[Channel_Nums];
            public static Boolean[] ConnectTempFlag = new Boolean[Channel_Nums];
            /// <summary>
            /// Latest raw reading per channel, stored at the channel number minus one and scaled by
            /// 1/100.
            /// </summary>
            public static float[] Dust_SM01A_P1 = new float[Channel_Nums];
            /// <summary>
            /// Derived values in display order: [0] is the upper limit, [1] the lower limit, and
            /// [2..53] are copied from the same raw indexes; indexes 54 and 55 are never written.
            /// </summary>
            public static float[] Dust_01C = new float[Channel_Nums];
            /// <summary>
            /// Port name read from the first line of ModifyValue.txt at load and used to preselect
            /// the matching entry in cmb_COM.
            /// </summary>
            public static string COMNumber = "";
            /// <summary>
            /// Size of every incoming frame; each discard in the parser and in DataHandle removes
            /// exactly this many bytes.
            /// </summary>
            public static int PacketLength = 10;
        }
        /// <summary>
        /// One plotted sample: x holds the group counter t_value at arrival and y holds the value.
        /// Drawline places points by list position, and only the fitting code reads x.
        /// </summary>
        public class MyPoint
        {
            public float x;
            public float y;

            public MyPoint(float X, float Y)
            {
                x = X;
                y = Y;
            }
        }
        /// <summary>
        /// Output paths built from the load time. Text is used only to create the empty text file,
        /// which SaveDataToText reopens for each append.
        /// </summary>
        public static class DataText
        {
            public static FileStream Text;
            public static MyExcel Excel;
            public static string TextPathName = "";
            public static string ExcelPathName = "";
        }
        public static class GraphChannelFlag
        {
            /// <summary>
            /// DrawDustCurve draws only while SM01AFlag is 1, its initial value.
            /// </summary>
            public static Byte SM01AFlag = 1;
        }
        /// <summary>
        /// Plot geometry and scale. The value scale runs from DustMin at the bottom pixel row
        /// DustDestinationPostionY up to DustMax one grid step below the top, so with the defaults
        /// 521 - 20 - 1 = 500 pixels cover the range.
        /// </summary>
        public static class Curve
        {
            public static Bitmap DustBmp_1;
            public static int DustStartPostionX = 1;
            public static int DustStartPostionY = 1;
            /// <summary>
            /// With DustCurveSampleWidth at 10, the 1016-pixel width fits 1016 / 10 + 1 = 102
            /// points; Drawline trims each list once it reaches that count.
            /// </summary>
            public static int DustDestinationPostionX = 1016;
            public static int DustDestinationPostionY = 521;
            public static int DustGridWidth = 20;
            /// <summary>
            /// Top of the value scale. It starts at 25, is set from txt_OrdEnd when that box loses
            /// focus, and is raised by DataHandle when a value exceeds it, but it is never lowered
            /// automatically.
            /// </summary>
            public static int DustMax = 25;
            public static int DustMin = 0;
            public static int DustGridNum = 25;
            public static int DustCurveSampleWidth = 10;
            public static Byte PenNum = DataPacket.Channel_Nums;
            /// <summary>
            /// Only DrawDustMaxMinline reads Dust_MAX and Dust_MIN.
            /// </summary>
            public static int Dust_MAX = 1000;
            public static int Dust_MIN = 0;
            /// <summary>
            /// The single bitmap that every curve redraw paints into and hands to pictureBox2; it
            /// is reused and never replaced.
            /// </summary>
            public static Bitmap DustBmp = new Bitmap(DustDestinationPostionX + 1, DustDestinationPostionY + 1);
            /// <summary>
            /// Filled by DataInit. Index i draws channel list i, so DataInit must run before any
            /// drawing.
            /// </summary>
            public static Pen[] DustPen = new Pen[DataPacket.Channel_Nums];
        }
        /// <summary>
        /// One point list per channel index. DataInit creates all 56, but only lists 0 to 53
        /// receive points.
        /// </summary>
        public static List<List<MyPoint>> Dustlist_SM01A_P1 = new List<List<MyPoint>>();
        /// <summary>
        /// Number of complete groups processed. It is the x value of each new point and the
        /// denominator of the pass ratio.
        /// </summary>
        public static ulong t_value = 0;
        //Beep提示
        [DllImport("kernel32.dll")]
        public static extern bool Beep(int frequency, int duration);
        [DllImport("gdi32.dll")]
        public static extern uint GetPixel(System.IntPtr hdc, int xPos, int yPos);
        [DllImport("user32.dll")]
        private static extern System.IntPtr GetDC(System.IntPtr hwnd);
        [DllImport("user32.dll")]
        private static extern System.IntPtr ReleaseDC(System.IntPtr hc, System.IntPtr hDest);
        //串口接收函数
        private bool PortClosing = false;
        /// <summary>
        /// True while serialPort1_DataReceived runs on the serial thread; the close path in
        /// btn_Open_Click spins on it before calling Close.
        /// </summary>
        private bool Listening = false;
        //全局数据接收以及处理变量
        List<Byte> Buffer = new List<Byte>();
        /// <summary>
        /// Delegates used to re-enter UpdateOneData and UpdateOneColor on the text box's own thread
        /// through Invoke.
        /// </summary>
        public delegate void UpdateData(TextBox textbox, string str);
        public delegate void UpdateColor(TextBox textbox, float ratio);
        private static double[] UlimitXn = new double[3];
        private static double[] LlimitXn = new double[3];
        private static double[] Sample1Xn = new double[3];
        private static double[] Sample2Xn = new double[3];
        private static double[] Sample3Xn = new double[3];
        /// <summary>
        /// Cubic coefficients per channel, lowest power first (constant at [0], x^3 at [3]), as
        /// returned by MultiLine and read by JiSuan and DuoXiangShi.
        /// </summary>
        public static List<List<double>> XnList = new List<List<double>>();
        /// <summary>
        /// Per-channel count of groups whose value lay inside the limits. Only indexes 2 to 53 are
        /// counted, and the counts accumulate from load onward, as t_value does.
        /// </summary>
        private static UInt64[] SampleHGNum = new UInt64[DataPacket.Channel_Nums];
        /// <summary>
        /// 54 boxes in the same order as Dust_01C: the two limits first, then ten per row for
        /// samples 1 to 52.
        /// </summary>
        public static List<TextBox> DataShow = new List<TextBox>();
        /// <summary>
        /// Call counter that spaces out the colour refresh in UpdateDataTxt.
        /// </summary>
        public int UpdateHGTimes = 0;
        public Form1()
        {
            InitializeComponent();
        }
        //数据初始化
        public void DataInit()
        {
            // Lists are appended, not replaced, so indexes 0 to 55 always address the lists made
            // by the first call.
            for (Byte i = 0; i < DataPacket.Channel_Nums; i++)
            {
                List<MyPoint> Dustlist = new List<MyPoint>();
                Dustlist_SM01A_P1.Add(Dustlist);
            }
            for (Byte i = 0; i < DataPacket.Channel_Nums; i++)
            {
                List<double> XnListitem = new List<double>();
                XnList.Add(XnListitem);
            }
            // The order of these adds defines the mapping from DataShow[i] to Dust_01C[i]. It
            // follows the designer rows Ulimit/Llimit, then Sample1-10 through Sample51-52.
            DataShow.Add(textBox1);
            DataShow.Add(textBox2);
            DataShow.Add(textBox01);
            DataShow.Add(textBox02);
            DataShow.Add(textBox03);
            DataShow.Add(textBox04);
            DataShow.Add(textBox05);
            DataShow.Add(textBox06);
            DataShow.Add(textBox07);
            DataShow.Add(textBox08);
            DataShow.Add(textBox09);
            DataShow.Add(textBox100);

            DataShow.Add(textBox111);
            DataShow.Add(textBox122);
            DataShow.Add(textBox133);
            DataShow.Add(textBox144);
            DataShow.Add(textBox155);
            DataShow.Add(textBox166);
            DataShow.Add(textBox177);
            DataShow.Add(textBox188);
            DataShow.Add(textBox199);
            DataShow.Add(textBox200);

            DataShow.Add(textBox211);
            DataShow.Add(textBox222);
            DataShow.Add(textBox233);
            DataShow.Add(textBox244);
            DataShow.Add(textBox255);
            DataShow.Add(textBox266);
            DataShow.Add(textBox277);
            DataShow.Add(textBox288);
            DataShow.Add(textBox299);
            DataShow.Add(textBox300);

            DataShow.Add(textBox311);
            DataShow.Add(textBox322);
            DataShow.Add(textBox333);
            DataShow.Add(textBox344);
            DataShow.Add(textBox355);
            DataShow.Add(textBox366);
            DataShow.Add(textBox377);
            DataShow.Add(textBox388);
            DataShow.Add(textBox399);
            DataShow.Add(textBox400);

            DataShow.Add(textBox411);
            DataShow.Add(textBox422);
            DataShow.Add(textBox433);
            DataShow.Add(textBox444);
            DataShow.Add(textBox455);
            DataShow.Add(textBox466);
            DataShow.Add(textBox477);
            DataShow.Add(textBox488);
            DataShow.Add(textBox499);
            DataShow.Add(textBox500);

            DataShow.Add(textBox511);
            DataShow.Add(textBox522);
            //曲线线条颜色设定
            Curve.DustPen[0] = new Pen(Color.YellowGreen, 3);
            // Pens 0 and 1 draw the upper and lower limit curves and are also the first two
            // swatches in DrawColorList; pens 2 to 53 follow channel order.
            Curve.DustPen[1] = new Pen(Color.AntiqueWhite, 4);
            Curve.DustPen[2] = new Pen(Color.Aqua, 2);
            Curve.DustPen[3] = new Pen(Color.Aquamarine, 2);
            Curve.DustPen[4] = new Pen(Color.Red, 2);
            Curve.DustPen[5] = new Pen(Color.SkyBlue, 2);
            Curve.DustPen[6] = new Pen(Color.RosyBrown, 2);
            Curve.DustPen[7] = new Pen(Color.Yellow, 2);
            Curve.DustPen[8] = new Pen(Color.PaleGreen, 2);
            Curve.DustPen[9] = new Pen(Color.Blue, 2);

            Curve.DustPen[10] = new Pen(Color.BlueViolet, 2);
            Curve.DustPen[11] = new Pen(Color.Brown, 2);
            Curve.DustPen[12] = new Pen(Color.BurlyWood, 2);
            Curve.DustPen[13] = new Pen(Color.CadetBlue, 2);
            Curve.DustPen[14] = new Pen(Color.Chartreuse, 2);
            Curve.DustPen[15] = new Pen(Color.Chocolate, 2);
            Curve.DustPen[16] = new Pen(Color.Coral, 2);
            Curve.DustPen[17] = new Pen(Color.CornflowerBlue, 2);
            Curve.DustPen[18] = new Pen(Color.Pink, 2);
            Curve.DustPen[19] = new Pen(Color.Crimson, 2);

            Curve.DustPen[20] = new Pen(Color.SpringGreen, 2);
            Curve.DustPen[21] = new Pen(Color.Orange, 2);
            Curve.DustPen[22] = new Pen(Color.DarkCyan, 2);
            Curve.DustPen[23] = new Pen(Color.DarkGoldenrod, 2);
            Curve.DustPen[24] = new Pen(Color.DarkGray, 2);
            Curve.DustPen[25] = new Pen(Color.DarkGreen, 2);
            Curve.DustPen[26] = new Pen(Color.DarkKhaki, 2);
            Curve.DustPen[27] = new Pen(Color.DarkMagenta, 2);
            Curve.DustPen[28] = new Pen(Color.DarkOliveGreen, 2);
            Curve.DustPen[29] = new Pen(Color.DarkOrange, 2);

            Curve.DustPen[30] = new Pen(Color.DarkOrchid, 2);
            Curve.DustPen[31] = new Pen(Color.DarkRed, 2);
            Curve.DustPen[32] = new Pen(Color.DarkSalmon, 2);
            Curve.DustPen[33] = new Pen(Color.DarkSeaGreen, 2);
            Curve.DustPen[34] = new Pen(Color.DarkSlateBlue, 2);
            Curve.DustPen[35] = new Pen(Color.DarkSlateGray, 2);
            Curve.DustPen[36] = new Pen(Color.DarkTurquoise, 2);
            Curve.DustPen[37] = new Pen(Color.DarkViolet, 2);
            Curve.DustPen[38] = new Pen(Color.DeepPink, 2);
            Curve.DustPen[39] = new Pen(Color.DeepSkyBlue, 2);

            Curve.DustPen[40] = new Pen(Color.DimGray, 2);
            Curve.DustPen[41] = new Pen(Color.DodgerBlue, 2);
            Curve.DustPen[42] = new Pen(Color.Gold, 2);
            Curve.DustPen[43] = new Pen(Color.Goldenrod, 2);
            Curve.DustPen[44] = new Pen(Color.LightYellow, 2);
            Curve.DustPen[45] = new Pen(Color.Green, 2);
            Curve.DustPen[46] = new Pen(Color.GreenYellow, 2);
            Curve.DustPen[47] = new Pen(Color.Purple, 2);
            // From index 47 on every pen is purple, so those channels share one colour in the plot
            // and in the legend.
            Curve.DustPen[48] = new Pen(Color.Purple, 2);
            Curve.DustPen[49] = new Pen(Color.Purple, 2);

            Curve.DustPen[50] = new Pen(Color.Purple, 2);
            Curve.DustPen[51] = new Pen(Color.Purple, 2);
            Curve.DustPen[52] = new Pen(Color.Purple, 2);
            Curve.DustPen[53] = new Pen(Color.Purple, 2);
            Curve.DustPen[54] = new Pen(Color.Purple, 2);
            Curve.DustPen[55] = new Pen(Color.Purple, 2);
        }
        //开始运行窗体
        private void Form1_Load(object sender, EventArgs e)
        {
            // The file must exist and hold at least one line: ReadAllLines throws if it is
            // missing, and ss[0] throws on an empty file. cmb_COM_TextUpdate writes the same file.
            string[] ss = System.IO.File.ReadAllLines(Application.StartupPath + "\\ModifyValue\\ModifyValue.txt");
            DataPacket.COMNumber = ss[0];
            //...PictureBoxData初始化
            Curve.DustBmp_1 = new Bitmap(pictureBox3.Width, pictureBox3.Height);
            //...数据变量初始化
            DataInit();
            //...丝印初始化
            DrawDustInit();
            //...在初始化函数中搜索COM口
            if (SerachSerialPort())
            {
                // SerialPortInit only records the chosen name. Its result becomes SerialOpenFlag,
                // which btn_Open_Click requires before it will open the port.
                if (SerialPortInit())
                    AllFlag.SerialOpenFlag = true;
                else
                {
                    AllFlag.SerialOpenFlag = false;
                }
            }
            //...由于Time串口规定
            serialPort1.BaudRate = 115200;
            // The port is not opened during load, so these settings take effect at the first Open.
            serialPort1.DataBits = 8;
            serialPort1.Parity = Parity.None;
            serialPort1.StopBits = StopBits.One;
            //创建txt/Execl文件
            DateTime timenow = DateTime.Now;
            // Both file names share one timestamp in the form yyyyMMddHHmmss, so a run's text and
            // spreadsheet paths differ only in extension.
            string DateFileName = timenow.ToString("yyyyMMddHHmmss") + ".txt";
            // Output goes to the current working directory, while ModifyValue.txt is read from
            // Application.StartupPath; the two differ when the program is started from another
            // folder.
            DataText.TextPathName = Directory.GetCurrentDirectory() + "\\" + DateFileName;
            DataText.Text = File.Create(DataText.TextPathName);
            // The file is created empty and closed at once. SaveDataToText appends to it and
            // returns false if the file has been removed.
            DataText.Text.Close();
            string DateFileName_1 = timenow.ToString("yyyyMMddHHmmss") + ".xlsx";
            // Only the path is set for the spreadsheet; no file is created for it here.
            DataText.ExcelPathName = Directory.GetCurrentDirectory() + "\\" + DateFileName_1;
        }
        //FORM闭合函数
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                //...给FPGA发送结束指令
                DataReceive_Close();
                // As on the close button, the stop command gets time to leave before the
                // output buffer is discarded.
                Delay_DoNothing(400);
                serialPort1.DiscardInBuffer();
                serialPort1.DiscardOutBuffer();
                serialPort1.Close();
            }
            serialPort1.Dispose();
        }
        //串口匹配与初始化设置
        public bool SerialPortInit()
        {
            // Returns false only for an empty selection, after warning the user. Any non-empty
            // text is accepted as a port name without checking that the port exists.
            if (cmb_COM.Text == "")
            {
                MessageBox.Show("请选择端口号", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                // An open port cannot take another name: it is closed first, as the close button
                // does, stop command included.
                if (serialPort1.IsOpen && serialPort1.PortName != cmb_COM.Text)
                    btn_Open_Click(btn_Open, new EventArgs());
                // SerialPort rejects a new PortName while open, so the name is changed only on a
                // closed port. If the toggle above left the port open, the old name stays and true
                // is still returned.
                if (!serialPort1.IsOpen)
                    serialPort1.PortName = cmb_COM.Text;
                return true;
            }
        }
        /// <summary>
        /// Runs as the user types in the combo box. While the system is running, the typed name is
        /// neither applied nor saved, and OK only closes the port through the button handler.
        /// </summary>
        private void cmb_COM_TextUpdate(object sender, EventArgs e)
        {
            //检测系统是否启动，如果启动了，就提示挡墙系统是运行的，如果选择OK，就关闭串口
            if (AllFlag.SystemStartFlag == true)
            {
                DialogResult dr = MessageBox.Show("Please Close The Serial Port ", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.OK)
                {
                    btn_Open_Click(btn_Open, new EventArgs());
                }
            }
            else
            {
                //Beep提示检测到操作
                Beep(3000, 200);
                // Each text change applies and persists the current text, so ModifyValue.txt holds
                // the last thing typed, which Form1_Load reads back at the next start.
                serialPort1.PortName = cmb_COM.Text;
                string[] ss = new string[1];
                ss[0] = cmb_COM.Text;
                System.IO.File.WriteAllLines(Application.StartupPath + "\\ModifyValue\\ModifyValue.txt", ss, System.Text.Encoding.UTF8);
            }
        }

        //搜索串口函数
        public bool SerachSerialPort()
        {
            // Returns true whenever at least one port exists, whether or not the saved name is
            // among them. It returns false when there are no ports or when GetPortNames throws,
            // after showing the exception message.
            try
            {
                //串口搜索函数
                //字符串数组
                String[] sSerialName = SerialPort.GetPortNames();
                //当有端口链接时
                if (sSerialName.Length != 0)
                {
                    //添加串口到列表
                    cmb_COM.Items.Clear();
                    foreach (string strl in sSerialName)
                    {
                        cmb_COM.Items.Add(strl);
                    }
                    //遍历
                    foreach (string strl in sSerialName)
                    {
                        // An exact, case-sensitive match with the saved name selects it. Otherwise
                        // the user is warned and the combo text keeps its previous value, which is
                        // empty at load, so SerialPortInit will then warn as well.
                        if (strl == DataPacket.COMNumber)
                        {
                            cmb_COM.Text = DataPacket.COMNumber;
                            return true;
                        }
                    }
                    MessageBox.Show("COM口已改变，请重新匹配并更换", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return false;
        }
        /// <summary>
        /// Rescans ports on demand. If none are found, the combo shows the text NO COM and
        /// SerialOpenFlag is cleared, so btn_Open_Click will refuse to open.
        /// </summary>
        private void btn_Research_Click(object sender, EventArgs e)
        {
            //Beep提示检测到操作
            Beep(1000, 200);
            //...若没有检测到COM口
            if (SerachSerialPort() == false)
            {
                MessageBox.Show("No Avaliable Serial Port,Please Check The Device Connection", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AllFlag.SerialOpenFlag = false;
                cmb_COM.Items.Clear();
                cmb_COM.Text = "NO COM";
            }
            else
            {
                SerialPortInit();
                AllFlag.SerialOpenFlag = true;
            }
        }

        /// <summary>
        /// Clears the task flags and, if a port name was accepted, sends the stop frame. The port
        /// stays open and SystemStartFlag is unchanged, so bytes that keep arriving are still
        /// parsed.
        /// </summary>
        private void btn_STOP_Click(object sender, EventArgs e)
        {
            ClearFlag();
            if (AllFlag.SerialOpenFlag)
            {
                DataReceive_Close();
            }

        }
        /// <summary>
        /// Only the first DataGroup (6) entries of ConnectFlag are cleared.
        /// </summary>
        private void ClearFlag()
        {
            AllFlag.FileOutFlag = false;
            AllFlag.TaskFlag = 0;
            for (byte i = 0; i < DataPacket.DataGroup; i++)
            {
                DataPacket.ConnectFlag[i] = false;
            }
        }
        //CRC校验算法
        public UInt16 CRC16(List<Byte> puchMsg, Byte u8_Length)
        {
            // CRC-16 with initial value 0xFFFF and reflected polynomial 0xA001, as used by Modbus,
            // over the first u8_Length bytes. The list must hold at least that many bytes.
            UInt16 u16_CRC = 0xFFFF;
            Byte i, j;
            Byte u16_CRCL = 0;
            for (i = 0; i < u8_Length; i++)
            {
                u16_CRC = (UInt16)(u16_CRC ^ puchMsg[i]);
                for (j = 0; j < 8; j++)
                {
                    if ((u16_CRC & 0x0001) == 1)
                    {
                        u16_CRC = (UInt16)((u16_CRC >> 1) ^ 0xA001);
                    }
                    else
                    {
                        u16_CRC = (UInt16)(u16_CRC >> 1);
                    }
                }
            }
            // The two result bytes are swapped before returning, so a register ending at 0x1234
            // returns 0x3412. This matches frame[8] << 8 | frame[9] when the low CRC byte is sent
            // first, which is how the parse loop compares it.
            u16_CRCL = (Byte)(u16_CRC >> 8);
            return (UInt16)((u16_CRC << 8) | u16_CRCL);
        }
        /// <summary>
        /// Same computation as CRC16, over an array instead of a list.
        /// </summary>
        public UInt16 CRC16_1(Byte[] puchMsg, Byte u8_Length)
        {
            UInt16 u16_CRC = 0xFFFF;
            Byte i, j;
            Byte u16_CRCL = 0;
            for (i = 0; i < u8_Length; i++)
            {
                u16_CRC = (UInt16)(u16_CRC ^ puchMsg[i]);
                for (j = 0; j < 8; j++)
                {
                    if ((u16_CRC & 0x0001) == 1)
                    {
                        u16_CRC = (UInt16)((u16_CRC >> 1) ^ 0xA001);
                    }
                    else
                    {
                        u16_CRC = (UInt16)(u16_CRC >> 1);
                    }
                }
            }
            u16_CRCL = (Byte)(u16_CRC >> 8);
            return (UInt16)((u16_CRC << 8) | u16_CRCL);
        }
        //数据处理
        private void DataHandle(List<byte> BufferData, Byte FunctionWord)
        {
            // When called from the parse loop, BufferData and Buffer are the same list, so each
            // case reads its fields before removing the frame. Every path removes at least one
            // frame, which lets the loop move on.
            switch (FunctionWord)
            {
                case 0x01:
                    {
                        // Byte 2 of a 0x01 frame is a status byte: only 0 and 1 change
                        // DataReceiveFlag.
                        if (BufferData[2] == 0x00)
                        {
                            AllFlag.DataReceiveFlag = false;
                        }
                        else if (BufferData[2] == 0x01)
                        {
                            AllFlag.DataReceiveFlag = true;
                        }
                        Buffer.RemoveRange(0, DataPacket.PacketLength);
                        break;
                    }
                case 0x05:
                    {
                        // Channel numbers 1 to 56 are valid; a frame with 0 or a larger number is
                        // dropped.
                        if (BufferData[2] <= DataPacket.Channel_Nums && BufferData[2] > 0)
                        {
                            // Bytes 4 and 5 form a big-endian integer in hundredths: 0x01, 0x2C
                            // gives 300, stored as 3.00.
                            DataPacket.Dust_SM01A_P1[BufferData[2] - 1] = (BufferData[4] * 0x100 + BufferData[5]) / 100.0f;
                            // The frame for the last channel completes a group. The whole buffer
                            // is cleared, not just this frame, so bytes already queued behind it
                            // are dropped, and parsing of the next group starts with whatever
                            // arrives afterwards.
                            if (BufferData[2] == DataPacket.Channel_Nums)
                            {
                                AllFlag.ReciveGropData = true;
                                Buffer.Clear();
                            }
                            else
                            {
                                Buffer.RemoveRange(0, DataPacket.PacketLength);
                            }
                        }
                        else
                        {
                            Buffer.RemoveRange(0, DataPacket.PacketLength);
                        }
                        // Reached after every 0x05 frame, but it continues only when that frame
                        // completed a group.
                        if (AllFlag.ReciveGropData)
                        {
                            float ref_sum = 0;
                            float ref_mean = 0;
                            float ref_band = 0;
                            float ulimit = 0;
                            float llimit = 0;
                            AllFlag.ReciveGropData = false;
                            //0、1通道
                            ref_sum = DataPacket.Dust_SM01A_P1[0] + DataPacket.Dust_SM01A_P1[1]
                                + DataPacket.Dust_SM01A_P1[54] + DataPacket.Dust_SM01A_P1[55];
                            // Limits come from the four reference channels (indexes 0, 1, 54, 55).
                            // With all four at 10: sum 40, mean 10, band 40 / 13 + 0.02 = 3.097,
                            // upper (10 + 1.548) * 1.15 = 13.28, lower (10 - 1.548) * 0.85 = 7.18.
                            ref_mean = ref_sum / 4.0f;
                            ref_band = (float)((ref_sum / 13.0f) + 0.02);
                            ulimit = (float)((ref_mean + ref_band / 2.0f) * 1.15);
                            llimit = (float)((ref_mean - ref_band / 2.0f) * 0.85);
                            DataPacket.Dust_01C[0] = ulimit;
                            DataPacket.Dust_01C[1] = llimit;

                            //粒子数2、3通道
                            for (Byte i = 2; i < DataPacket.Channel_Nums - 2; i++)
                            {
                                // Indexes 2 to 53 pass through unchanged, so Dust_01C holds the
                                // two limits in front of the 52 samples.
                                DataPacket.Dust_01C[i] = DataPacket.Dust_SM01A_P1[i];
                            }
                            //判断合格
                            for (byte j = 2; j < DataPacket.Channel_Nums - 2; j++)
                            {
                                // The bounds are inclusive; a value equal to either limit counts
                                // as a pass.
                                if (DataPacket.Dust_01C[j] <= ulimit && DataPacket.Dust_01C[j] >= llimit)
                                {
                                    SampleHGNum[j] += 1;
                                }
                            }
                            //粒子数2、3通道
                            for (Byte i = 0; i < DataPacket.Channel_Nums - 2; i++)
                            {
                                // The scale only grows. A value above DustMax raises it to the
                                // next multiple of 10 strictly above its integer part: 37.5 gives
                                // 40, and 40.2 gives 50.
                                if (DataPacket.Dust_01C[i] > Curve.DustMax)
                                {
                                    Curve.DustMax = (int)DataPacket.Dust_01C[i];
                                    Curve.DustMax = Curve.DustMax + 10 - (Curve.DustMax % 10);
                                }
                                // The limits at indexes 0 and 1 get point lists too, so they are
                                // plotted as curves alongside the samples.
                                Dustlist_SM01A_P1[i].Add(new MyPoint(t_value, DataPacket.Dust_01C[i]));
                            }
                            // t_value is incremented after the points are added, so the first
                            // group sits at x = 0.
                            t_value += 1;
                            if (AllFlag.NiHe)
                            {
                                // Fitting starts once more than 20 groups are in. At 21 points,
                                // taking every 4th point gives 6 points for the 4 coefficients.
                                if (t_value > 20)
                                    DataMoNi();
                            }
                            // Order matters. UpdateGraphics may trim the point lists,
                            // UpdateDataTxt refreshes the numbers and colours, and SaveDataToText
                            // writes the line with t_value already incremented.
                            UpdateGraphics();
                            UpdateDataTxt();
                            SaveDataToText();
                        }
                    }
                    break;
                default:
                    // An unknown function byte drops one frame so the parse loop can continue.
                    Buffer.RemoveRange(0, DataPacket.PacketLength);
                    break;
            }
        }
        /// <summary>
        /// Fits a cubic to every point of each non-empty list from 0 to 53 and stores the
        /// coefficients in XnList. It does nothing unless SystemStartFlag is set.
        /// </summary>
        private void DataMoNi_All()
        {
            int i = 0;
            int len;
            double[] arrX;
            double[] arrY;
            if (AllFlag.SystemStartFlag)
            {
                double[] result;
                for (i = 0; i < DataPacket.Channel_Nums - 2; i++)
                {
                    len = Dustlist_SM01A_P1[i].Count;
                    if (len <= 0)
                        continue;
                    XnList[i].Clear();
                    arrX = new double[len];
                    arrY = new double[len];
                    for (int j = 0; j < len; j++)
                    {
                        arrX[j] = Dustlist_SM01A_P1[i][j].x;
                        arrY[j] = Dustlist_SM01A_P1[i][j].y;
                    }
                    result = MultiLine(arrX, arrY, len, 3);
                    // MultiLine returns dimension + 1 = 4 coefficients, constant first.
                    for (int j = 0; j < 4; j++)
                    {
                        XnList[i].Add(result[j]);
                    }
                }
                AllFlag.DuoXiangShiChanged = true;
                AllFlag.DuoXiangShi = true;
            }
        }
        /// <summary>
        /// Works like DataMoNi_All but fits only every 4th point of each list, which reduces the
        /// sums MultiLine has to build.
        /// </summary>
        private void DataMoNi()
        {
            int i = 0;
            int len, size = 0;
            double[] arrX;
            double[] arrY;
            if (AllFlag.SystemStartFlag)
            {
                double[] result;
                for (i = 0; i < DataPacket.Channel_Nums - 2; i++)
                {
                    len = Dustlist_SM01A_P1[i].Count;
                    if (len <= 0)
                        continue;
                    XnList[i].Clear();
                    arrX = new double[len];
                    arrY = new double[len];
                    // size counts the points taken and fills arrX and arrY from the front; for 10
                    // points, k runs 0, 4, 8 and size ends at 3. The unused tail of the arrays is
                    // ignored because only size entries are summed.
                    for (int k = 0; k < len; k += 4, size++)
                    {
                        arrX[size] = Dustlist_SM01A_P1[i][k].x;
                        arrY[size] = Dustlist_SM01A_P1[i][k].y;
                    }
                    len = size;
                    result = MultiLine(arrX, arrY, len, 3);
                    // Reset after each channel so the next channel fills its arrays from index 0.
                    size = 0;
                    for (int k = 0; k < 4; k++)
                    {
                        XnList[i].Add(result[k]);
                    }
                }
                AllFlag.DuoXiangShiChanged = true;
                AllFlag.DuoXiangShi = true;
            }
        }
        //存储数据至.txt
        private bool SaveDataToText()
        {
            // Appends one semicolon-separated line per group, such as
            // Ulimit:13.28;Llimit:7.18;CH1:...;CH52:...;t_value:21. The writer is opened in append
            // mode and closed after each line, so the file is complete after every group.
            int i = 0;
            if (File.Exists(DataText.TextPathName))
            {
                StreamWriter SaveFile = new StreamWriter(DataText.TextPathName, true);
                string str = "Ulimit:" + DataPacket.Dust_01C[0].ToString("f2") + ";";
                str += "Llimit:" + DataPacket.Dust_01C[1].ToString("f2") + ";";
                for (i = 2; i < DataPacket.Channel_Nums - 2; i++)
                {
                    // Array index i is written as CH(i-1): index 2 becomes CH1 and index 53
                    // becomes CH52. The f2 format uses the current culture's decimal separator.
                    str += "CH" + (i - 1).ToString() + ":" + DataPacket.Dust_01C[i].ToString("f2") + ";";
                }
                str += "t_value:" + t_value.ToString();
                SaveFile.WriteLine(str);
                SaveFile.Close();
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Sets the text on the box's UI thread. From another thread it re-enters itself through
        /// Invoke and blocks until done; DataHandle already runs on the UI thread through
        /// BeginInvoke, so the direct branch is the usual one.
        /// </summary>
        public void UpdateOneData(TextBox textbox, string str)
        {
            if (textbox.InvokeRequired)
            {
                UpdateData UD = new UpdateData(UpdateOneData);
                textbox.Invoke(UD, new object[] { textbox, str });
            }
            else
            {
                textbox.Text = str;
            }
        }
        /// <summary>
        /// A pass ratio of 80 percent or more paints the box green and anything lower paints it
        /// red; it marshals to the UI thread the same way UpdateOneData does.
        /// </summary>
        public void UpdateOneColor(TextBox textbox, float ratio)
        {
            if (textbox.InvokeRequired)
            {
                UpdateColor UC = new UpdateColor(UpdateOneColor);
                textbox.Invoke(UC, new object[] { textbox, ratio });
            }
            else
            {
                if (ratio >= 80)
                {
                    textbox.BackColor = Color.Green;
                }
                else
                {
                    textbox.BackColor = Color.Red;
                }
            }
        }
        public void UpdateDataTxt()
        {
            UpdateOneData(DataShow[0], DataPacket.Dust_01C[0].ToString("f2"));
            UpdateOneData(DataShow[1], DataPacket.Dust_01C[1].ToString("f2"));
            for (int i = 2; i < DataPacket.Channel_Nums - 2; i++)
            {
                UpdateOneData(DataShow[i], DataPacket.Dust_01C[i].ToString("f2"));
            }
            // Colours are refreshed only after more than 30 groups, and then on every 11th call,
            // since the counter resets once it passes 10.
            UpdateHGTimes += 1;
            if (t_value > 30 && UpdateHGTimes > 10)
            {
                UpdateHGTimes = 0;
                float ratio;
                for (int i = 2; i < DataPacket.Channel_Nums - 2; i++)
                {
                    // The ratio is passes over all groups, in percent: 27 passes in 33 groups
                    // gives 81.8 and a green box.
                    ratio = (float)SampleHGNum[i] / t_value * 100;
                    UpdateOneColor(DataShow[i], ratio);
                }
            }
        }
        private void UpDateTimeLab()
        {
            DateTime time_now = System.DateTime.Now;
            string timestr;
            timestr = string.Format("{0:d}", time_now) + " " + string.Format("{0:T}", time_now);
        }
        //接收事件
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // PortClosing is set by the close path before the port shuts. Listening lets that path
            // wait until a handler already running has left.
            if (PortClosing)
                return;
            // Listening is cleared in finally, so an exception while reading still lets the close
            // path proceed.
            try
            {
                Listening = true;
                // Without SystemStartFlag the event returns without reading, leaving the bytes in
                // the port's input buffer.
                if (AllFlag.SystemStartFlag)
                {
                    //获取串口接收的字节数
                    int ByteToRead = serialPort1.BytesToRead;
                    Byte[] Buffer_Rx = new byte[ByteToRead];
                    if (ByteToRead > 0)
                    {
                        // Reads exactly the count reported a moment earlier; bytes that arrive
                        // meanwhile are left for a later event.
                        serialPort1.Read(Buffer_Rx, 0, ByteToRead);
                        lock (Buffer) Buffer.AddRange(Buffer_Rx);
                        // Bytes are appended on the serial thread, while packet parsing is queued
                        // onto the UI thread. This lets DataHandle update controls and bitmaps
                        // directly. Both sides lock Buffer, so neither changes it while the
                        // other is at work.
                        this.BeginInvoke(new EventHandler(delegate
                        {
                            // The lock covers the whole while statement, and the early return
                            // below leaves the delegate and releases it.
                            lock (Buffer)
                            while (Buffer.Count >= DataPacket.HeaderNum)
                            {
                                // Bytes before a header are discarded one at a time, which
                                // realigns the parser after noise or a dropped byte.
                                if (Buffer[0] != DataPacket.Header1)
                                {
                                    Buffer.RemoveAt(0);
                                    continue;
                                }
                                // An incomplete frame stays buffered until a later delegate finds
                                // all PacketLength bytes.
                                if (Buffer.Count < DataPacket.PacketLength)
                                    return;
                                // The check covers the first 8 bytes and is compared with bytes 8
                                // and 9 read high byte first. On a mismatch the whole frame is
                                // dropped rather than one byte, so the next search starts after
                                // it.
                                if (CRC16(Buffer, 8) == (Buffer[DataPacket.PacketLength - 2] << 8) + Buffer[DataPacket.PacketLength - 1])
                                {
                                    DataHandle(Buffer, Buffer[1]);
                                }
                                else
                                {
                                    Buffer.RemoveRange(0, DataPacket.PacketLength);
                                }
                            }
                        }));
                    }
                }
            }
            finally
            {
                Listening = false;
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Applies the same colouring as UpdateDataTxt, but directly without Invoke, so it must run
        /// on the UI thread. With t_value at 0 the float division gives NaN instead of throwing,
        /// and NaN &gt;= 80 is false, so every box turns red.
        /// </summary>
        private void UpdateHGShow()
        {
            float ratio;
            for (int i = 2; i < DataPacket.Channel_Nums - 2; i++)
            {
                ratio = (float)SampleHGNum[i] / t_value * 100;
                if (ratio >= 80)
                {
                    DataShow[i].BackColor = Color.Green;
                }
                else
                {
                    DataShow[i].BackColor = Color.Red;
                }
            }
        }
        /// <summary>
        /// Formats XnList coefficients as a cubic, highest power first, using strf as the number
        /// format; a negative coefficient supplies its own minus sign. With Xn = {1, -2, 0.5, 3}
        /// and f2 it gives y=3.00*x^3+0.50*x^2-2.00*x+1.00.
        /// </summary>
        private string DuoXiangShi(List<double> Xn, string strf)
        {
            string str = "y=";
            str += Xn[3].ToString(strf) + "*x^3";
            if (Xn[2] < 0)
                str += Xn[2].ToString(strf) + "*x^2";
            else
                str += "+" + Xn[2].ToString(strf) + "*x^2";
            if (Xn[1] < 0)
                str += Xn[1].ToString(strf) + "*x";
            else
                str += "+" + Xn[1].ToString(strf) + "*x";
            if (Xn[0] < 0)
                str += Xn[0].ToString(strf);
            else
                str += "+" + Xn[0].ToString(strf);
            return str;
        }
        //画线函数库
        private void DrawGridLine(Bitmap Bmp, int StartPostionX, int StartPostionY, int DestinationX, int DestinationY, int GridWidth)
        {
            // Draws horizontal lines only, one every GridWidth pixels from StartPostionY down to
            // DestinationY inclusive. With the curve defaults, (521 - 1) / 20 = 26 gives 27 lines
            // at y = 1, 21, ..., 521.
            Graphics g = System.Drawing.Graphics.FromImage(Bmp);
            Pen p = new Pen(System.Drawing.Color.Gray, 1);
            int StartY = StartPostionY;
            int num_h = ((DestinationY - StartPostionY) / GridWidth);
            int num_w = (DestinationX - StartPostionX) / GridWidth;
            for (int h_i = 0; h_i <= num_h; ++h_i)
            {
                g.DrawLine(p, StartPostionX, StartPostionY, DestinationX, StartPostionY);
                StartPostionY += GridWidth;
            }
            StartPostionY = StartY;
            p.Dispose();
            g.Dispose();
        }
        //清空函数
        private void ClearAndGrid(Bitmap Bmp, int x1, int y1, int x2, int y2, int width)
        {
            // Clears the whole bitmap to the window colour before drawing the grid, so each redraw
            // starts blank instead of drawing over old curves.
            Graphics g = Graphics.FromImage(Bmp);
            g.Clear(SystemColors.Window);
            DrawGridLine(Bmp, x1, y1, x2, y2, width);
            g.Dispose();
        }
        //画线函数
        private void Drawline(Bitmap Bmp, Pen pen, List<MyPoint> list, int x2, int y2, int Sample, int MaxValue)
        {
            // Draws one list as connected segments with a black dot at the end of each segment,
            // placing point i at x = i * Sample + 1 by its position rather than its stored x.
            Graphics g = Graphics.FromImage(Bmp);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            float x1 = 0;
            float y_1 = 0;
            float x1_tmp = 0;
            float y_2 = 0;
            // A list at full width (x2 / Sample + 1 = 102 points with the defaults) is drawn and
            // then loses its oldest point, so the curve scrolls left by one sample per group. This
            // method therefore changes the list it draws.
            if (list.Count >= (x2 / Sample + 1))
            {
                for (Int32 i = 1; i < list.Count; i++)
                {
                    x1 = (i - 1) * Sample + 1;
                    // Maps a value to a pixel row: y2 for DustMin and GridWidth + 1 for MaxValue.
                    // With y2 = 521, grid 20 and range 0 to 25, a value of 10 lands at 521 - 10 *
                    // 500 / 25 = 321.
                    y_1 = y2 - (list[i - 1].y - Curve.DustMin) * (y2 - Curve.DustGridWidth - 1) / (MaxValue - Curve.DustMin);
                    x1_tmp = i * Sample + 1;
                    y_2 = y2 - (list[i].y - Curve.DustMin) * (y2 - Curve.DustGridWidth - 1) / (MaxValue - Curve.DustMin);
                    g.DrawLine(pen, x1, y_1, x1_tmp, y_2);
                    g.FillEllipse(Brushes.Black, x1_tmp, y_2 - 3, 5, 5);
                }
                list.RemoveAt(0);
                g.Dispose();
            }
            else
            {
                // Below full width nothing is removed; a list with one point draws nothing,
                // because segments need two points.
                for (Int32 i = 1; i < list.Count; i++)
                {
                    x1 = (i - 1) * Sample + 1;
                    y_1 = y2 - ((list[i - 1].y - Curve.DustMin) * (y2 - Curve.DustGridWidth - 1)) / (MaxValue - Curve.DustMin);
                    x1_tmp = i * Sample + 1;
                    y_2 = y2 - ((list[i].y - Curve.DustMin) * (y2 - Curve.DustGridWidth - 1)) / (MaxValue - Curve.DustMin);
                    g.DrawLine(pen, x1, y_1, x1_tmp, y_2);
                    g.FillEllipse(Brushes.Black, x1_tmp, y_2 - 3, 5, 5);
                }
                g.Dispose();
            }
        }
        /// <summary>
        /// Evaluates the cubic from XnList at x; with Xn = {1, -2, 0.5, 3} and x = 2 this is 24 + 2
        /// - 4 + 1 = 23.
        /// </summary>
        private double JiSuan(List<double> Xn, float x)
        {
            return Xn[3] * x * x * x + Xn[2] * x * x + Xn[1] * x + Xn[0];
        }
        //画拟合曲线函数
        private void DrawDuoXiangShi(List<double> Xn, Bitmap Bmp, Pen pen, List<MyPoint> list, int x2, int y2, int Sample, int MaxValue)
        {
            //i指示list，i=1用做计时；k指示x轴
            int i = 1, k = 1;
            // Draws one channel's fitted cubic over the span of its points. Between each pair of
            // neighbouring points it evaluates the polynomial at four quarter steps and draws a
            // smooth curve through five points, the first being the previous span's end.
            Graphics g = Graphics.FromImage(Bmp);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            float x_1 = 0;
            float y_1 = 0;
            float Cx;
            float Cy;
            const float dt = 0.25f;
            // 1 / dt = 4 steps per span plus the start point gives 5 points.
            PointF[] points = new PointF[(int)(1 / dt) + 1];
            // Once t_value reaches the full-width count (102 by default), the curve starts at the
            // first point and the list loses its oldest point afterwards. Together with the
            // removal in Drawline, the lists settle one point shorter while fitted curves are
            // drawn.
            if (t_value >= (UInt64)(x2 / Sample + 1))
            {
                i = 1;
                if (!(list.Count > i))
                    return;
                Cx = list[i - 1].x;
                Cy = (float)JiSuan(Xn, Cx);
                x_1 = (i - 1) * Sample + 1;
                y_1 = y2 - ((Cy - Curve.DustMin) * (y2 - Curve.DustGridWidth - 1)) / (MaxValue - Curve.DustMin);
                points[0].X = x_1;
                points[0].Y = y_1;
                for (; i < list.Count; i++)
                {
                    k = 1;
                    for (; k <= (1 / dt); k++)
                    {
                        // Cx advances 0.25 per step from the previous point's x, so each span
                        // follows the x values only while neighbouring points are 1 apart, as
                        // t_value makes them.
                        Cx += dt;
                        Cy = (float)JiSuan(Xn, Cx);
                        // Pixel x follows list position, as in Drawline: span i covers (i - 1) *
                        // Sample + 1 to i * Sample + 1.
                        x_1 = (i - 1 + dt * k) * Sample + 1;
                        y_1 = y2 - (Cy - Curve.DustMin) * (y2 - Curve.DustGridWidth - 1) / (MaxValue - Curve.DustMin);
                        points[k].X = x_1;
                        points[k].Y = y_1;
                    }
                    g.DrawCurve(pen, points);
                    points[0].X = x_1;
                    points[0].Y = y_1;
                }
                list.RemoveAt(0);
                g.Dispose();
            }
            else
            {
                // Before full width, the curve starts at the second point, skipping the first
                // span, and nothing is removed.
                i = 2;
                if (!(list.Count > i))
                    return;
                Cx = list[i - 1].x;
                Cy = (float)JiSuan(Xn, Cx);
                x_1 = (i - 1) * Sample + 1;
                y_1 = y2 - ((Cy - Curve.DustMin) * (y2 - Curve.DustGridWidth - 1)) / (MaxValue - Curve.DustMin);
                points[0].X = x_1;
                points[0].Y = y_1;
                for (; i < list.Count; i++)
                {
                    k = 1;
                    for (; k <= (1 / dt); k++)
                    {
                        Cx += dt;
                        Cy = (float)JiSuan(Xn, Cx);
                        x_1 = (i - 1 + dt * k) * Sample + 1;
                        y_1 = y2 - (Cy - Curve.DustMin) * (y2 - Curve.DustGridWidth - 1) / (MaxValue - Curve.DustMin);
                        points[k].X = x_1;
                        points[k].Y = y_1;
                    }
                    g.DrawCurve(pen, points);
                    points[0].X = x_1;
                    points[0].Y = y_1;
                }
                g.Dispose();
            }
        }
        //electronic grid
        private void DrawDustGrid()
        {
            // Paints the grid on the shared curve bitmap and shows it in pictureBox1; DrawDustInit
            // then replaces that image with the scale labels.
            DrawGridLine(Curve.DustBmp, Curve.DustStartPostionX, Curve.DustStartPostionY, Curve.DustDestinationPostionX, Curve.DustDestinationPostionY, Curve.DustGridWidth);
            pictureBox1.Image = Curve.DustBmp;
        }
        private void DrawDustMaxMinline()
        {
            // Draws thick horizontal lines at Dust_MAX and Dust_MIN using Drawline's row mapping
            // in integer arithmetic; with Dust_MIN 0 and DustMin 0 the lower line falls on row
            // 521.
            Graphics g = Graphics.FromImage(Curve.DustBmp);
            Pen p = new Pen(System.Drawing.Color.Black, 4);
            int Max_y = Curve.DustDestinationPostionY - ((Curve.Dust_MAX - Curve.DustMin) * (Curve.DustDestinationPostionY - 1 - Curve.DustGridWidth)) / (Curve.DustMax - Curve.DustMin);
            g.DrawLine(p, Curve.DustStartPostionX, Max_y, Curve.DustDestinationPostionX, Max_y);
            int Min_y = Curve.DustDestinationPostionY - ((Curve.Dust_MIN - Curve.DustMin) * (Curve.DustDestinationPostionY - 1 - Curve.DustGridWidth)) / (Curve.DustMax - Curve.DustMin);
            g.DrawLine(p, Curve.DustStartPostionX, Min_y, Curve.DustDestinationPostionX, Min_y);
        }
        //丝印绘制
        private void DrawDustInit()
        {
            // Depends on DataInit for the pens and on DustBmp_1 already existing, which is why
            // Form1_Load calls it after both.
            DrawDustGrid();
            DrawColorList();
            Bitmap b = new Bitmap(620, 620);
            Graphics g = Graphics.FromImage(b);
            Font f = new Font("宋体", 12);
            for (int i = 0; i <= Curve.DustGridNum; i++)
            {
                // Labels run from DustMax down to 0 in 20-pixel steps; with DustMax 25 and 25
                // steps they read 25, 24, ..., 0.
                g.DrawString((Curve.DustMax - i * Curve.DustMax / Curve.DustGridNum).ToString(), f, Brushes.Black, new System.Drawing.Point(12, 12 + 20 * i));
            }
            // pictureBox2, which shows the curves, is added to the tab before pictureBox1 and so
            // lies above it in the z-order. These labels therefore show in the strip of
            // pictureBox1 to the left of it.
            pictureBox1.Image = b;
            g.Dispose();
        }
        /// <summary>
        /// Draws one third of the channels. PenNum / 3 = 18, so GroupNum 0, 1 and 2 cover indexes
        /// 0-17, 18-35 and 36-53, each with its own pen.
        /// </summary>
        private void DrawGroupLine(List<List<MyPoint>> list, Byte GroupNum, Bitmap Bmp, int x2, int y2, int Sample, int MaxValue)
        {
            for (Byte i = 0; i < (Curve.PenNum / 3); i++)
            {
                Drawline(Bmp, Curve.DustPen[i + (Curve.PenNum / 3) * GroupNum], list[i + (Curve.PenNum / 3) * GroupNum], x2, y2, Sample, MaxValue);
            }
        }
        /// <summary>
        /// Clears and regrids the bitmap and redraws every list from 0 to 53. When fitting is on
        /// and coefficients exist, it draws the fitted curves on top.
        /// </summary>
        private void DrawDustCurve(Bitmap Bmp, int x1, int y1, int x2, int y2, int width, int Sample, int MaxValue)
        {
            ClearAndGrid(Bmp, x1, y1, x2, y2, width);
            if (GraphChannelFlag.SM01AFlag == 1)
            {
                for (int i = 0; i < DataPacket.Channel_Nums - 2; i++)
                {
                    Drawline(Bmp, Curve.DustPen[i], Dustlist_SM01A_P1[i], x2, y2, Sample, MaxValue);
                }
                if (AllFlag.NiHe)
                {
                    if (AllFlag.DuoXiangShi)
                    {
                        for (int i = 0; i < DataPacket.Channel_Nums - 2; i++)
                        {
                            DrawDuoXiangShi(XnList[i], Bmp, Curve.DustPen[i], Dustlist_SM01A_P1[i], x2, y2, Sample, MaxValue);
                        }
                    }
                }
            }
        }
        //绘制曲线函数
        private void UpdateGraphics()
        {
            // Rebuilds the scale labels from the current DustMax and DustMin, which DataHandle may
            // just have raised, and then redraws all curves.
            Bitmap b = new Bitmap(620, 620);
            Graphics g = Graphics.FromImage(b);
            Font f = new Font("宋体", 12);
            for (int i = 0; i <= Curve.DustGridNum; i++)
            {
                // Integer division truncates each step: with DustMax 40 and DustMin 0 the labels
                // read 40, 39, 37, 36, ... and still end at 0.
                g.DrawString((Curve.DustMax - i * (Curve.DustMax - Curve.DustMin) / Curve.DustGridNum).ToString(), f, Brushes.Black, new System.Drawing.Point(12, 12 + 20 * i));
            }
            // The previous labels bitmap is released, and the font once drawn.
            pictureBox1.Image?.Dispose();
            pictureBox1.Image = b;
            g.Dispose();
            f.Dispose();
            // DustBmp is never in pictureBox1 at this point, because DrawDustInit replaced it
            // there with labels. The Dispose above therefore cannot free the curve bitmap that is
            // assigned to pictureBox2 below.
            DrawDustCurve(Curve.DustBmp, Curve.DustStartPostionX, Curve.DustStartPostionY, Curve.DustDestinationPostionX, Curve.DustDestinationPostionY, Curve.DustGridWidth, Curve.DustCurveSampleWidth, Curve.DustMax);
            pictureBox2.Image = Curve.DustBmp;
        }
        //小窗口丝印绘制
        private void DrawColorList()
        {
            // Paints the legend into DustBmp_1 for pictureBox3: the two limit pens, then 13 rows
            // of four samples each. Row i is labelled Sample(4i+1)-(4i+4) and uses pens 4i+2 to
            // 4i+5, so the last row reads Sample49-52 with pens 50 to 53.
            Font f = new Font("宋体", 12);
            Graphics g = Graphics.FromImage(Curve.DustBmp_1);
            g.DrawString("Ulimit", f, Brushes.Black, new System.Drawing.Point(5, 10));
            g.DrawLine(Curve.DustPen[0], 110, 15, 150, 15);
            g.DrawString("Llimit", f, Brushes.Black, new System.Drawing.Point(170, 10));
            g.DrawLine(Curve.DustPen[1], 230, 15, 260, 15);
            int sample = 0;
            int pen_index = 0;
            int x_pos = 0;
            int x_end = 0;
            Byte i, j;
            for (i = 0; i < 13; i++)
            {
                sample = i * 4 + 1;
                g.DrawString("Sample" + sample.ToString() + "-" + (sample + 3).ToString(), f, Brushes.Black, new System.Drawing.Point(5, 40 + i * 30));
                x_pos = 110;
                for (j = 0; j < 4; j++)
                {
                    pen_index = i * 4 + j + 2;
                    // Swatches sit at x 110-140, 150-180, 190-220 and 230-260, each starting 10
                    // pixels after the previous one ends.
                    x_end = 100 + (j + 1) * 40;
                    g.DrawLine(Curve.DustPen[pen_index], x_pos, 40 + i * 30 + 7, x_end, 40 + i * 30 + 7);
                    x_pos = x_end + 10;
                }
            }
            g.Dispose();
            pictureBox3.Image = Curve.DustBmp_1;
        }
        //打开命令
        private void DataReceive_Open()
        {
            // Sends a 10-byte frame: header 0x1D, function byte 0x05, six zero bytes and two fixed
            // trailing bytes. Nothing is sent while the port is closed.
            List<Byte> DataPacket_S = new List<Byte>(DataPacket.PacketLength_1);
            Byte[] Buffer = new Byte[DataPacket.PacketLength_1];
            //扩散模式，带数据合包
            DataPacket_S.Add(DataPacket.Header1);
            DataPacket_S.Add(0x05);
            DataPacket_S.Add(0x00);
            DataPacket_S.Add(0x00);
            DataPacket_S.Add(0x00);
            DataPacket_S.Add(0x00);
            DataPacket_S.Add(0x00);
            DataPacket_S.Add(0x00);
            DataPacket_S.Add(0xD5);
            DataPacket_S.Add(0x9E);
            for (Byte i = 0; i < DataPacket.PacketLength_1; i++)
            {
                Buffer[i] = DataPacket_S[i];
            }
            //下面开始调用串口发送数据
            if (serialPort1.IsOpen)
            {
                serialPort1.Write(Buffer, 0, DataPacket.PacketLength_1);
            }
        }
        //int值毫秒延时延时，只用作200ms内的延时扰动
        private void Delay_DoNothing(int mm)
        {
            // Busy-waits on the wall clock and blocks the calling thread without processing
            // messages; in every call here that is the UI thread. A clock change during the wait
            // shortens or lengthens it.
            DateTime current = DateTime.Now;
            while (current.AddMilliseconds(mm) > DateTime.Now) ;

        }
        private void CMDReadData()
        {
            // Builds the frame with function byte 0x01. Unlike the open and close commands, it
            // writes without checking IsOpen, and SerialPort.Write throws on a closed port.
            List<Byte> DataPacket_S = new List<Byte>(DataPacket.PacketLength_1);
            Byte[] Buffer = new Byte[DataPacket.PacketLength_1];
            //扩散模式，带数据合包
            DataPacket_S.Add(DataPacket.Header1);
            DataPacket_S.Add(0x01);
            DataPacket_S.Add(0x00);
            DataPacket_S.Add(0x00);
            DataPacket_S.Add(0x00);
            DataPacket_S.Add(0x00);
            DataPacket_S.Add(0x00);
            DataPacket_S.Add(0x00);
            DataPacket_S.Add(0x90);
            DataPacket_S.Add(0x5E);
            for (Byte i = 0; i < DataPacket.PacketLength_1; i++)
            {
                Buffer[i] = DataPacket_S[i];
            }
            //下面开始调用串口发送数据
            serialPort1.Write(Buffer, 0, DataPacket.PacketLength_1);
        }
        //关闭命令
        private void DataReceive_Close()
        {
            // Builds and sends the frame with function byte 0x07. The close button and FormClosing
            // wait 400 ms after it before discarding the output buffer.
            List<Byte> DataPacket_S = new List<Byte>(DataPacket.PacketLength_1);
            Byte[] Buffer = new Byte[DataPacket.PacketLength_1];
            //扩散模式，带数据合包
            DataPacket_S.Add(DataPacket.Header1);
            DataPacket_S.Add(0x07);
            DataPacket_S.Add(0x00);
            DataPacket_S.Add(0x00);
            DataPacket_S.Add(0x00);
            DataPacket_S.Add(0x00);
            DataPacket_S.Add(0x00);
            DataPacket_S.Add(0x00);
            DataPacket_S.Add(0xF6);
            DataPacket_S.Add(0x5E);
            for (Byte i = 0; i < DataPacket.PacketLength_1; i++)
            {
                Buffer[i] = DataPacket_S[i];
            }
            //下面开始调用串口发送数据
            if (serialPort1.IsOpen)
            {
                serialPort1.Write(Buffer, 0, DataPacket.PacketLength_1);
            }
        }
        /// <summary>
        /// Sets the bottom of the value scale when the box loses focus. Only the labels are redrawn
        /// here; the curves pick up the new DustMin at the next received group.
        /// </summary>
        private void txt_OrdStart_Leave(object sender, EventArgs e)
        {
            int Start = 0;
            // Empty, non-numeric or out-of-range text counts as below 0.
            if (!int.TryParse(txt_OrdStart.Text, out Start) || Start <= 0)
            {
                txt_OrdStart.Text = "0";
                Start = 0;
            }
            Curve.DustMin = Start;
            Bitmap b = new Bitmap(620, 620);
            Graphics g = Graphics.FromImage(b);
            Font f = new Font("宋体", 12);
            for (int i = 0; i <= Curve.DustGridNum; i++)
            {
                // The labels run from DustMax down to DustMin, as in UpdateGraphics.
                g.DrawString((Curve.DustMax - i * (Curve.DustMax - Curve.DustMin) / Curve.DustGridNum).ToString(), f, Brushes.Black, new System.Drawing.Point(12, 12 + 20 * i));
            }
            pictureBox1.Image = b;
            g.Dispose();
        }
        /// <summary>
        /// Sets the top of the scale: '30' or 'abc' become 50, while '120' stays 120. Until the box
        /// first loses focus, DustMax keeps its field value of 25, not the 500 the box shows, and
        /// DataHandle may raise it again later.
        /// </summary>
        private void txt_OrdEnd_Leave(object sender, EventArgs e)
        {
            int Ord = 0;
            // The upper bound is never allowed below 50. Empty, non-numeric or out-of-range text
            // counts as below 50.
            if (!int.TryParse(txt_OrdEnd.Text, out Ord) || Ord <= 50)
            {
                txt_OrdEnd.Text = "50";
                Ord = 50;
            }
            Curve.DustMax = Ord;
            Bitmap b = new Bitmap(620, 620);
            Graphics g = Graphics.FromImage(b);
            Font f = new Font("宋体", 12);
            for (int i = 0; i <= Curve.DustGridNum; i++)
            {
                g.DrawString((Curve.DustMax - i * (Curve.DustMax - Curve.DustMin) / Curve.DustGridNum).ToString(), f, Brushes.Black, new System.Drawing.Point(12, 12 + 20 * i));
            }
            pictureBox1.Image = b;
            g.Dispose();
        }
        //线性最小二乘法求多项式系数函数
        //函数注释：arrX[]{所有的X值},arrY[]{所有的Y值},length{X,Y的长度相等且必须一致},dimension(需要求系数的项数 Y=a1*x^3+a2*x^2+a3*x+a4 则dimension=3);
        //拟合3次多项式的系数为例。
        public double[] MultiLine(double[] arrX, double[] arrY, int length, int dimension)//最小二乘法
        {
            // length may be smaller than the arrays, and entries past it are ignored, which
            // DataMoNi relies on.
            int n = dimension + 1; //dimension次多项式实际上有n项需要计算
            double[,] Guass = new double[n, n + 1];  //高斯矩阵 例如：y=a0+a1*x+a2*x*x
                                                     /*
                                                      |Sx0  Sx1  Sx2  Sxy0|
                                                      |Sx1  Sx2  Sx3  Sxy1|
                                                      |Sx2  Sx3  Sx4  Sxy2|
                                                     */
            for (int i = 0; i < n; i++)
            {
                // Row i of the normal equations: column j holds the sum of x^(i+j), and the last
                // column holds the sum of x^i * y. For a cubic, the left part needs powers 0 to 6.
                for (int j = 0; j < n; j++)
                    Guass[i, j] = SumArr(arrX, j + i, length);//在corX数组中，下标从j到length-1的数作幂运算之后累加
                Guass[i, n] = SumArr(arrX, i, arrY, 1, length);//Y[i]对应X[i]。X[i]自乘i次，Y[i]自乘1次
            }

            // ComputGauss solves in place and returns the coefficients constant first, or all
            // zeros when a pivot column is exactly zero.
            return ComputGauss(Guass, n);
        }
        //矩阵中的每个点的数轮流求(x1)^n1+(x2)^n2+...+(xlength)^nlength   
        public double SumArr(double[] arr, int n, int length)
        {
            // Sum of arr[i]^n over the first length entries. Math.Pow(0, 0) is also 1, so the s++
            // branch gives the same sum without the call. Example: {0, 1, 2} gives 5 with n = 2
            // and 3 with n = 0.
            double s = 0;
            for (int i = 0; i < length; i++)
                if (arr[i] != 0 || n != 0)
                    s = s + Math.Pow(arr[i], n);
                else
                    s++;
            return s;
        }
        //矩阵中的每个点的数轮流求(x1)^n1*(y1)^n2+(x2)^n1*(y2)^n2+...+(xlength)^n1*(ylength)^n2 
        public double SumArr(double[] arr1, int n1, double[] arr2, int n2, int length)
        {
            // Example: x = {1, 2}, y = {3, 4}, n1 = n2 = 1 gives 3 + 8 = 11.
            double s = 0;
            for (int i = 0; i < length; i++)
                s = s + Math.Pow(arr1[i], n1) * Math.Pow(arr2[i], n2);//Math.Pow(0, 0)=1，x=0且n1=0时该项为y^n2
            return s;
        }
        //运用高斯消去法解N元一次方程组
        public double[] ComputGauss(double[,] Guass, int n)
        {
            int i, j, m, k;
            double temp, max, s;

            // Gaussian elimination with partial pivoting on the n by n+1 augmented matrix, which
            // it overwrites. Example: [[2, 1 | 5], [1, 3 | 10]]; row 1 minus half of row 0 gives
            // [0, 2.5 | 7.5], so x1 = 3 and x0 = (5 - 3) / 2 = 1.
            double[] x = new double[n];
            for (i = 0; i < n; i++ ) 
                x[i] = 0; //	用于存放计算结果

            for (k = 0; k < n; k++)
            {
                //第一步：选列主元
                max = 0;  //记录一次遍历列中的最大元
                j = k;
                for (i = k; i < n; i++)
                { //寻找列主元
                    // Picks the row with the largest absolute value in column k at or below the
                    // diagonal; swapping it up keeps the divisor as large as possible.
                    if (Math.Abs(Guass[i, k]) > max)
                    {
                        max = Math.Abs(Guass[i, k]);
                        j = i;
                    }
                }
                if (j != k)  //当列主元不处于主对角线的位置的时候 需要对调两行
                    for (m = k; m < n + 1; m++)
                    {
                        temp = Guass[k, m];
                        Guass[k, m] = Guass[j, m];
                        Guass[j, m] = temp;
                    }

                // Only an exact zero counts as singular, and then the still all-zero x is
                // returned. A tiny nonzero pivot proceeds and can give very large coefficients.
                if (0.0 == max)
                {//如果最大元素为0，则矩阵系数是奇异阵，即返回失败的结果，返回0向量
                    return x;  //返回失败
                }

                //第二步：消去运算 完成矩阵消元，把dimension次矩阵化为dimension-1次矩阵
                for (i = k + 1; i < n; i++)
                {
                    // s saves Guass[i, k] before the loop, because the m = k step zeroes that
                    // entry; each row is reduced by the pivot row times s / Guass[k, k], and rows
                    // are never normalised.
                    s = Guass[i, k];
                    for (m = k; m < n + 1; m++)
                    {
                        Guass[i, m] = Guass[i, m] - Guass[k, m] * s / (Guass[k, k]);
                    }
                }
            }

            //第三步：回代求解得到求解的结果
            //j}矩阵化为对角矩阵后，自上往下逐项回代求解。
            for (i = n - 1; i >= 0; i--)
            {
                s = 0;
                for (j = i + 1; j < n; j++)
                {
                    s = s + Guass[i, j] * x[j];
                }
                // Back substitution from the last row up, dividing by the diagonal entry left by
                // elimination.
                x[i] = (Guass[i, n] - s) / Guass[i, i];
            }
            return x;
        }
        //打开并关闭串口
        private void OpenPort()
        {
            // Opens only a closed port and empties both port buffers so stale bytes are not read.
            if (!serialPort1.IsOpen)
            {
                serialPort1.Open();

                serialPort1.DiscardInBuffer();
                serialPort1.DiscardOutBuffer();
            }
        }
        private void ClosePort()
        {
            // Discards pending input and unsent output before closing, so anything still queued
            // for sending is lost.
            if (serialPort1.IsOpen)
            {
                serialPort1.DiscardInBuffer();
                serialPort1.DiscardOutBuffer();
                serialPort1.Close();
            }
        }
        /// <summary>
        /// The button text holds the state: 打开串口 means closed, so a click opens, and any other text
        /// means a click closes. SerialOpenFlag, set when a port name was accepted, gates both
        /// directions.
        /// </summary>
        private void btn_Open_Click(object sender, EventArgs e)
        {
            // Beep blocks for its 200 ms duration before anything else happens.
            Beep(1000, 200);
            if (AllFlag.SerialOpenFlag)
            {
                if (btn_Open.Text == "打开串口")
                {
                    try
                    {
                        if (!serialPort1.IsOpen)
                        {
                            serialPort1.Open();
                        }
                    }
                    catch (Exception)
                    {
                        // The port is in use or gone: the button keeps its closed state.
                        MessageBox.Show("Open The Serial Port Failed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    btn_Open.ForeColor = Color.Red;
                    btn_Open.Text = "关闭串口";
                    // Empties only the port's own buffers. The shared Buffer list keeps any bytes
                    // left from before, and the parser realigns on the header.
                    serialPort1.DiscardInBuffer();
                    serialPort1.DiscardOutBuffer();
                    // SystemStartFlag lets serialPort1_DataReceived read. PortClosing is cleared
                    // only after the start frame is sent, so after an earlier close, events in
                    // that window return early and leave their bytes in the input buffer for a
                    // later event.
                    AllFlag.SystemStartFlag = true;
                    Delay_DoNothing(400);
                    DataReceive_Open();
                    PortClosing = false;
                }
                else
                {
                    if (serialPort1.IsOpen)
                    {
                        // PortClosing is set first, so any DataReceived that fires during shutdown
                        // returns without reading.
                        PortClosing = true;
                        //给FPGA发送结束指令
                        DataReceive_Close();
                        Delay_DoNothing(400);
                        serialPort1.DiscardInBuffer();
                        serialPort1.DiscardOutBuffer();
                        while (Listening) Application.DoEvents();
                        // Close comes only after the handler has left. DoEvents keeps the UI
                        // thread pumping meanwhile, including parse delegates the handler has
                        // queued.
                        serialPort1.Close();
                    }
                    btn_Open.ForeColor = Color.Green;
                    btn_Open.Text = "打开串口";
                    AllFlag.SystemStartFlag = false;
                }
            }
            else
            {
                // Without an accepted port name, the port is closed, SystemStartFlag is cleared
                // and the error is shown.
                serialPort1.Close();
                AllFlag.SystemStartFlag = false;
                MessageBox.Show("Open The Serial Port Failed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //图形界面串口选择检查
        private void cmb_COM_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a port from the list records it through SerialPortInit and sets
            // SerialOpenFlag from the result; the choice is not written to ModifyValue.txt here.
            if (SerialPortInit())
                AllFlag.SerialOpenFlag = true;
            else
            {
                AllFlag.SerialOpenFlag = false;
            }
        }
        //图形界面串口下拉菜单扫描
        private void cmb_COM_DropDown(object sender, EventArgs e)
        {
            //串口搜索函数
            //字符串数组
            String[] sSerialName = SerialPort.GetPortNames();
            //当有端口链接时
            if (sSerialName.Length != 0)
            {
                //添加串口到列表
                cmb_COM.Items.Clear();
                // The list is rebuilt only when at least one port is found; an empty scan leaves
                // the previous entries.
                foreach (string strl in sSerialName)
                {
                    cmb_COM.Items.Add(strl);
                }
            }
        }

        private void button_nihe_Click(object sender, EventArgs e)
        {
            // Toggles fitting based on the button text. Turning it on takes effect at the next
            // group once t_value passes 20; turning it off stops drawing fits but keeps XnList and
            // the DuoXiangShi flag.
            if (button_nihe.Text == "拟合曲线")
            {
                button_nihe.BackColor = Color.Red;
                button_nihe.Text = "不拟合曲线";
                AllFlag.NiHe = true;
            }
            else
            {
                button_nihe.BackColor = Color.Black;
                button_nihe.Text = "拟合曲线";
                AllFlag.NiHe = false;
            }
        }
    }
}
