namespace _01C_Show
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button_nihe = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_OrdStart = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_OrdEnd = new System.Windows.Forms.TextBox();
            this.panel_hege = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.panel_chuankou = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.cmb_COM = new System.Windows.Forms.ComboBox();
            this.btn_Open = new System.Windows.Forms.Button();
            this.panel_DataShow = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox01 = new System.Windows.Forms.TextBox();
            this.textBox02 = new System.Windows.Forms.TextBox();
            this.textBox03 = new System.Windows.Forms.TextBox();
            this.textBox04 = new System.Windows.Forms.TextBox();
            this.textBox05 = new System.Windows.Forms.TextBox();
            this.textBox06 = new System.Windows.Forms.TextBox();
            this.textBox07 = new System.Windows.Forms.TextBox();
            this.textBox08 = new System.Windows.Forms.TextBox();
            this.textBox09 = new System.Windows.Forms.TextBox();
            this.textBox100 = new System.Windows.Forms.TextBox();
            this.textBox111 = new System.Windows.Forms.TextBox();
            this.textBox122 = new System.Windows.Forms.TextBox();
            this.textBox133 = new System.Windows.Forms.TextBox();
            this.textBox144 = new System.Windows.Forms.TextBox();
            this.textBox155 = new System.Windows.Forms.TextBox();
            this.textBox166 = new System.Windows.Forms.TextBox();
            this.textBox177 = new System.Windows.Forms.TextBox();
            this.textBox188 = new System.Windows.Forms.TextBox();
            this.textBox199 = new System.Windows.Forms.TextBox();
            this.textBox200 = new System.Windows.Forms.TextBox();
            this.textBox211 = new System.Windows.Forms.TextBox();
            this.textBox222 = new System.Windows.Forms.TextBox();
            this.textBox233 = new System.Windows.Forms.TextBox();
            this.textBox244 = new System.Windows.Forms.TextBox();
            this.textBox255 = new System.Windows.Forms.TextBox();
            this.textBox266 = new System.Windows.Forms.TextBox();
            this.textBox277 = new System.Windows.Forms.TextBox();
            this.textBox288 = new System.Windows.Forms.TextBox();
            this.textBox299 = new System.Windows.Forms.TextBox();
            this.textBox300 = new System.Windows.Forms.TextBox();
            this.textBox311 = new System.Windows.Forms.TextBox();
            this.textBox322 = new System.Windows.Forms.TextBox();
            this.textBox333 = new System.Windows.Forms.TextBox();
            this.textBox344 = new System.Windows.Forms.TextBox();
            this.textBox355 = new System.Windows.Forms.TextBox();
            this.textBox366 = new System.Windows.Forms.TextBox();
            this.textBox377 = new System.Windows.Forms.TextBox();
            this.textBox388 = new System.Windows.Forms.TextBox();
            this.textBox399 = new System.Windows.Forms.TextBox();
            this.textBox400 = new System.Windows.Forms.TextBox();
            this.textBox411 = new System.Windows.Forms.TextBox();
            this.textBox422 = new System.Windows.Forms.TextBox();
            this.textBox433 = new System.Windows.Forms.TextBox();
            this.textBox444 = new System.Windows.Forms.TextBox();
            this.textBox455 = new System.Windows.Forms.TextBox();
            this.textBox466 = new System.Windows.Forms.TextBox();
            this.textBox477 = new System.Windows.Forms.TextBox();
            this.textBox488 = new System.Windows.Forms.TextBox();
            this.textBox499 = new System.Windows.Forms.TextBox();
            this.textBox500 = new System.Windows.Forms.TextBox();
            this.textBox511 = new System.Windows.Forms.TextBox();
            this.textBox522 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox54 = new System.Windows.Forms.TextBox();
            this.textBox53 = new System.Windows.Forms.TextBox();
            this.textBox3400 = new System.Windows.Forms.TextBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_hege.SuspendLayout();
            this.panel_chuankou.SuspendLayout();
            this.panel_DataShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.ItemSize = new System.Drawing.Size(500, 22);
            this.tabControl1.Location = new System.Drawing.Point(4, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1373, 908);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.button_nihe);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Controls.Add(this.panel_hege);
            this.tabPage2.Controls.Add(this.panel_chuankou);
            this.tabPage2.Controls.Add(this.panel_DataShow);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.pictureBox3);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.pictureBox2);
            this.tabPage2.Controls.Add(this.pictureBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1365, 878);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "图形界面";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button_nihe
            // 
            this.button_nihe.BackColor = System.Drawing.Color.Black;
            this.button_nihe.ForeColor = System.Drawing.Color.White;
            this.button_nihe.Location = new System.Drawing.Point(1123, 225);
            this.button_nihe.Name = "button_nihe";
            this.button_nihe.Size = new System.Drawing.Size(180, 23);
            this.button_nihe.TabIndex = 94;
            this.button_nihe.Text = "拟合曲线";
            this.button_nihe.UseVisualStyleBackColor = false;
            this.button_nihe.Click += new System.EventHandler(this.button_nihe_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.txt_OrdStart);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.txt_OrdEnd);
            this.panel1.Location = new System.Drawing.Point(1097, 342);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(248, 38);
            this.panel1.TabIndex = 93;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 16);
            this.label9.TabIndex = 35;
            this.label9.Text = "纵坐标";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(7, -126);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 16);
            this.label21.TabIndex = 31;
            this.label21.Text = "纵坐标";
            // 
            // txt_OrdStart
            // 
            this.txt_OrdStart.Location = new System.Drawing.Point(80, 6);
            this.txt_OrdStart.Name = "txt_OrdStart";
            this.txt_OrdStart.Size = new System.Drawing.Size(59, 26);
            this.txt_OrdStart.TabIndex = 32;
            this.txt_OrdStart.Text = "0";
            this.txt_OrdStart.Leave += new System.EventHandler(this.txt_OrdStart_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(152, 11);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 16);
            this.label22.TabIndex = 34;
            this.label22.Text = "-";
            // 
            // txt_OrdEnd
            // 
            this.txt_OrdEnd.Location = new System.Drawing.Point(181, 6);
            this.txt_OrdEnd.Name = "txt_OrdEnd";
            this.txt_OrdEnd.Size = new System.Drawing.Size(59, 26);
            this.txt_OrdEnd.TabIndex = 33;
            this.txt_OrdEnd.Text = "500";
            this.txt_OrdEnd.Leave += new System.EventHandler(this.txt_OrdEnd_Leave);
            // 
            // panel_hege
            // 
            this.panel_hege.Controls.Add(this.label27);
            this.panel_hege.Controls.Add(this.label26);
            this.panel_hege.Controls.Add(this.label25);
            this.panel_hege.Controls.Add(this.label24);
            this.panel_hege.Location = new System.Drawing.Point(6, 225);
            this.panel_hege.Name = "panel_hege";
            this.panel_hege.Size = new System.Drawing.Size(1083, 48);
            this.panel_hege.TabIndex = 92;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(150, 14);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(42, 16);
            this.label27.TabIndex = 86;
            this.label27.Text = "合格";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.label26.Location = new System.Drawing.Point(108, 14);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(35, 16);
            this.label26.TabIndex = 85;
            this.label26.Text = "   ";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(42, 14);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(59, 16);
            this.label25.TabIndex = 84;
            this.label25.Text = "不合格";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(9, 14);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(26, 16);
            this.label24.TabIndex = 83;
            this.label24.Text = "  ";
            // 
            // panel_chuankou
            // 
            this.panel_chuankou.Controls.Add(this.label7);
            this.panel_chuankou.Controls.Add(this.label28);
            this.panel_chuankou.Controls.Add(this.cmb_COM);
            this.panel_chuankou.Controls.Add(this.btn_Open);
            this.panel_chuankou.Location = new System.Drawing.Point(1096, 295);
            this.panel_chuankou.Name = "panel_chuankou";
            this.panel_chuankou.Size = new System.Drawing.Size(263, 41);
            this.panel_chuankou.TabIndex = 91;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 16);
            this.label7.TabIndex = 90;
            this.label7.Text = "串口号";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(3, -125);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 16);
            this.label28.TabIndex = 87;
            this.label28.Text = "串口号";
            // 
            // cmb_COM
            // 
            this.cmb_COM.FormattingEnabled = true;
            this.cmb_COM.Location = new System.Drawing.Point(80, 8);
            this.cmb_COM.Name = "cmb_COM";
            this.cmb_COM.Size = new System.Drawing.Size(82, 24);
            this.cmb_COM.TabIndex = 88;
            this.cmb_COM.DropDown += new System.EventHandler(this.cmb_COM_DropDown);
            this.cmb_COM.SelectedIndexChanged += new System.EventHandler(this.cmb_COM_SelectedIndexChanged);
            this.cmb_COM.TextUpdate += new System.EventHandler(this.cmb_COM_TextUpdate);
            // 
            // btn_Open
            // 
            this.btn_Open.Location = new System.Drawing.Point(168, 4);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(92, 30);
            this.btn_Open.TabIndex = 89;
            this.btn_Open.Text = "打开串口";
            this.btn_Open.UseVisualStyleBackColor = true;
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // panel_DataShow
            // 
            this.panel_DataShow.Controls.Add(this.textBox1);
            this.panel_DataShow.Controls.Add(this.textBox2);
            this.panel_DataShow.Controls.Add(this.textBox01);
            this.panel_DataShow.Controls.Add(this.textBox02);
            this.panel_DataShow.Controls.Add(this.textBox03);
            this.panel_DataShow.Controls.Add(this.textBox04);
            this.panel_DataShow.Controls.Add(this.textBox05);
            this.panel_DataShow.Controls.Add(this.textBox06);
            this.panel_DataShow.Controls.Add(this.textBox07);
            this.panel_DataShow.Controls.Add(this.textBox08);
            this.panel_DataShow.Controls.Add(this.textBox09);
            this.panel_DataShow.Controls.Add(this.textBox100);
            this.panel_DataShow.Controls.Add(this.textBox111);
            this.panel_DataShow.Controls.Add(this.textBox122);
            this.panel_DataShow.Controls.Add(this.textBox133);
            this.panel_DataShow.Controls.Add(this.textBox144);
            this.panel_DataShow.Controls.Add(this.textBox155);
            this.panel_DataShow.Controls.Add(this.textBox166);
            this.panel_DataShow.Controls.Add(this.textBox177);
            this.panel_DataShow.Controls.Add(this.textBox188);
            this.panel_DataShow.Controls.Add(this.textBox199);
            this.panel_DataShow.Controls.Add(this.textBox200);
            this.panel_DataShow.Controls.Add(this.textBox211);
            this.panel_DataShow.Controls.Add(this.textBox222);
            this.panel_DataShow.Controls.Add(this.textBox233);
            this.panel_DataShow.Controls.Add(this.textBox244);
            this.panel_DataShow.Controls.Add(this.textBox255);
            this.panel_DataShow.Controls.Add(this.textBox266);
            this.panel_DataShow.Controls.Add(this.textBox277);
            this.panel_DataShow.Controls.Add(this.textBox288);
            this.panel_DataShow.Controls.Add(this.textBox299);
            this.panel_DataShow.Controls.Add(this.textBox300);
            this.panel_DataShow.Controls.Add(this.textBox311);
            this.panel_DataShow.Controls.Add(this.textBox322);
            this.panel_DataShow.Controls.Add(this.textBox333);
            this.panel_DataShow.Controls.Add(this.textBox344);
            this.panel_DataShow.Controls.Add(this.textBox355);
            this.panel_DataShow.Controls.Add(this.textBox366);
            this.panel_DataShow.Controls.Add(this.textBox377);
            this.panel_DataShow.Controls.Add(this.textBox388);
            this.panel_DataShow.Controls.Add(this.textBox399);
            this.panel_DataShow.Controls.Add(this.textBox400);
            this.panel_DataShow.Controls.Add(this.textBox411);
            this.panel_DataShow.Controls.Add(this.textBox422);
            this.panel_DataShow.Controls.Add(this.textBox433);
            this.panel_DataShow.Controls.Add(this.textBox444);
            this.panel_DataShow.Controls.Add(this.textBox455);
            this.panel_DataShow.Controls.Add(this.textBox466);
            this.panel_DataShow.Controls.Add(this.textBox477);
            this.panel_DataShow.Controls.Add(this.textBox488);
            this.panel_DataShow.Controls.Add(this.textBox499);
            this.panel_DataShow.Controls.Add(this.textBox500);
            this.panel_DataShow.Controls.Add(this.textBox511);
            this.panel_DataShow.Controls.Add(this.textBox522);
            this.panel_DataShow.Controls.Add(this.label6);
            this.panel_DataShow.Controls.Add(this.label1);
            this.panel_DataShow.Controls.Add(this.label15);
            this.panel_DataShow.Controls.Add(this.label5);
            this.panel_DataShow.Controls.Add(this.label2);
            this.panel_DataShow.Controls.Add(this.label16);
            this.panel_DataShow.Controls.Add(this.label4);
            this.panel_DataShow.Controls.Add(this.label3);
            this.panel_DataShow.Location = new System.Drawing.Point(6, 7);
            this.panel_DataShow.Name = "panel_DataShow";
            this.panel_DataShow.Size = new System.Drawing.Size(1083, 212);
            this.panel_DataShow.TabIndex = 90;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(113, 5);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(74, 26);
            this.textBox1.TabIndex = 77;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(289, 5);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(74, 26);
            this.textBox2.TabIndex = 78;
            // 
            // textBox01
            // 
            this.textBox01.Location = new System.Drawing.Point(113, 32);
            this.textBox01.Name = "textBox01";
            this.textBox01.Size = new System.Drawing.Size(74, 26);
            this.textBox01.TabIndex = 80;
            // 
            // textBox02
            // 
            this.textBox02.Location = new System.Drawing.Point(201, 31);
            this.textBox02.Name = "textBox02";
            this.textBox02.Size = new System.Drawing.Size(74, 26);
            this.textBox02.TabIndex = 80;
            // 
            // textBox03
            // 
            this.textBox03.Location = new System.Drawing.Point(289, 32);
            this.textBox03.Name = "textBox03";
            this.textBox03.Size = new System.Drawing.Size(74, 26);
            this.textBox03.TabIndex = 81;
            // 
            // textBox04
            // 
            this.textBox04.Location = new System.Drawing.Point(377, 32);
            this.textBox04.Name = "textBox04";
            this.textBox04.Size = new System.Drawing.Size(74, 26);
            this.textBox04.TabIndex = 82;
            // 
            // textBox05
            // 
            this.textBox05.Location = new System.Drawing.Point(465, 32);
            this.textBox05.Name = "textBox05";
            this.textBox05.Size = new System.Drawing.Size(74, 26);
            this.textBox05.TabIndex = 83;
            // 
            // textBox06
            // 
            this.textBox06.Location = new System.Drawing.Point(553, 32);
            this.textBox06.Name = "textBox06";
            this.textBox06.Size = new System.Drawing.Size(74, 26);
            this.textBox06.TabIndex = 84;
            // 
            // textBox07
            // 
            this.textBox07.Location = new System.Drawing.Point(641, 32);
            this.textBox07.Name = "textBox07";
            this.textBox07.Size = new System.Drawing.Size(74, 26);
            this.textBox07.TabIndex = 86;
            // 
            // textBox08
            // 
            this.textBox08.Location = new System.Drawing.Point(729, 32);
            this.textBox08.Name = "textBox08";
            this.textBox08.Size = new System.Drawing.Size(74, 26);
            this.textBox08.TabIndex = 87;
            // 
            // textBox09
            // 
            this.textBox09.Location = new System.Drawing.Point(817, 32);
            this.textBox09.Name = "textBox09";
            this.textBox09.Size = new System.Drawing.Size(74, 26);
            this.textBox09.TabIndex = 85;
            // 
            // textBox100
            // 
            this.textBox100.Location = new System.Drawing.Point(905, 32);
            this.textBox100.Name = "textBox100";
            this.textBox100.Size = new System.Drawing.Size(74, 26);
            this.textBox100.TabIndex = 88;
            // 
            // textBox111
            // 
            this.textBox111.Location = new System.Drawing.Point(113, 60);
            this.textBox111.Name = "textBox111";
            this.textBox111.Size = new System.Drawing.Size(74, 26);
            this.textBox111.TabIndex = 91;
            // 
            // textBox122
            // 
            this.textBox122.Location = new System.Drawing.Point(201, 60);
            this.textBox122.Name = "textBox122";
            this.textBox122.Size = new System.Drawing.Size(74, 26);
            this.textBox122.TabIndex = 90;
            // 
            // textBox133
            // 
            this.textBox133.Location = new System.Drawing.Point(289, 60);
            this.textBox133.Name = "textBox133";
            this.textBox133.Size = new System.Drawing.Size(74, 26);
            this.textBox133.TabIndex = 92;
            // 
            // textBox144
            // 
            this.textBox144.Location = new System.Drawing.Point(377, 60);
            this.textBox144.Name = "textBox144";
            this.textBox144.Size = new System.Drawing.Size(74, 26);
            this.textBox144.TabIndex = 93;
            // 
            // textBox155
            // 
            this.textBox155.Location = new System.Drawing.Point(465, 60);
            this.textBox155.Name = "textBox155";
            this.textBox155.Size = new System.Drawing.Size(74, 26);
            this.textBox155.TabIndex = 94;
            // 
            // textBox166
            // 
            this.textBox166.Location = new System.Drawing.Point(553, 60);
            this.textBox166.Name = "textBox166";
            this.textBox166.Size = new System.Drawing.Size(74, 26);
            this.textBox166.TabIndex = 95;
            // 
            // textBox177
            // 
            this.textBox177.Location = new System.Drawing.Point(641, 60);
            this.textBox177.Name = "textBox177";
            this.textBox177.Size = new System.Drawing.Size(74, 26);
            this.textBox177.TabIndex = 97;
            // 
            // textBox188
            // 
            this.textBox188.Location = new System.Drawing.Point(729, 60);
            this.textBox188.Name = "textBox188";
            this.textBox188.Size = new System.Drawing.Size(74, 26);
            this.textBox188.TabIndex = 98;
            // 
            // textBox199
            // 
            this.textBox199.Location = new System.Drawing.Point(817, 60);
            this.textBox199.Name = "textBox199";
            this.textBox199.Size = new System.Drawing.Size(74, 26);
            this.textBox199.TabIndex = 96;
            // 
            // textBox200
            // 
            this.textBox200.Location = new System.Drawing.Point(905, 60);
            this.textBox200.Name = "textBox200";
            this.textBox200.Size = new System.Drawing.Size(74, 26);
            this.textBox200.TabIndex = 99;
            // 
            // textBox211
            // 
            this.textBox211.Location = new System.Drawing.Point(113, 89);
            this.textBox211.Name = "textBox211";
            this.textBox211.Size = new System.Drawing.Size(74, 26);
            this.textBox211.TabIndex = 102;
            // 
            // textBox222
            // 
            this.textBox222.Location = new System.Drawing.Point(201, 89);
            this.textBox222.Name = "textBox222";
            this.textBox222.Size = new System.Drawing.Size(74, 26);
            this.textBox222.TabIndex = 101;
            // 
            // textBox233
            // 
            this.textBox233.Location = new System.Drawing.Point(289, 89);
            this.textBox233.Name = "textBox233";
            this.textBox233.Size = new System.Drawing.Size(74, 26);
            this.textBox233.TabIndex = 103;
            // 
            // textBox244
            // 
            this.textBox244.Location = new System.Drawing.Point(377, 89);
            this.textBox244.Name = "textBox244";
            this.textBox244.Size = new System.Drawing.Size(74, 26);
            this.textBox244.TabIndex = 104;
            // 
            // textBox255
            // 
            this.textBox255.Location = new System.Drawing.Point(465, 89);
            this.textBox255.Name = "textBox255";
            this.textBox255.Size = new System.Drawing.Size(74, 26);
            this.textBox255.TabIndex = 105;
            // 
            // textBox266
            // 
            this.textBox266.Location = new System.Drawing.Point(553, 89);
            this.textBox266.Name = "textBox266";
            this.textBox266.Size = new System.Drawing.Size(74, 26);
            this.textBox266.TabIndex = 106;
            // 
            // textBox277
            // 
            this.textBox277.Location = new System.Drawing.Point(641, 89);
            this.textBox277.Name = "textBox277";
            this.textBox277.Size = new System.Drawing.Size(74, 26);
            this.textBox277.TabIndex = 108;
            // 
            // textBox288
            // 
            this.textBox288.Location = new System.Drawing.Point(729, 89);
            this.textBox288.Name = "textBox288";
            this.textBox288.Size = new System.Drawing.Size(74, 26);
            this.textBox288.TabIndex = 109;
            // 
            // textBox299
            // 
            this.textBox299.Location = new System.Drawing.Point(817, 89);
            this.textBox299.Name = "textBox299";
            this.textBox299.Size = new System.Drawing.Size(74, 26);
            this.textBox299.TabIndex = 107;
            // 
            // textBox300
            // 
            this.textBox300.Location = new System.Drawing.Point(906, 89);
            this.textBox300.Name = "textBox300";
            this.textBox300.Size = new System.Drawing.Size(74, 26);
            this.textBox300.TabIndex = 110;
            // 
            // textBox311
            // 
            this.textBox311.Location = new System.Drawing.Point(113, 119);
            this.textBox311.Name = "textBox311";
            this.textBox311.Size = new System.Drawing.Size(74, 26);
            this.textBox311.TabIndex = 113;
            // 
            // textBox322
            // 
            this.textBox322.Location = new System.Drawing.Point(201, 119);
            this.textBox322.Name = "textBox322";
            this.textBox322.Size = new System.Drawing.Size(74, 26);
            this.textBox322.TabIndex = 112;
            // 
            // textBox333
            // 
            this.textBox333.Location = new System.Drawing.Point(289, 119);
            this.textBox333.Name = "textBox333";
            this.textBox333.Size = new System.Drawing.Size(74, 26);
            this.textBox333.TabIndex = 114;
            // 
            // textBox344
            // 
            this.textBox344.Location = new System.Drawing.Point(377, 119);
            this.textBox344.Name = "textBox344";
            this.textBox344.Size = new System.Drawing.Size(74, 26);
            this.textBox344.TabIndex = 115;
            // 
            // textBox355
            // 
            this.textBox355.Location = new System.Drawing.Point(465, 119);
            this.textBox355.Name = "textBox355";
            this.textBox355.Size = new System.Drawing.Size(74, 26);
            this.textBox355.TabIndex = 116;
            // 
            // textBox366
            // 
            this.textBox366.Location = new System.Drawing.Point(553, 119);
            this.textBox366.Name = "textBox366";
            this.textBox366.Size = new System.Drawing.Size(74, 26);
            this.textBox366.TabIndex = 117;
            // 
            // textBox377
            // 
            this.textBox377.Location = new System.Drawing.Point(641, 119);
            this.textBox377.Name = "textBox377";
            this.textBox377.Size = new System.Drawing.Size(74, 26);
            this.textBox377.TabIndex = 119;
            // 
            // textBox388
            // 
            this.textBox388.Location = new System.Drawing.Point(729, 119);
            this.textBox388.Name = "textBox388";
            this.textBox388.Size = new System.Drawing.Size(74, 26);
            this.textBox388.TabIndex = 120;
            // 
            // textBox399
            // 
            this.textBox399.Location = new System.Drawing.Point(817, 119);
            this.textBox399.Name = "textBox399";
            this.textBox399.Size = new System.Drawing.Size(74, 26);
            this.textBox399.TabIndex = 118;
            // 
            // textBox400
            // 
            this.textBox400.Location = new System.Drawing.Point(906, 119);
            this.textBox400.Name = "textBox400";
            this.textBox400.Size = new System.Drawing.Size(74, 26);
            this.textBox400.TabIndex = 134;
            // 
            // textBox411
            // 
            this.textBox411.Location = new System.Drawing.Point(113, 149);
            this.textBox411.Name = "textBox411";
            this.textBox411.Size = new System.Drawing.Size(74, 26);
            this.textBox411.TabIndex = 124;
            // 
            // textBox422
            // 
            this.textBox422.Location = new System.Drawing.Point(201, 149);
            this.textBox422.Name = "textBox422";
            this.textBox422.Size = new System.Drawing.Size(74, 26);
            this.textBox422.TabIndex = 123;
            // 
            // textBox433
            // 
            this.textBox433.Location = new System.Drawing.Point(289, 149);
            this.textBox433.Name = "textBox433";
            this.textBox433.Size = new System.Drawing.Size(74, 26);
            this.textBox433.TabIndex = 125;
            // 
            // textBox444
            // 
            this.textBox444.Location = new System.Drawing.Point(377, 149);
            this.textBox444.Name = "textBox444";
            this.textBox444.Size = new System.Drawing.Size(74, 26);
            this.textBox444.TabIndex = 126;
            // 
            // textBox455
            // 
            this.textBox455.Location = new System.Drawing.Point(465, 149);
            this.textBox455.Name = "textBox455";
            this.textBox455.Size = new System.Drawing.Size(74, 26);
            this.textBox455.TabIndex = 127;
            // 
            // textBox466
            // 
            this.textBox466.Location = new System.Drawing.Point(553, 149);
            this.textBox466.Name = "textBox466";
            this.textBox466.Size = new System.Drawing.Size(74, 26);
            this.textBox466.TabIndex = 128;
            // 
            // textBox477
            // 
            this.textBox477.Location = new System.Drawing.Point(641, 149);
            this.textBox477.Name = "textBox477";
            this.textBox477.Size = new System.Drawing.Size(74, 26);
            this.textBox477.TabIndex = 130;
            // 
            // textBox488
            // 
            this.textBox488.Location = new System.Drawing.Point(729, 149);
            this.textBox488.Name = "textBox488";
            this.textBox488.Size = new System.Drawing.Size(74, 26);
            this.textBox488.TabIndex = 131;
            // 
            // textBox499
            // 
            this.textBox499.Location = new System.Drawing.Point(817, 149);
            this.textBox499.Name = "textBox499";
            this.textBox499.Size = new System.Drawing.Size(74, 26);
            this.textBox499.TabIndex = 129;
            // 
            // textBox500
            // 
            this.textBox500.Location = new System.Drawing.Point(905, 149);
            this.textBox500.Name = "textBox500";
            this.textBox500.Size = new System.Drawing.Size(74, 26);
            this.textBox500.TabIndex = 132;
            // 
            // textBox511
            // 
            this.textBox511.Location = new System.Drawing.Point(113, 177);
            this.textBox511.Name = "textBox511";
            this.textBox511.Size = new System.Drawing.Size(74, 26);
            this.textBox511.TabIndex = 135;
            // 
            // textBox522
            // 
            this.textBox522.Location = new System.Drawing.Point(201, 177);
            this.textBox522.Name = "textBox522";
            this.textBox522.Size = new System.Drawing.Size(74, 26);
            this.textBox522.TabIndex = 136;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 182);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 16);
            this.label6.TabIndex = 133;
            this.label6.Text = "Sample51-52";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 16);
            this.label1.TabIndex = 79;
            this.label1.Text = "Sample1-10";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(13, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(62, 16);
            this.label15.TabIndex = 71;
            this.label15.Text = "Ulimit";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 16);
            this.label5.TabIndex = 122;
            this.label5.Text = "Sample41-50";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 16);
            this.label2.TabIndex = 89;
            this.label2.Text = "Sample11-20";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(203, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(62, 16);
            this.label16.TabIndex = 72;
            this.label16.Text = "Llimit";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 16);
            this.label4.TabIndex = 111;
            this.label4.Text = "Sample31-40";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 16);
            this.label3.TabIndex = 100;
            this.label3.Text = "Sample21-30";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(1102, 472);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 16);
            this.label8.TabIndex = 55;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(1091, 385);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(254, 478);
            this.pictureBox3.TabIndex = 30;
            this.pictureBox3.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(27, 67);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 19);
            this.label20.TabIndex = 29;
            this.label20.Text = "ug/m³";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(76, 299);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(1015, 569);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(25, 300);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1065, 569);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // textBox54
            // 
            this.textBox54.Location = new System.Drawing.Point(201, 179);
            this.textBox54.Name = "textBox54";
            this.textBox54.Size = new System.Drawing.Size(74, 21);
            this.textBox54.TabIndex = 134;
            // 
            // textBox53
            // 
            this.textBox53.Location = new System.Drawing.Point(113, 179);
            this.textBox53.Name = "textBox53";
            this.textBox53.Size = new System.Drawing.Size(74, 21);
            this.textBox53.TabIndex = 135;
            // 
            // textBox3400
            // 
            this.textBox3400.Location = new System.Drawing.Point(905, 119);
            this.textBox3400.Name = "textBox3400";
            this.textBox3400.Size = new System.Drawing.Size(74, 21);
            this.textBox3400.TabIndex = 121;
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1381, 826);
            this.Controls.Add(this.tabControl1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "Form1";
            this.Text = "Northwind Instruments";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_hege.ResumeLayout(false);
            this.panel_hege.PerformLayout();
            this.panel_chuankou.ResumeLayout(false);
            this.panel_chuankou.PerformLayout();
            this.panel_DataShow.ResumeLayout(false);
            this.panel_DataShow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txt_OrdEnd;
        private System.Windows.Forms.TextBox txt_OrdStart;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btn_Open;
        private System.Windows.Forms.ComboBox cmb_COM;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel_DataShow;
        private System.Windows.Forms.TextBox textBox54;
        private System.Windows.Forms.TextBox textBox53;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox500;
        private System.Windows.Forms.TextBox textBox488;
        private System.Windows.Forms.TextBox textBox477;
        private System.Windows.Forms.TextBox textBox499;
        private System.Windows.Forms.TextBox textBox466;
        private System.Windows.Forms.TextBox textBox455;
        private System.Windows.Forms.TextBox textBox444;
        private System.Windows.Forms.TextBox textBox433;
        private System.Windows.Forms.TextBox textBox422;
        private System.Windows.Forms.TextBox textBox411;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox3400;
        private System.Windows.Forms.TextBox textBox388;
        private System.Windows.Forms.TextBox textBox377;
        private System.Windows.Forms.TextBox textBox399;
        private System.Windows.Forms.TextBox textBox366;
        private System.Windows.Forms.TextBox textBox355;
        private System.Windows.Forms.TextBox textBox344;
        private System.Windows.Forms.TextBox textBox333;
        private System.Windows.Forms.TextBox textBox322;
        private System.Windows.Forms.TextBox textBox311;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox300;
        private System.Windows.Forms.TextBox textBox288;
        private System.Windows.Forms.TextBox textBox277;
        private System.Windows.Forms.TextBox textBox299;
        private System.Windows.Forms.TextBox textBox266;
        private System.Windows.Forms.TextBox textBox255;
        private System.Windows.Forms.TextBox textBox244;
        private System.Windows.Forms.TextBox textBox233;
        private System.Windows.Forms.TextBox textBox222;
        private System.Windows.Forms.TextBox textBox211;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox200;
        private System.Windows.Forms.TextBox textBox188;
        private System.Windows.Forms.TextBox textBox177;
        private System.Windows.Forms.TextBox textBox199;
        private System.Windows.Forms.TextBox textBox166;
        private System.Windows.Forms.TextBox textBox155;
        private System.Windows.Forms.TextBox textBox144;
        private System.Windows.Forms.TextBox textBox133;
        private System.Windows.Forms.TextBox textBox122;
        private System.Windows.Forms.TextBox textBox111;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox100;
        private System.Windows.Forms.TextBox textBox08;
        private System.Windows.Forms.TextBox textBox07;
        private System.Windows.Forms.TextBox textBox09;
        private System.Windows.Forms.TextBox textBox06;
        private System.Windows.Forms.TextBox textBox05;
        private System.Windows.Forms.TextBox textBox04;
        private System.Windows.Forms.TextBox textBox03;
        private System.Windows.Forms.TextBox textBox02;
        private System.Windows.Forms.TextBox textBox01;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox522;
        private System.Windows.Forms.TextBox textBox511;
        private System.Windows.Forms.TextBox textBox400;
        private System.Windows.Forms.Panel panel_hege;
        private System.Windows.Forms.Panel panel_chuankou;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button_nihe;

    }
}
