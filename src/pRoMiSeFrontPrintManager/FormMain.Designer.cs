namespace pRoMiSeFrontPrintManager
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.panelMenu = new System.Windows.Forms.Panel();
            this.btnAbout = new C1.Win.C1Input.C1Button();
            this.btnPrintHistory = new C1.Win.C1Input.C1Button();
            this.btnPrinterInfo = new C1.Win.C1Input.C1Button();
            this.btnDatabase = new C1.Win.C1Input.C1Button();
            this.btnSetting = new C1.Win.C1Input.C1Button();
            this.btnOrderDetail = new C1.Win.C1Input.C1Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelClock = new System.Windows.Forms.Panel();
            this.txtDate = new System.Windows.Forms.Label();
            this.txtClock = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.c1StatusBar1 = new C1.Win.C1Ribbon.C1StatusBar();
            this.ribbonLabel1 = new C1.Win.C1Ribbon.RibbonLabel();
            this.ribbonSeparator1 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.sbVersion = new C1.Win.C1Ribbon.RibbonLabel();
            this.ribbonSeparator2 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.sbShopName = new C1.Win.C1Ribbon.RibbonLabel();
            this.ribbonSeparator3 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.sbIPServer = new C1.Win.C1Ribbon.RibbonLabel();
            this.ribbonSeparator4 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.sbDatabase = new C1.Win.C1Ribbon.RibbonLabel();
            this.ribbonSeparator5 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.panelItemInfo = new System.Windows.Forms.Panel();
            this.lvMenu = new System.Windows.Forms.ListView();
            this.lvHeader = new System.Windows.Forms.ListView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.tblPrintData = new XPTable.Models.Table();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.timer1Sec = new System.Windows.Forms.Timer(this.components);
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.timerRefreshPrint = new System.Windows.Forms.Timer(this.components);
            this.panelMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelClock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.panelItemInfo.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblPrintData)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMenu
            // 
            this.panelMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panelMenu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelMenu.Controls.Add(this.btnAbout);
            this.panelMenu.Controls.Add(this.btnPrintHistory);
            this.panelMenu.Controls.Add(this.btnPrinterInfo);
            this.panelMenu.Controls.Add(this.btnDatabase);
            this.panelMenu.Controls.Add(this.btnSetting);
            this.panelMenu.Controls.Add(this.btnOrderDetail);
            this.panelMenu.Controls.Add(this.pictureBox1);
            this.panelMenu.Controls.Add(this.panelClock);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMenu.Location = new System.Drawing.Point(0, 0);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(1014, 76);
            this.panelMenu.TabIndex = 2;
            // 
            // btnAbout
            // 
            this.btnAbout.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAbout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbout.ForeColor = System.Drawing.Color.Navy;
            this.btnAbout.Image = ((System.Drawing.Image)(resources.GetObject("btnAbout.Image")));
            this.btnAbout.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAbout.Location = new System.Drawing.Point(536, 0);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(90, 72);
            this.btnAbout.TabIndex = 33;
            this.btnAbout.Text = "About Info";
            this.btnAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAbout.UseCompatibleTextRendering = true;
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Visible = false;
            // 
            // btnPrintHistory
            // 
            this.btnPrintHistory.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrintHistory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintHistory.ForeColor = System.Drawing.Color.Navy;
            this.btnPrintHistory.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintHistory.Image")));
            this.btnPrintHistory.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrintHistory.Location = new System.Drawing.Point(446, 0);
            this.btnPrintHistory.Name = "btnPrintHistory";
            this.btnPrintHistory.Size = new System.Drawing.Size(90, 72);
            this.btnPrintHistory.TabIndex = 32;
            this.btnPrintHistory.Text = "ประวัติการพิมพ์";
            this.btnPrintHistory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrintHistory.UseCompatibleTextRendering = true;
            this.btnPrintHistory.UseVisualStyleBackColor = true;
            this.btnPrintHistory.Visible = false;
            // 
            // btnPrinterInfo
            // 
            this.btnPrinterInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrinterInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrinterInfo.ForeColor = System.Drawing.Color.Navy;
            this.btnPrinterInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnPrinterInfo.Image")));
            this.btnPrinterInfo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrinterInfo.Location = new System.Drawing.Point(356, 0);
            this.btnPrinterInfo.Name = "btnPrinterInfo";
            this.btnPrinterInfo.Size = new System.Drawing.Size(90, 72);
            this.btnPrinterInfo.TabIndex = 31;
            this.btnPrinterInfo.Text = "ข้อมูลเครื่องพิมพ์";
            this.btnPrinterInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrinterInfo.UseCompatibleTextRendering = true;
            this.btnPrinterInfo.UseVisualStyleBackColor = true;
            this.btnPrinterInfo.Visible = false;
            // 
            // btnDatabase
            // 
            this.btnDatabase.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDatabase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDatabase.ForeColor = System.Drawing.Color.Navy;
            this.btnDatabase.Image = ((System.Drawing.Image)(resources.GetObject("btnDatabase.Image")));
            this.btnDatabase.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDatabase.Location = new System.Drawing.Point(266, 0);
            this.btnDatabase.Name = "btnDatabase";
            this.btnDatabase.Size = new System.Drawing.Size(90, 72);
            this.btnDatabase.TabIndex = 30;
            this.btnDatabase.Text = "ฐานข้อมูล";
            this.btnDatabase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDatabase.UseCompatibleTextRendering = true;
            this.btnDatabase.UseVisualStyleBackColor = true;
            this.btnDatabase.Visible = false;
            // 
            // btnSetting
            // 
            this.btnSetting.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetting.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetting.ForeColor = System.Drawing.Color.Navy;
            this.btnSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnSetting.Image")));
            this.btnSetting.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSetting.Location = new System.Drawing.Point(176, 0);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(90, 72);
            this.btnSetting.TabIndex = 29;
            this.btnSetting.Text = "ตั้งค่าระบบ";
            this.btnSetting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSetting.UseCompatibleTextRendering = true;
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Visible = false;
            // 
            // btnOrderDetail
            // 
            this.btnOrderDetail.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOrderDetail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderDetail.ForeColor = System.Drawing.Color.Navy;
            this.btnOrderDetail.Image = ((System.Drawing.Image)(resources.GetObject("btnOrderDetail.Image")));
            this.btnOrderDetail.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOrderDetail.Location = new System.Drawing.Point(86, 0);
            this.btnOrderDetail.Name = "btnOrderDetail";
            this.btnOrderDetail.Size = new System.Drawing.Size(90, 72);
            this.btnOrderDetail.TabIndex = 28;
            this.btnOrderDetail.Text = "ข้อมูลการพิมพ์";
            this.btnOrderDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOrderDetail.UseCompatibleTextRendering = true;
            this.btnOrderDetail.UseVisualStyleBackColor = true;
            this.btnOrderDetail.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DarkGreen;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(86, 72);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // panelClock
            // 
            this.panelClock.Controls.Add(this.txtDate);
            this.panelClock.Controls.Add(this.txtClock);
            this.panelClock.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelClock.Location = new System.Drawing.Point(858, 0);
            this.panelClock.Name = "panelClock";
            this.panelClock.Size = new System.Drawing.Size(152, 72);
            this.panelClock.TabIndex = 0;
            // 
            // txtDate
            // 
            this.txtDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDate.Font = new System.Drawing.Font("Arial Narrow", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate.ForeColor = System.Drawing.Color.Lime;
            this.txtDate.Location = new System.Drawing.Point(0, 46);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(152, 26);
            this.txtDate.TabIndex = 8;
            this.txtDate.Text = "03/09/2008";
            this.txtDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtClock
            // 
            this.txtClock.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtClock.Font = new System.Drawing.Font("Arial Narrow", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClock.ForeColor = System.Drawing.Color.Lime;
            this.txtClock.Location = new System.Drawing.Point(0, 0);
            this.txtClock.Name = "txtClock";
            this.txtClock.Size = new System.Drawing.Size(152, 46);
            this.txtClock.TabIndex = 7;
            this.txtClock.Text = "08:15";
            this.txtClock.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1014, 36);
            this.panel1.TabIndex = 3;
            this.panel1.Visible = false;
            // 
            // c1StatusBar1
            // 
            this.c1StatusBar1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.c1StatusBar1.LeftPaneItems.Add(this.ribbonLabel1);
            this.c1StatusBar1.LeftPaneItems.Add(this.ribbonSeparator1);
            this.c1StatusBar1.LeftPaneItems.Add(this.sbVersion);
            this.c1StatusBar1.LeftPaneItems.Add(this.ribbonSeparator2);
            this.c1StatusBar1.LeftPaneItems.Add(this.sbShopName);
            this.c1StatusBar1.LeftPaneItems.Add(this.ribbonSeparator3);
            this.c1StatusBar1.Name = "c1StatusBar1";
            this.c1StatusBar1.RightPaneItems.Add(this.sbIPServer);
            this.c1StatusBar1.RightPaneItems.Add(this.ribbonSeparator4);
            this.c1StatusBar1.RightPaneItems.Add(this.sbDatabase);
            this.c1StatusBar1.RightPaneItems.Add(this.ribbonSeparator5);
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.Name = "ribbonLabel1";
            this.ribbonLabel1.Text = "pRoMiSe Front Print Manager";
            // 
            // ribbonSeparator1
            // 
            this.ribbonSeparator1.Name = "ribbonSeparator1";
            // 
            // sbVersion
            // 
            this.sbVersion.Name = "sbVersion";
            this.sbVersion.Text = "Label";
            // 
            // ribbonSeparator2
            // 
            this.ribbonSeparator2.Name = "ribbonSeparator2";
            // 
            // sbShopName
            // 
            this.sbShopName.Name = "sbShopName";
            this.sbShopName.Text = "Shop Name : ---";
            // 
            // ribbonSeparator3
            // 
            this.ribbonSeparator3.Name = "ribbonSeparator3";
            // 
            // sbIPServer
            // 
            this.sbIPServer.Name = "sbIPServer";
            this.sbIPServer.Text = "IP Server : ---";
            // 
            // ribbonSeparator4
            // 
            this.ribbonSeparator4.Name = "ribbonSeparator4";
            // 
            // sbDatabase
            // 
            this.sbDatabase.Name = "sbDatabase";
            this.sbDatabase.Text = "Database : ---";
            // 
            // ribbonSeparator5
            // 
            this.ribbonSeparator5.Name = "ribbonSeparator5";
            // 
            // panelItemInfo
            // 
            this.panelItemInfo.Controls.Add(this.lvMenu);
            this.panelItemInfo.Controls.Add(this.lvHeader);
            this.panelItemInfo.Controls.Add(this.panel2);
            this.panelItemInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelItemInfo.Location = new System.Drawing.Point(640, 112);
            this.panelItemInfo.Name = "panelItemInfo";
            this.panelItemInfo.Size = new System.Drawing.Size(374, 535);
            this.panelItemInfo.TabIndex = 6;
            // 
            // lvMenu
            // 
            this.lvMenu.BackColor = System.Drawing.Color.Honeydew;
            this.lvMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lvMenu.FullRowSelect = true;
            this.lvMenu.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvMenu.Location = new System.Drawing.Point(0, 159);
            this.lvMenu.Name = "lvMenu";
            this.lvMenu.Size = new System.Drawing.Size(374, 376);
            this.lvMenu.TabIndex = 3;
            this.lvMenu.UseCompatibleStateImageBehavior = false;
            // 
            // lvHeader
            // 
            this.lvHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lvHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lvHeader.FullRowSelect = true;
            this.lvHeader.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvHeader.Location = new System.Drawing.Point(0, 34);
            this.lvHeader.Name = "lvHeader";
            this.lvHeader.Size = new System.Drawing.Size(374, 125);
            this.lvHeader.TabIndex = 2;
            this.lvHeader.UseCompatibleStateImageBehavior = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(374, 34);
            this.panel2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label2.Location = new System.Drawing.Point(42, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(165, 22);
            this.label2.TabIndex = 1;
            this.label2.Text = "Order Detail Item";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(5, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1DockingTab1.Location = new System.Drawing.Point(0, 112);
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Size = new System.Drawing.Size(640, 535);
            this.c1DockingTab1.TabIndex = 8;
            this.c1DockingTab1.TabsSpacing = 5;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.c1DockingTab1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.Controls.Add(this.tblPrintData);
            this.c1DockingTabPage1.Controls.Add(this.panel3);
            this.c1DockingTabPage1.Location = new System.Drawing.Point(1, 27);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(638, 507);
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = "Print Information";
            // 
            // tblPrintData
            // 
            this.tblPrintData.AlternatingRowColor = System.Drawing.Color.White;
            this.tblPrintData.BackColor = System.Drawing.Color.AliceBlue;
            this.tblPrintData.ColumnResizing = false;
            this.tblPrintData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPrintData.EnableHeaderContextMenu = false;
            this.tblPrintData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tblPrintData.FullRowSelect = true;
            this.tblPrintData.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tblPrintData.GridLines = XPTable.Models.GridLines.Both;
            this.tblPrintData.GridLineStyle = XPTable.Models.GridLineStyle.Dot;
            this.tblPrintData.HeaderFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.tblPrintData.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.tblPrintData.HideSelection = true;
            this.tblPrintData.Location = new System.Drawing.Point(0, 34);
            this.tblPrintData.Name = "tblPrintData";
            this.tblPrintData.NoItemsText = "";
            this.tblPrintData.Size = new System.Drawing.Size(638, 473);
            this.tblPrintData.TabIndex = 1;
            this.tblPrintData.Text = "table1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(638, 34);
            this.panel3.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(42, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(301, 22);
            this.label1.TabIndex = 1;
            this.label1.Text = "Print Message Data Information";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(5, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // timer1Sec
            // 
            this.timer1Sec.Enabled = true;
            this.timer1Sec.Interval = 1000;
            this.timer1Sec.Tick += new System.EventHandler(this.timer1Sec_Tick);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Help (Alt 3).png");
            this.imgList.Images.SetKeyName(1, "clock-settings.png");
            this.imgList.Images.SetKeyName(2, "apply.png");
            this.imgList.Images.SetKeyName(3, "print_preview.png");
            // 
            // timerRefreshPrint
            // 
            this.timerRefreshPrint.Interval = 30000;
            this.timerRefreshPrint.Tick += new System.EventHandler(this.timerRefreshPrint_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(1014, 669);
            this.Controls.Add(this.c1DockingTab1);
            this.Controls.Add(this.panelItemInfo);
            this.Controls.Add(this.c1StatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelMenu);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "pRoMiSe Front Print Manager";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.panelMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelClock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
            this.panelItemInfo.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tblPrintData)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelMenu;
        private C1.Win.C1Input.C1Button btnAbout;
        private C1.Win.C1Input.C1Button btnPrintHistory;
        private C1.Win.C1Input.C1Button btnPrinterInfo;
        private C1.Win.C1Input.C1Button btnDatabase;
        private C1.Win.C1Input.C1Button btnSetting;
        private C1.Win.C1Input.C1Button btnOrderDetail;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panelClock;
        private System.Windows.Forms.Label txtDate;
        private System.Windows.Forms.Label txtClock;
        private System.Windows.Forms.Panel panel1;
        private C1.Win.C1Ribbon.C1StatusBar c1StatusBar1;
        private C1.Win.C1Ribbon.RibbonLabel ribbonLabel1;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator1;
        private C1.Win.C1Ribbon.RibbonLabel sbVersion;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator2;
        private C1.Win.C1Ribbon.RibbonLabel sbShopName;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator3;
        private C1.Win.C1Ribbon.RibbonLabel sbIPServer;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator4;
        private C1.Win.C1Ribbon.RibbonLabel sbDatabase;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator5;
        private System.Windows.Forms.Panel panelItemInfo;
        private System.Windows.Forms.ListView lvMenu;
        private System.Windows.Forms.ListView lvHeader;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private XPTable.Models.Table tblPrintData;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Timer timer1Sec;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Timer timerRefreshPrint;
    }
}
