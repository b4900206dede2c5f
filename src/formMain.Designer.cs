namespace CaltaRa
{
    partial class formMain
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnEC = new System.Windows.Forms.Button();
            this.btnSV = new System.Windows.Forms.Button();
            this.btnDVVAL = new System.Windows.Forms.Button();
            this.btnFPP = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnPP = new System.Windows.Forms.Button();
            this.btnCJ = new System.Windows.Forms.Button();
            this.btnRCP = new System.Windows.Forms.Button();
            this.btnCE = new System.Windows.Forms.Button();
            this.btnPJ = new System.Windows.Forms.Button();
            this.btnCarrier = new System.Windows.Forms.Button();
            this.btnSubstrate = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.btnDir = new System.Windows.Forms.Button();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.edtDir = new System.Windows.Forms.TextBox();
            this.dataSet1 = new System.Data.DataSet();
            this.dataSet2 = new System.Data.DataSet();
            this.dataSet3 = new System.Data.DataSet();
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.menuFile = new System.Windows.Forms.MenuStrip();
            this.menuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTreeDsip = new System.Windows.Forms.ToolStripMenuItem();
            this.meuDummy1 = new System.Windows.Forms.ToolStripMenuItem();
            this.uindouToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLayou = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.cbEngine = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet3)).BeginInit();
            this.menuFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEC
            // 
            this.btnEC.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.btnEC.Location = new System.Drawing.Point(0, 64);
            this.btnEC.Name = "btnEC";
            this.btnEC.Size = new System.Drawing.Size(64, 24);
            this.btnEC.TabIndex = 21;
            this.btnEC.Text = "EC ";
            this.toolTip1.SetToolTip(this.btnEC, "装置定数");
            this.btnEC.UseVisualStyleBackColor = false;
            this.btnEC.Click += new System.EventHandler(this.btnEC_Click);
            // 
            // btnSV
            // 
            this.btnSV.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnSV.Location = new System.Drawing.Point(68, 64);
            this.btnSV.Name = "btnSV";
            this.btnSV.Size = new System.Drawing.Size(64, 24);
            this.btnSV.TabIndex = 22;
            this.btnSV.Text = "SV ";
            this.toolTip1.SetToolTip(this.btnSV, "装置状態変数");
            this.btnSV.UseVisualStyleBackColor = false;
            this.btnSV.Click += new System.EventHandler(this.btnSV_Click);
            // 
            // btnDVVAL
            // 
            this.btnDVVAL.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnDVVAL.Location = new System.Drawing.Point(137, 64);
            this.btnDVVAL.Name = "btnDVVAL";
            this.btnDVVAL.Size = new System.Drawing.Size(64, 24);
            this.btnDVVAL.TabIndex = 23;
            this.btnDVVAL.Text = "DVVAL";
            this.toolTip1.SetToolTip(this.btnDVVAL, "装置ﾃﾞｰﾀ変数");
            this.btnDVVAL.UseVisualStyleBackColor = false;
            this.btnDVVAL.Click += new System.EventHandler(this.btnDVVAL_Click);
            // 
            // btnFPP
            // 
            this.btnFPP.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnFPP.Location = new System.Drawing.Point(438, 64);
            this.btnFPP.Name = "btnFPP";
            this.btnFPP.Size = new System.Drawing.Size(64, 24);
            this.btnFPP.TabIndex = 31;
            this.btnFPP.Text = "FPP";
            this.toolTip1.SetToolTip(this.btnFPP, "書式付ﾌﾟﾛｾｽ・ﾌﾟﾛｸﾞﾗﾑ");
            this.btnFPP.UseVisualStyleBackColor = false;
            this.btnFPP.Click += new System.EventHandler(this.btnFPP_Click);
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnReport.Location = new System.Drawing.Point(287, 64);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(64, 24);
            this.btnReport.TabIndex = 30;
            this.btnReport.Text = "Report";
            this.toolTip1.SetToolTip(this.btnReport, "ﾚﾎﾟｰﾄ");
            this.btnReport.UseVisualStyleBackColor = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnPP
            // 
            this.btnPP.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.btnPP.Location = new System.Drawing.Point(368, 64);
            this.btnPP.Name = "btnPP";
            this.btnPP.Size = new System.Drawing.Size(64, 24);
            this.btnPP.TabIndex = 27;
            this.btnPP.Text = "PP";
            this.toolTip1.SetToolTip(this.btnPP, "プロセス・ﾌﾟﾛｸﾞﾗﾑ");
            this.btnPP.UseVisualStyleBackColor = false;
            this.btnPP.Click += new System.EventHandler(this.btnPP_Click);
            // 
            // btnCJ
            // 
            this.btnCJ.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnCJ.Location = new System.Drawing.Point(656, 64);
            this.btnCJ.Name = "btnCJ";
            this.btnCJ.Size = new System.Drawing.Size(64, 24);
            this.btnCJ.TabIndex = 32;
            this.btnCJ.Text = "CJ";
            this.toolTip1.SetToolTip(this.btnCJ, "ｺﾝﾄﾛｰﾙ・ｼﾞｮﾌﾞ");
            this.btnCJ.UseVisualStyleBackColor = false;
            this.btnCJ.Click += new System.EventHandler(this.btnCJ_Click);
            // 
            // btnRCP
            // 
            this.btnRCP.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnRCP.Location = new System.Drawing.Point(508, 64);
            this.btnRCP.Name = "btnRCP";
            this.btnRCP.Size = new System.Drawing.Size(64, 24);
            this.btnRCP.TabIndex = 33;
            this.btnRCP.Text = "Recipe";
            this.toolTip1.SetToolTip(this.btnRCP, "ﾚｼﾋﾟ");
            this.btnRCP.UseVisualStyleBackColor = false;
            this.btnRCP.Click += new System.EventHandler(this.btnRCP_Click);
            // 
            // btnCE
            // 
            this.btnCE.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.btnCE.Location = new System.Drawing.Point(217, 64);
            this.btnCE.Name = "btnCE";
            this.btnCE.Size = new System.Drawing.Size(64, 24);
            this.btnCE.TabIndex = 28;
            this.btnCE.Text = "CE";
            this.toolTip1.SetToolTip(this.btnCE, "収集ｲﾍﾞﾝﾄ");
            this.btnCE.UseVisualStyleBackColor = false;
            this.btnCE.Click += new System.EventHandler(this.btnCE_Click);
            // 
            // btnPJ
            // 
            this.btnPJ.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.btnPJ.Location = new System.Drawing.Point(588, 64);
            this.btnPJ.Name = "btnPJ";
            this.btnPJ.Size = new System.Drawing.Size(64, 24);
            this.btnPJ.TabIndex = 29;
            this.btnPJ.Text = "PJ";
            this.toolTip1.SetToolTip(this.btnPJ, "ﾌﾟﾛｾｽ・ｼﾞｮﾌﾞ");
            this.btnPJ.UseVisualStyleBackColor = false;
            this.btnPJ.Click += new System.EventHandler(this.btnPJ_Click);
            // 
            // btnCarrier
            // 
            this.btnCarrier.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.btnCarrier.Location = new System.Drawing.Point(737, 64);
            this.btnCarrier.Name = "btnCarrier";
            this.btnCarrier.Size = new System.Drawing.Size(64, 24);
            this.btnCarrier.TabIndex = 6;
            this.btnCarrier.Text = "Carrier";
            this.toolTip1.SetToolTip(this.btnCarrier, "ｷｬﾘｱ");
            this.btnCarrier.UseVisualStyleBackColor = false;
            this.btnCarrier.Click += new System.EventHandler(this.btnCarrier_Click);
            // 
            // btnSubstrate
            // 
            this.btnSubstrate.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnSubstrate.Location = new System.Drawing.Point(807, 64);
            this.btnSubstrate.Name = "btnSubstrate";
            this.btnSubstrate.Size = new System.Drawing.Size(64, 24);
            this.btnSubstrate.TabIndex = 7;
            this.btnSubstrate.Text = "Substrate";
            this.toolTip1.SetToolTip(this.btnSubstrate, "基板");
            this.btnSubstrate.UseVisualStyleBackColor = false;
            this.btnSubstrate.Click += new System.EventHandler(this.btnSubstrate_Click);
            // 
            // btnDir
            // 
            this.btnDir.Location = new System.Drawing.Point(492, 30);
            this.btnDir.Name = "btnDir";
            this.btnDir.Size = new System.Drawing.Size(38, 23);
            this.btnDir.TabIndex = 3;
            this.btnDir.Text = "参照";
            this.btnDir.UseVisualStyleBackColor = true;
            this.btnDir.Click += new System.EventHandler(this.btnDir_Click);
            // 
            // dlgOpen
            // 
            this.dlgOpen.FileName = "openFileDialog1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(193, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 12);
            this.label1.TabIndex = 26;
            this.label1.Text = "保存ディレクトリ";
            // 
            // edtDir
            // 
            this.edtDir.Location = new System.Drawing.Point(277, 30);
            this.edtDir.Name = "edtDir";
            this.edtDir.Size = new System.Drawing.Size(209, 19);
            this.edtDir.TabIndex = 25;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            // 
            // dataSet2
            // 
            this.dataSet2.DataSetName = "NewDataSet";
            // 
            // dataSet3
            // 
            this.dataSet3.DataSetName = "NewDataSet";
            // 
            // dlgPrint
            // 
            this.dlgPrint.UseEXDialog = true;
            // 
            // menuFile
            // 
            this.menuFile.BackColor = System.Drawing.SystemColors.Control;
            this.menuFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile,
            this.toolStripMenuItem2,
            this.toolStripMenuItem1,
            this.menuTreeDsip,
            this.meuDummy1,
            this.uindouToolStripMenuItem,
            this.menuHelp});
            this.menuFile.Location = new System.Drawing.Point(0, 0);
            this.menuFile.Name = "menuFile";
            this.menuFile.ShowItemToolTips = true;
            this.menuFile.Size = new System.Drawing.Size(884, 24);
            this.menuFile.TabIndex = 38;
            this.menuFile.Text = "&f ﾌｧｲﾙ";
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.終了XToolStripMenuItem});
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Size = new System.Drawing.Size(60, 20);
            this.menuItemFile.Text = "ﾌｧｲﾙ(&F)";
            // 
            // 終了XToolStripMenuItem
            // 
            this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
            this.終了XToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.終了XToolStripMenuItem.Text = "終了(&X)";
            this.終了XToolStripMenuItem.Click += new System.EventHandler(this.終了XToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(21, 20);
            this.toolStripMenuItem2.Text = " ";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(81, 20);
            this.toolStripMenuItem1.Text = "                ";
            // 
            // menuTreeDsip
            // 
            this.menuTreeDsip.Name = "menuTreeDsip";
            this.menuTreeDsip.Size = new System.Drawing.Size(111, 20);
            this.menuTreeDsip.Text = "ﾂﾘｰ構造で表示(&T)";
            this.menuTreeDsip.Click += new System.EventHandler(this.menuTreeDsip_Click);
            // 
            // meuDummy1
            // 
            this.meuDummy1.Name = "meuDummy1";
            this.meuDummy1.Size = new System.Drawing.Size(61, 20);
            this.meuDummy1.Text = "           ";
            // 
            // uindouToolStripMenuItem
            // 
            this.uindouToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuLayou,
            this.menuCloseAll});
            this.uindouToolStripMenuItem.Name = "uindouToolStripMenuItem";
            this.uindouToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.uindouToolStripMenuItem.Text = "ｳｲﾝﾄﾞｳ(&W)";
            this.uindouToolStripMenuItem.ToolTipText = "表示されている情報画面の管理(重ね表示、消去）をします。";
            // 
            // menuLayou
            // 
            this.menuLayou.Name = "menuLayou";
            this.menuLayou.Size = new System.Drawing.Size(185, 22);
            this.menuLayou.Text = "重ねて表示(&M)";
            this.menuLayou.ToolTipText = "全一覧表画面を重ねて表示します。";
            this.menuLayou.Click += new System.EventHandler(this.menuLayou_Click);
            // 
            // menuCloseAll
            // 
            this.menuCloseAll.Name = "menuCloseAll";
            this.menuCloseAll.Size = new System.Drawing.Size(185, 22);
            this.menuCloseAll.Text = "全変数画面を閉じる(&Q)";
            this.menuCloseAll.ToolTipText = "表示されている全ての一覧表画面を消去します。";
            this.menuCloseAll.Click += new System.EventHandler(this.menuCloseAll_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuVersion,
            this.menuHelpDoc});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(58, 20);
            this.menuHelp.Text = "ﾍﾙﾌﾟ(&H)";
            // 
            // menuVersion
            // 
            this.menuVersion.Name = "menuVersion";
            this.menuVersion.Size = new System.Drawing.Size(152, 22);
            this.menuVersion.Text = "ﾊﾞｰｼﾞｮﾝ情報(&V)";
            this.menuVersion.Click += new System.EventHandler(this.menuVersion_Click);
            // 
            // menuHelpDoc
            // 
            this.menuHelpDoc.Name = "menuHelpDoc";
            this.menuHelpDoc.Size = new System.Drawing.Size(152, 22);
            this.menuHelpDoc.Text = "ﾍﾙﾌﾟ(&H)";
            this.menuHelpDoc.Click += new System.EventHandler(this.menuHelpDoc_Click);
            // 
            // cbEngine
            // 
            this.cbEngine.FormattingEnabled = true;
            this.cbEngine.Items.AddRange(new object[] {
            "PRILAVELEng3",
            "PRILAVELEng4",
            "PRILAVELGemLib"});
            this.cbEngine.Location = new System.Drawing.Point(96, 33);
            this.cbEngine.Name = "cbEngine";
            this.cbEngine.Size = new System.Drawing.Size(85, 20);
            this.cbEngine.TabIndex = 39;
            this.cbEngine.SelectedIndexChanged += new System.EventHandler(this.cbEngine_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 12);
            this.label2.TabIndex = 40;
            this.label2.Text = "通信ｴﾝｼﾞﾝ選択";
            // 
            // formMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 93);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbEngine);
            this.Controls.Add(this.menuFile);
            this.Controls.Add(this.btnSubstrate);
            this.Controls.Add(this.btnCarrier);
            this.Controls.Add(this.btnPJ);
            this.Controls.Add(this.btnCE);
            this.Controls.Add(this.btnRCP);
            this.Controls.Add(this.btnCJ);
            this.Controls.Add(this.btnPP);
            this.Controls.Add(this.btnFPP);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnDir);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.edtDir);
            this.Controls.Add(this.btnDVVAL);
            this.Controls.Add(this.btnSV);
            this.Controls.Add(this.btnEC);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formMain";
            this.Text = "装置エンジン\u3000情報バックアップ・ファイル参照プログラム V-1.0";
            this.Load += new System.EventHandler(this.formMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet3)).EndInit();
            this.menuFile.ResumeLayout(false);
            this.menuFile.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.Button btnDir;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private System.Windows.Forms.Button btnEC;
        private System.Windows.Forms.Button btnSV;
        private System.Windows.Forms.Button btnDVVAL;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edtDir;
        private System.Windows.Forms.Button btnFPP;
        private System.Windows.Forms.Button btnReport;
        private System.Data.DataSet dataSet1;
        private System.Data.DataSet dataSet2;
        private System.Data.DataSet dataSet3;
        private System.Windows.Forms.Button btnPP;
        private System.Windows.Forms.Button btnCJ;
        private System.Windows.Forms.Button btnRCP;
        private System.Windows.Forms.Button btnCE;
        private System.Windows.Forms.Button btnPJ;
        private System.Windows.Forms.Button btnCarrier;
        private System.Windows.Forms.Button btnSubstrate;
        private System.Windows.Forms.PrintDialog dlgPrint;
        private System.Windows.Forms.MenuStrip menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuItemFile;
        private System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem uindouToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuLayou;
        private System.Windows.Forms.ToolStripMenuItem menuCloseAll;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuVersion;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuHelpDoc;
        private System.Windows.Forms.ToolStripMenuItem menuTreeDsip;
        private System.Windows.Forms.ToolStripMenuItem meuDummy1;
        private System.Windows.Forms.ComboBox cbEngine;
        private System.Windows.Forms.Label label2;
    }
}
