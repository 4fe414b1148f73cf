namespace BatchLogin
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.label30 = new System.Windows.Forms.Label();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.btnBaidu = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.txtBaidu = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.llblSogou = new System.Windows.Forms.LinkLabel();
            this.wbSogou = new System.Windows.Forms.WebBrowser();
            this.btnSoso = new System.Windows.Forms.Button();
            this.btnSogou = new System.Windows.Forms.Button();
            this.btnBing = new System.Windows.Forms.Button();
            this.btnYahoo = new System.Windows.Forms.Button();
            this.btnYoudao = new System.Windows.Forms.Button();
            this.btnTom = new System.Windows.Forms.Button();
            this.txtSoso = new System.Windows.Forms.TextBox();
            this.txtSogou = new System.Windows.Forms.TextBox();
            this.txtBing = new System.Windows.Forms.TextBox();
            this.txtYahoo = new System.Windows.Forms.TextBox();
            this.txtYoudao = new System.Windows.Forms.TextBox();
            this.txtTom = new System.Windows.Forms.TextBox();
            this.pbSoso = new System.Windows.Forms.PictureBox();
            this.pbBing = new System.Windows.Forms.PictureBox();
            this.pbYahoo = new System.Windows.Forms.PictureBox();
            this.pbYoudao = new System.Windows.Forms.PictureBox();
            this.label38 = new System.Windows.Forms.Label();
            this.pbTom = new System.Windows.Forms.PictureBox();
            this.label37 = new System.Windows.Forms.Label();
            this.pbBaidu = new System.Windows.Forms.PictureBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.llblUsername = new System.Windows.Forms.LinkLabel();
            this.label31 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pbAdv = new System.Windows.Forms.PictureBox();
            this.tlpAdv = new System.Windows.Forms.TableLayoutPanel();
            this.llblAdv1 = new System.Windows.Forms.LinkLabel();
            this.llblAdv2 = new System.Windows.Forms.LinkLabel();
            this.llblAdv3 = new System.Windows.Forms.LinkLabel();
            this.llblAdv4 = new System.Windows.Forms.LinkLabel();
            this.llblAdv7 = new System.Windows.Forms.LinkLabel();
            this.llblAdv5 = new System.Windows.Forms.LinkLabel();
            this.llblAdv6 = new System.Windows.Forms.LinkLabel();
            this.llblAdv8 = new System.Windows.Forms.LinkLabel();
            this.llblAdv9 = new System.Windows.Forms.LinkLabel();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSoso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbYahoo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbYoudao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBaidu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdv)).BeginInit();
            this.tlpAdv.SuspendLayout();
            this.SuspendLayout();
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(138, 39);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(29, 12);
            this.label30.TabIndex = 3;
            this.label30.Text = "Url:";
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(173, 36);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(230, 21);
            this.txtUrl.TabIndex = 4;
            this.txtUrl.Text = "http://www.baidu.com";
            // 
            // btnBaidu
            // 
            this.btnBaidu.Location = new System.Drawing.Point(314, 12);
            this.btnBaidu.Name = "btnBaidu";
            this.btnBaidu.Size = new System.Drawing.Size(75, 23);
            this.btnBaidu.TabIndex = 8;
            this.btnBaidu.Text = "百度提交";
            this.btnBaidu.UseVisualStyleBackColor = true;
            this.btnBaidu.Click += new System.EventHandler(this.btnBaidu_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 17);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(35, 12);
            this.label33.TabIndex = 9;
            this.label33.Text = "百度:";
            // 
            // txtBaidu
            // 
            this.txtBaidu.Location = new System.Drawing.Point(191, 13);
            this.txtBaidu.Name = "txtBaidu";
            this.txtBaidu.Size = new System.Drawing.Size(100, 21);
            this.txtBaidu.TabIndex = 11;
            this.txtBaidu.Enter += new System.EventHandler(this.txtBaidu_Enter);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.llblSogou);
            this.groupBox1.Controls.Add(this.wbSogou);
            this.groupBox1.Controls.Add(this.btnSoso);
            this.groupBox1.Controls.Add(this.btnSogou);
            this.groupBox1.Controls.Add(this.btnBing);
            this.groupBox1.Controls.Add(this.btnYahoo);
            this.groupBox1.Controls.Add(this.btnYoudao);
            this.groupBox1.Controls.Add(this.btnTom);
            this.groupBox1.Controls.Add(this.btnBaidu);
            this.groupBox1.Controls.Add(this.txtSoso);
            this.groupBox1.Controls.Add(this.txtSogou);
            this.groupBox1.Controls.Add(this.txtBing);
            this.groupBox1.Controls.Add(this.txtYahoo);
            this.groupBox1.Controls.Add(this.txtYoudao);
            this.groupBox1.Controls.Add(this.txtTom);
            this.groupBox1.Controls.Add(this.txtBaidu);
            this.groupBox1.Controls.Add(this.pbSoso);
            this.groupBox1.Controls.Add(this.pbBing);
            this.groupBox1.Controls.Add(this.pbYahoo);
            this.groupBox1.Controls.Add(this.pbYoudao);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.pbTom);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.pbBaidu);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Location = new System.Drawing.Point(7, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(396, 244);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "批量登陆提交";
            // 
            // llblSogou
            // 
            this.llblSogou.AutoSize = true;
            this.llblSogou.Location = new System.Drawing.Point(86, 157);
            this.llblSogou.Name = "llblSogou";
            this.llblSogou.Size = new System.Drawing.Size(65, 12);
            this.llblSogou.TabIndex = 100;
            this.llblSogou.TabStop = true;
            this.llblSogou.Text = "更换验证码";
            this.llblSogou.Click += new System.EventHandler(this.llblSogou_Click);
            // 
            // wbSogou
            // 
            this.wbSogou.Location = new System.Drawing.Point(48, 151);
            this.wbSogou.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbSogou.Name = "wbSogou";
            this.wbSogou.ScrollBarsEnabled = false;
            this.wbSogou.Size = new System.Drawing.Size(32, 24);
            this.wbSogou.TabIndex = 99;
            // 
            // btnSoso
            // 
            this.btnSoso.Location = new System.Drawing.Point(315, 196);
            this.btnSoso.Name = "btnSoso";
            this.btnSoso.Size = new System.Drawing.Size(75, 23);
            this.btnSoso.TabIndex = 8;
            this.btnSoso.Text = "SoSo提交";
            this.btnSoso.UseVisualStyleBackColor = true;
            this.btnSoso.Click += new System.EventHandler(this.btnSoso_Click);
            // 
            // btnSogou
            // 
            this.btnSogou.Location = new System.Drawing.Point(315, 152);
            this.btnSogou.Name = "btnSogou";
            this.btnSogou.Size = new System.Drawing.Size(75, 23);
            this.btnSogou.TabIndex = 8;
            this.btnSogou.Text = "搜狗提交";
            this.btnSogou.UseVisualStyleBackColor = true;
            this.btnSogou.Click += new System.EventHandler(this.btnSogou_Click);
            // 
            // btnBing
            // 
            this.btnBing.Location = new System.Drawing.Point(314, 278);
            this.btnBing.Name = "btnBing";
            this.btnBing.Size = new System.Drawing.Size(75, 23);
            this.btnBing.TabIndex = 8;
            this.btnBing.Text = "必应提交";
            this.btnBing.UseVisualStyleBackColor = true;
            this.btnBing.Click += new System.EventHandler(this.btnBing_Click);
            // 
            // btnYahoo
            // 
            this.btnYahoo.Location = new System.Drawing.Point(314, 112);
            this.btnYahoo.Name = "btnYahoo";
            this.btnYahoo.Size = new System.Drawing.Size(75, 23);
            this.btnYahoo.TabIndex = 8;
            this.btnYahoo.Text = "雅虎提交";
            this.btnYahoo.UseVisualStyleBackColor = true;
            this.btnYahoo.Click += new System.EventHandler(this.btnYahoo_Click);
            // 
            // btnYoudao
            // 
            this.btnYoudao.Location = new System.Drawing.Point(314, 63);
            this.btnYoudao.Name = "btnYoudao";
            this.btnYoudao.Size = new System.Drawing.Size(75, 23);
            this.btnYoudao.TabIndex = 8;
            this.btnYoudao.Text = "有道提交";
            this.btnYoudao.UseVisualStyleBackColor = true;
            this.btnYoudao.Click += new System.EventHandler(this.btnYoudao_Click);
            // 
            // btnTom
            // 
            this.btnTom.Location = new System.Drawing.Point(314, 38);
            this.btnTom.Name = "btnTom";
            this.btnTom.Size = new System.Drawing.Size(75, 23);
            this.btnTom.TabIndex = 8;
            this.btnTom.Text = "tom提交";
            this.btnTom.UseVisualStyleBackColor = true;
            this.btnTom.Click += new System.EventHandler(this.btnTom_Click);
            // 
            // txtSoso
            // 
            this.txtSoso.Location = new System.Drawing.Point(192, 198);
            this.txtSoso.Name = "txtSoso";
            this.txtSoso.Size = new System.Drawing.Size(100, 21);
            this.txtSoso.TabIndex = 11;
            this.txtSoso.Enter += new System.EventHandler(this.txtSoso_Enter);
            // 
            // txtSogou
            // 
            this.txtSogou.Location = new System.Drawing.Point(192, 154);
            this.txtSogou.Name = "txtSogou";
            this.txtSogou.Size = new System.Drawing.Size(100, 21);
            this.txtSogou.TabIndex = 11;
            this.txtSogou.Enter += new System.EventHandler(this.txtSogou_Enter);
            // 
            // txtBing
            // 
            this.txtBing.Location = new System.Drawing.Point(290, 251);
            this.txtBing.Name = "txtBing";
            this.txtBing.Size = new System.Drawing.Size(100, 21);
            this.txtBing.TabIndex = 11;
            // 
            // txtYahoo
            // 
            this.txtYahoo.Location = new System.Drawing.Point(191, 114);
            this.txtYahoo.Name = "txtYahoo";
            this.txtYahoo.Size = new System.Drawing.Size(100, 21);
            this.txtYahoo.TabIndex = 11;
            this.txtYahoo.Enter += new System.EventHandler(this.txtYahoo_Enter);
            // 
            // txtYoudao
            // 
            this.txtYoudao.Location = new System.Drawing.Point(191, 65);
            this.txtYoudao.Name = "txtYoudao";
            this.txtYoudao.Size = new System.Drawing.Size(100, 21);
            this.txtYoudao.TabIndex = 11;
            this.txtYoudao.Enter += new System.EventHandler(this.txtYoudao_Enter);
            // 
            // txtTom
            // 
            this.txtTom.Location = new System.Drawing.Point(191, 39);
            this.txtTom.Name = "txtTom";
            this.txtTom.Size = new System.Drawing.Size(100, 21);
            this.txtTom.TabIndex = 11;
            this.txtTom.Enter += new System.EventHandler(this.txtTom_Enter);
            // 
            // pbSoso
            // 
            this.pbSoso.Image = global::BatchLogin.Properties.Resources.soso53_130;
            this.pbSoso.Location = new System.Drawing.Point(48, 181);
            this.pbSoso.Name = "pbSoso";
            this.pbSoso.Size = new System.Drawing.Size(130, 50);
            this.pbSoso.TabIndex = 10;
            this.pbSoso.TabStop = false;
            this.pbSoso.Click += new System.EventHandler(this.pbSoso_Click);
            // 
            // pbBing
            // 
            this.pbBing.Image = global::BatchLogin.Properties.Resources.biying218_48;
            this.pbBing.Location = new System.Drawing.Point(47, 251);
            this.pbBing.Name = "pbBing";
            this.pbBing.Size = new System.Drawing.Size(218, 48);
            this.pbBing.TabIndex = 10;
            this.pbBing.TabStop = false;
            this.pbBing.Click += new System.EventHandler(this.pbBing_Click);
            // 
            // pbYahoo
            // 
            this.pbYahoo.Image = global::BatchLogin.Properties.Resources.雅虎_290_80;
            this.pbYahoo.Location = new System.Drawing.Point(47, 101);
            this.pbYahoo.Name = "pbYahoo";
            this.pbYahoo.Size = new System.Drawing.Size(119, 45);
            this.pbYahoo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbYahoo.TabIndex = 10;
            this.pbYahoo.TabStop = false;
            this.pbYahoo.Click += new System.EventHandler(this.pbYahoo_Click);
            // 
            // pbYoudao
            // 
            this.pbYoudao.Image = global::BatchLogin.Properties.Resources.有道30_80;
            this.pbYoudao.Location = new System.Drawing.Point(47, 65);
            this.pbYoudao.Name = "pbYoudao";
            this.pbYoudao.Size = new System.Drawing.Size(78, 30);
            this.pbYoudao.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbYoudao.TabIndex = 10;
            this.pbYoudao.TabStop = false;
            this.pbYoudao.Click += new System.EventHandler(this.pbYoudao_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(7, 201);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(35, 12);
            this.label38.TabIndex = 9;
            this.label38.Text = "SoSo:";
            // 
            // pbTom
            // 
            this.pbTom.Image = global::BatchLogin.Properties.Resources.kingc_php;
            this.pbTom.Location = new System.Drawing.Point(47, 39);
            this.pbTom.Name = "pbTom";
            this.pbTom.Size = new System.Drawing.Size(61, 20);
            this.pbTom.TabIndex = 10;
            this.pbTom.TabStop = false;
            this.pbTom.Click += new System.EventHandler(this.pbTom_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(7, 157);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(35, 12);
            this.label37.TabIndex = 9;
            this.label37.Text = "搜狗:";
            // 
            // pbBaidu
            // 
            this.pbBaidu.Image = global::BatchLogin.Properties.Resources.百度_48_20;
            this.pbBaidu.Location = new System.Drawing.Point(47, 13);
            this.pbBaidu.Name = "pbBaidu";
            this.pbBaidu.Size = new System.Drawing.Size(49, 20);
            this.pbBaidu.TabIndex = 10;
            this.pbBaidu.TabStop = false;
            this.pbBaidu.Click += new System.EventHandler(this.pbBaidu_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 263);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(35, 12);
            this.label36.TabIndex = 9;
            this.label36.Text = "必应:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 117);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(35, 12);
            this.label35.TabIndex = 9;
            this.label35.Text = "雅虎:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(5, 74);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(35, 12);
            this.label34.TabIndex = 9;
            this.label34.Text = "有道:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 43);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(29, 12);
            this.label32.TabIndex = 9;
            this.label32.Text = "tom:";
            // 
            // llblUsername
            // 
            this.llblUsername.AutoSize = true;
            this.llblUsername.Location = new System.Drawing.Point(236, 9);
            this.llblUsername.Name = "llblUsername";
            this.llblUsername.Size = new System.Drawing.Size(89, 12);
            this.llblUsername.TabIndex = 12;
            this.llblUsername.TabStop = true;
            this.llblUsername.Text = "demo_user";
            this.llblUsername.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblUsername_LinkClicked);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(139, 9);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(101, 12);
            this.label31.TabIndex = 13;
            this.label31.Text = "注册会员：";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BatchLogin.Properties.Resources.logo_png;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(132, 57);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pbAdv);
            this.groupBox2.Controls.Add(this.tlpAdv);
            this.groupBox2.Location = new System.Drawing.Point(7, 313);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(396, 151);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "广告区";
            // 
            // pbAdv
            // 
            this.pbAdv.Location = new System.Drawing.Point(5, 83);
            this.pbAdv.Name = "pbAdv";
            this.pbAdv.Size = new System.Drawing.Size(388, 63);
            this.pbAdv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAdv.TabIndex = 3;
            this.pbAdv.TabStop = false;
            // 
            // tlpAdv
            // 
            this.tlpAdv.ColumnCount = 3;
            this.tlpAdv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpAdv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpAdv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tlpAdv.Controls.Add(this.llblAdv1, 0, 0);
            this.tlpAdv.Controls.Add(this.llblAdv2, 1, 0);
            this.tlpAdv.Controls.Add(this.llblAdv3, 2, 0);
            this.tlpAdv.Controls.Add(this.llblAdv4, 0, 1);
            this.tlpAdv.Controls.Add(this.llblAdv7, 0, 2);
            this.tlpAdv.Controls.Add(this.llblAdv5, 1, 1);
            this.tlpAdv.Controls.Add(this.llblAdv6, 2, 1);
            this.tlpAdv.Controls.Add(this.llblAdv8, 1, 2);
            this.tlpAdv.Controls.Add(this.llblAdv9, 2, 2);
            this.tlpAdv.Location = new System.Drawing.Point(6, 13);
            this.tlpAdv.Name = "tlpAdv";
            this.tlpAdv.RowCount = 3;
            this.tlpAdv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAdv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAdv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAdv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAdv.Size = new System.Drawing.Size(387, 69);
            this.tlpAdv.TabIndex = 0;
            // 
            // llblAdv1
            // 
            this.llblAdv1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.llblAdv1.AutoSize = true;
            this.llblAdv1.Location = new System.Drawing.Point(31, 5);
            this.llblAdv1.Name = "llblAdv1";
            this.llblAdv1.Size = new System.Drawing.Size(65, 12);
            this.llblAdv1.TabIndex = 1;
            this.llblAdv1.TabStop = true;
            this.llblAdv1.Text = "linkLabel1";
            // 
            // llblAdv2
            // 
            this.llblAdv2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.llblAdv2.AutoSize = true;
            this.llblAdv2.Location = new System.Drawing.Point(159, 5);
            this.llblAdv2.Name = "llblAdv2";
            this.llblAdv2.Size = new System.Drawing.Size(65, 12);
            this.llblAdv2.TabIndex = 1;
            this.llblAdv2.TabStop = true;
            this.llblAdv2.Text = "linkLabel1";
            // 
            // llblAdv3
            // 
            this.llblAdv3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.llblAdv3.AutoSize = true;
            this.llblAdv3.Location = new System.Drawing.Point(289, 5);
            this.llblAdv3.Name = "llblAdv3";
            this.llblAdv3.Size = new System.Drawing.Size(65, 12);
            this.llblAdv3.TabIndex = 1;
            this.llblAdv3.TabStop = true;
            this.llblAdv3.Text = "linkLabel1";
            // 
            // llblAdv4
            // 
            this.llblAdv4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.llblAdv4.AutoSize = true;
            this.llblAdv4.Location = new System.Drawing.Point(31, 28);
            this.llblAdv4.Name = "llblAdv4";
            this.llblAdv4.Size = new System.Drawing.Size(65, 12);
            this.llblAdv4.TabIndex = 1;
            this.llblAdv4.TabStop = true;
            this.llblAdv4.Text = "linkLabel1";
            // 
            // llblAdv7
            // 
            this.llblAdv7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.llblAdv7.AutoSize = true;
            this.llblAdv7.Location = new System.Drawing.Point(31, 51);
            this.llblAdv7.Name = "llblAdv7";
            this.llblAdv7.Size = new System.Drawing.Size(65, 12);
            this.llblAdv7.TabIndex = 1;
            this.llblAdv7.TabStop = true;
            this.llblAdv7.Text = "linkLabel1";
            // 
            // llblAdv5
            // 
            this.llblAdv5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.llblAdv5.AutoSize = true;
            this.llblAdv5.Location = new System.Drawing.Point(159, 28);
            this.llblAdv5.Name = "llblAdv5";
            this.llblAdv5.Size = new System.Drawing.Size(65, 12);
            this.llblAdv5.TabIndex = 1;
            this.llblAdv5.TabStop = true;
            this.llblAdv5.Text = "linkLabel1";
            // 
            // llblAdv6
            // 
            this.llblAdv6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.llblAdv6.AutoSize = true;
            this.llblAdv6.Location = new System.Drawing.Point(289, 28);
            this.llblAdv6.Name = "llblAdv6";
            this.llblAdv6.Size = new System.Drawing.Size(65, 12);
            this.llblAdv6.TabIndex = 1;
            this.llblAdv6.TabStop = true;
            this.llblAdv6.Text = "linkLabel1";
            // 
            // llblAdv8
            // 
            this.llblAdv8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.llblAdv8.AutoSize = true;
            this.llblAdv8.Location = new System.Drawing.Point(159, 51);
            this.llblAdv8.Name = "llblAdv8";
            this.llblAdv8.Size = new System.Drawing.Size(65, 12);
            this.llblAdv8.TabIndex = 1;
            this.llblAdv8.TabStop = true;
            this.llblAdv8.Text = "linkLabel1";
            // 
            // llblAdv9
            // 
            this.llblAdv9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.llblAdv9.AutoSize = true;
            this.llblAdv9.Location = new System.Drawing.Point(289, 51);
            this.llblAdv9.Name = "llblAdv9";
            this.llblAdv9.Size = new System.Drawing.Size(65, 12);
            this.llblAdv9.TabIndex = 1;
            this.llblAdv9.TabStop = true;
            this.llblAdv9.Text = "linkLabel1";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(345, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(58, 23);
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "退出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 472);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.llblUsername);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txtUrl);
            this.Controls.Add(this.label30);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量登录（seo工具）";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSoso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbYahoo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbYoudao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBaidu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbAdv)).EndInit();
            this.tlpAdv.ResumeLayout(false);
            this.tlpAdv.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnBaidu;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox pbBaidu;
        private System.Windows.Forms.TextBox txtBaidu;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.LinkLabel llblUsername;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button btnSoso;
        private System.Windows.Forms.Button btnSogou;
        private System.Windows.Forms.Button btnBing;
        private System.Windows.Forms.Button btnYahoo;
        private System.Windows.Forms.Button btnYoudao;
        private System.Windows.Forms.Button btnTom;
        private System.Windows.Forms.TextBox txtSoso;
        private System.Windows.Forms.TextBox txtSogou;
        private System.Windows.Forms.TextBox txtBing;
        private System.Windows.Forms.TextBox txtYahoo;
        private System.Windows.Forms.TextBox txtYoudao;
        private System.Windows.Forms.TextBox txtTom;
        private System.Windows.Forms.PictureBox pbSoso;
        private System.Windows.Forms.PictureBox pbBing;
        private System.Windows.Forms.PictureBox pbYahoo;
        private System.Windows.Forms.PictureBox pbYoudao;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.PictureBox pbTom;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.WebBrowser wbSogou;
        private System.Windows.Forms.LinkLabel llblSogou;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tlpAdv;
        private System.Windows.Forms.LinkLabel llblAdv1;
        private System.Windows.Forms.LinkLabel llblAdv2;
        private System.Windows.Forms.LinkLabel llblAdv3;
        private System.Windows.Forms.LinkLabel llblAdv4;
        private System.Windows.Forms.LinkLabel llblAdv7;
        private System.Windows.Forms.LinkLabel llblAdv5;
        private System.Windows.Forms.LinkLabel llblAdv6;
        private System.Windows.Forms.LinkLabel llblAdv8;
        private System.Windows.Forms.LinkLabel llblAdv9;
        private System.Windows.Forms.PictureBox pbAdv;
        private System.Windows.Forms.Button btnClose;
    }
}
