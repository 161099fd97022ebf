namespace WordFlash
{
    partial class MainForm
    {
        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Creates the window's controls and joins their events to the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.menu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_New = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Replace = new System.Windows.Forms.ToolStripMenuItem();
            this.importIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_ImportTXT = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_List = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Quit = new System.Windows.Forms.ToolStripMenuItem();
            this.helpHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainStatus = new System.Windows.Forms.StatusStrip();
            this.toolStripCurState = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripTotalWords = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripGuide = new System.Windows.Forms.ToolStripStatusLabel();
            this.WFTimer = new System.Windows.Forms.Timer(this.components);
            this.colorDlg = new System.Windows.Forms.ColorDialog();
            this.fontDlg = new System.Windows.Forms.FontDialog();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tab_Main = new System.Windows.Forms.TabPage();
            this.lblWord = new System.Windows.Forms.Label();
            this.lblSound = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbWord = new System.Windows.Forms.TextBox();
            this.tbSound = new System.Windows.Forms.TextBox();
            this.tbMeaning = new System.Windows.Forms.TextBox();
            this.tbSentence = new System.Windows.Forms.TextBox();
            this.tbFind = new System.Windows.Forms.TextBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnReScore = new System.Windows.Forms.Button();
            this.WordList = new System.Windows.Forms.DataGridView();
            this.Word = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sound = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Meaning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sentence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RightScore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WrongScore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tab_Option = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbAToZ = new System.Windows.Forms.RadioButton();
            this.rbZToA = new System.Windows.Forms.RadioButton();
            this.rbRecentOrder = new System.Windows.Forms.RadioButton();
            this.rbOldestScoreOrder = new System.Windows.Forms.RadioButton();
            this.rbLowScoreOrder = new System.Windows.Forms.RadioButton();
            this.rbHighScoreOrder = new System.Windows.Forms.RadioButton();
            this.rbRandomOrder = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbFCModeShowAll = new System.Windows.Forms.RadioButton();
            this.rbFCWordFirst = new System.Windows.Forms.RadioButton();
            this.rbFCMeanFirst = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rbHangMaskD = new System.Windows.Forms.RadioButton();
            this.rbHangMaskS = new System.Windows.Forms.RadioButton();
            this.rbHangMaskU = new System.Windows.Forms.RadioButton();
            this.rbHangMaskQ = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbAllTest = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbNoProblems = new System.Windows.Forms.TextBox();
            this.cbAutoTest = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbPauseTime = new System.Windows.Forms.TextBox();
            this.cbRepeat = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbRepeatNo = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbQANoAnsShow = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbScoreGoal = new System.Windows.Forms.TextBox();
            this.cbMicroFlash = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pbBackColor = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbFCWordFont = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pbFCWordColor = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbFCSoundFont = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pbFCSoundColor = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbFCMeaningFont = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pbFCMeaningColor = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbFCSentenceFont = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.pbFCSentenceColor = new System.Windows.Forms.PictureBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rbOpac100 = new System.Windows.Forms.RadioButton();
            this.rbOpac80 = new System.Windows.Forms.RadioButton();
            this.rbOpac60 = new System.Windows.Forms.RadioButton();
            this.rbOpac40 = new System.Windows.Forms.RadioButton();
            this.cbAlwaysOnTop = new System.Windows.Forms.CheckBox();
            this.tab_FlashCard = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFCWord = new System.Windows.Forms.Label();
            this.lblFCSound = new System.Windows.Forms.Label();
            this.tbFCMeaning = new System.Windows.Forms.TextBox();
            this.tbFCSentence = new System.Windows.Forms.TextBox();
            this.progressBarFC = new System.Windows.Forms.ProgressBar();
            this.btnFCPrevious = new System.Windows.Forms.Button();
            this.btnFCNext = new System.Windows.Forms.Button();
            this.tab_QA = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tbQA_Question = new System.Windows.Forms.TextBox();
            this.btnQA_A = new System.Windows.Forms.Button();
            this.btnQA_B = new System.Windows.Forms.Button();
            this.btnQA_C = new System.Windows.Forms.Button();
            this.btnQA_D = new System.Windows.Forms.Button();
            this.btnQA_E = new System.Windows.Forms.Button();
            this.tbQA_Answer1 = new System.Windows.Forms.TextBox();
            this.tbQA_Answer2 = new System.Windows.Forms.TextBox();
            this.tbQA_Answer3 = new System.Windows.Forms.TextBox();
            this.tbQA_Answer4 = new System.Windows.Forms.TextBox();
            this.tbQA_Answer5 = new System.Windows.Forms.TextBox();
            this.lblQA_State = new System.Windows.Forms.Label();
            this.lblQA_Score = new System.Windows.Forms.Label();
            this.progressBarQA = new System.Windows.Forms.ProgressBar();
            this.btnQANext = new System.Windows.Forms.Button();
            this.tab_Hangman = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.tbHang_Question = new System.Windows.Forms.TextBox();
            this.tbHang_Answer = new System.Windows.Forms.TextBox();
            this.lblHang_State = new System.Windows.Forms.Label();
            this.lblHang_Score = new System.Windows.Forms.Label();
            this.progBarHangLife = new System.Windows.Forms.ProgressBar();
            this.progressBarHang = new System.Windows.Forms.ProgressBar();
            this.tableLPKeyboard = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_HangA = new System.Windows.Forms.Label();
            this.lbl_HangB = new System.Windows.Forms.Label();
            this.lbl_HangC = new System.Windows.Forms.Label();
            this.lbl_HangD = new System.Windows.Forms.Label();
            this.lbl_HangE = new System.Windows.Forms.Label();
            this.lbl_HangF = new System.Windows.Forms.Label();
            this.lbl_HangG = new System.Windows.Forms.Label();
            this.lbl_HangH = new System.Windows.Forms.Label();
            this.lbl_HangI = new System.Windows.Forms.Label();
            this.lbl_HangJ = new System.Windows.Forms.Label();
            this.lbl_HangK = new System.Windows.Forms.Label();
            this.lbl_HangL = new System.Windows.Forms.Label();
            this.lbl_HangM = new System.Windows.Forms.Label();
            this.lbl_HangN = new System.Windows.Forms.Label();
            this.lbl_HangO = new System.Windows.Forms.Label();
            this.lbl_HangP = new System.Windows.Forms.Label();
            this.lbl_HangQ = new System.Windows.Forms.Label();
            this.lbl_HangR = new System.Windows.Forms.Label();
            this.lbl_HangS = new System.Windows.Forms.Label();
            this.lbl_HangT = new System.Windows.Forms.Label();
            this.lbl_HangU = new System.Windows.Forms.Label();
            this.lbl_HangV = new System.Windows.Forms.Label();
            this.lbl_HangW = new System.Windows.Forms.Label();
            this.lbl_HangX = new System.Windows.Forms.Label();
            this.lbl_HangY = new System.Windows.Forms.Label();
            this.lbl_HangZ = new System.Windows.Forms.Label();
            this.btnHangNext = new System.Windows.Forms.Button();
            this.MainMenu.SuspendLayout();
            this.MainStatus.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tab_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WordList)).BeginInit();
            this.tab_Option.SuspendLayout();
            this.tab_FlashCard.SuspendLayout();
            this.tab_QA.SuspendLayout();
            this.tab_Hangman.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_File,
            this.helpHToolStripMenuItem});
            // 
            // menu_File
            // 
            this.menu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_New,
            this.menu_Open,
            this.menu_Replace,
            this.importIToolStripMenuItem,
            this.menu_List,
            this.menu_Quit});
            this.menu_File.Text = "File";
            // 
            // menu_New
            // 
            this.menu_New.Text = "New";
            this.menu_New.Click += new System.EventHandler(this.menu_New_Click);
            // 
            // menu_Open
            // 
            this.menu_Open.Text = "Open";
            this.menu_Open.Click += new System.EventHandler(this.menu_Open_Click);
            // 
            // menu_Replace
            // 
            this.menu_Replace.Text = "Replace";
            this.menu_Replace.Click += new System.EventHandler(this.menu_Replace_Click);
            // 
            // importIToolStripMenuItem
            // 
            this.importIToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_ImportTXT});
            this.importIToolStripMenuItem.Text = "Import";
            // 
            // menu_ImportTXT
            // 
            this.menu_ImportTXT.Text = "Text";
            this.menu_ImportTXT.Click += new System.EventHandler(this.menu_ImportTXT_Click);
            // 
            // menu_List
            // 
            this.menu_List.Text = "List";
            this.menu_List.Click += new System.EventHandler(this.menu_List_Click);
            // 
            // menu_Quit
            // 
            this.menu_Quit.Text = "Quit";
            this.menu_Quit.Click += new System.EventHandler(this.menu_Quit_Click);
            // 
            // helpHToolStripMenuItem
            // 
            this.helpHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutAToolStripMenuItem});
            this.helpHToolStripMenuItem.Text = "Help";
            // 
            // aboutAToolStripMenuItem
            // 
            this.aboutAToolStripMenuItem.Text = "About";
            this.aboutAToolStripMenuItem.Click += new System.EventHandler(this.aboutAToolStripMenuItem_Click);
            // 
            // MainStatus
            // 
            this.MainStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripCurState,
            this.toolStripTotalWords,
            this.toolStripGuide});
            // 
            // toolStripCurState
            // 
            this.toolStripCurState.Text = "Ready.";
            // 
            // toolStripTotalWords
            // 
            this.toolStripTotalWords.Text = ":: 0 words are currently listed.";
            // 
            // WFTimer
            // 
            this.WFTimer.Interval = 5000;
            this.WFTimer.Tick += new System.EventHandler(this.WFTimer_Tick);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tab_Main);
            this.tabControlMain.Controls.Add(this.tab_Option);
            this.tabControlMain.Controls.Add(this.tab_FlashCard);
            this.tabControlMain.Controls.Add(this.tab_QA);
            this.tabControlMain.Controls.Add(this.tab_Hangman);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
            // 
            // tab_Main
            // 
            this.tab_Main.Controls.Add(this.lblWord);
            this.tab_Main.Controls.Add(this.lblSound);
            this.tab_Main.Controls.Add(this.label1);
            this.tab_Main.Controls.Add(this.label2);
            this.tab_Main.Controls.Add(this.tbWord);
            this.tab_Main.Controls.Add(this.tbSound);
            this.tab_Main.Controls.Add(this.tbMeaning);
            this.tab_Main.Controls.Add(this.tbSentence);
            this.tab_Main.Controls.Add(this.tbFind);
            this.tab_Main.Controls.Add(this.btnFind);
            this.tab_Main.Controls.Add(this.btnSave);
            this.tab_Main.Controls.Add(this.btnClear);
            this.tab_Main.Controls.Add(this.btnDelete);
            this.tab_Main.Controls.Add(this.btnReScore);
            this.tab_Main.Controls.Add(this.WordList);
            this.tab_Main.Size = new System.Drawing.Size(632, 448);
            this.tab_Main.Text = "Vocabulary";
            // 
            // lblWord
            // 
            this.lblWord.AutoSize = true;
            this.lblWord.Location = new System.Drawing.Point(8, 11);
            this.lblWord.Text = "Word";
            // 
            // lblSound
            // 
            this.lblSound.AutoSize = true;
            this.lblSound.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSound.Location = new System.Drawing.Point(8, 39);
            this.lblSound.Text = "Sound";
            this.lblSound.Click += new System.EventHandler(this.lblSound_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 67);
            this.label1.Text = "Meaning";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 95);
            this.label2.Text = "Sentence";
            // 
            // tbWord
            // 
            this.tbWord.Location = new System.Drawing.Point(75, 8);
            this.tbWord.Size = new System.Drawing.Size(230, 20);
            // 
            // tbSound
            // 
            this.tbSound.Location = new System.Drawing.Point(75, 36);
            this.tbSound.Size = new System.Drawing.Size(230, 20);
            // 
            // tbMeaning
            // 
            this.tbMeaning.Location = new System.Drawing.Point(75, 64);
            this.tbMeaning.Size = new System.Drawing.Size(230, 20);
            // 
            // tbSentence
            // 
            this.tbSentence.Location = new System.Drawing.Point(75, 92);
            this.tbSentence.Size = new System.Drawing.Size(230, 20);
            // 
            // tbFind
            // 
            this.tbFind.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbFind.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbFind.Location = new System.Drawing.Point(320, 8);
            this.tbFind.Size = new System.Drawing.Size(200, 20);
            this.tbFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbFind_KeyDown);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(528, 6);
            this.btnFind.Size = new System.Drawing.Size(90, 23);
            this.btnFind.Text = "Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(320, 36);
            this.btnSave.Size = new System.Drawing.Size(96, 23);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(422, 36);
            this.btnClear.Size = new System.Drawing.Size(96, 23);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(524, 36);
            this.btnDelete.Size = new System.Drawing.Size(94, 23);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnReScore
            // 
            this.btnReScore.Location = new System.Drawing.Point(320, 64);
            this.btnReScore.Size = new System.Drawing.Size(96, 23);
            this.btnReScore.Text = "ReScore";
            this.btnReScore.Click += new System.EventHandler(this.btnReScore_Click);
            // 
            // WordList
            // 
            this.WordList.AllowUserToAddRows = false;
            this.WordList.AllowUserToDeleteRows = false;
            this.WordList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WordList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Word,
            this.Sound,
            this.Meaning,
            this.Sentence,
            this.RightScore,
            this.WrongScore,
            this.Score,
            this.Index});
            this.WordList.Location = new System.Drawing.Point(8, 124);
            this.WordList.MultiSelect = false;
            this.WordList.ReadOnly = true;
            this.WordList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.WordList.Size = new System.Drawing.Size(616, 316);
            this.WordList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.WordList_CellDoubleClick);
            this.WordList.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.WordList_CellContentDoubleClick);
            // 
            // Word
            // 
            this.Word.HeaderText = "Word";
            // 
            // Sound
            // 
            this.Sound.HeaderText = "Sound";
            // 
            // Meaning
            // 
            this.Meaning.HeaderText = "Meaning";
            // 
            // Sentence
            // 
            this.Sentence.HeaderText = "Sentence";
            // 
            // RightScore
            // 
            this.RightScore.HeaderText = "Right";
            // 
            // WrongScore
            // 
            this.WrongScore.HeaderText = "Wrong";
            // 
            // Score
            // 
            this.Score.HeaderText = "Score";
            // 
            // Index
            // 
            this.Index.HeaderText = "Index";
            // 
            // tab_Option
            // 
            this.tab_Option.Controls.Add(this.groupBox2);
            this.tab_Option.Controls.Add(this.groupBox1);
            this.tab_Option.Controls.Add(this.groupBox5);
            this.tab_Option.Controls.Add(this.groupBox3);
            this.tab_Option.Controls.Add(this.groupBox4);
            this.tab_Option.Controls.Add(this.groupBox6);
            this.tab_Option.Text = "Options";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbAToZ);
            this.groupBox2.Controls.Add(this.rbZToA);
            this.groupBox2.Controls.Add(this.rbRecentOrder);
            this.groupBox2.Controls.Add(this.rbOldestScoreOrder);
            this.groupBox2.Controls.Add(this.rbLowScoreOrder);
            this.groupBox2.Controls.Add(this.rbHighScoreOrder);
            this.groupBox2.Controls.Add(this.rbRandomOrder);
            this.groupBox2.Location = new System.Drawing.Point(8, 6);
            this.groupBox2.Size = new System.Drawing.Size(190, 196);
            this.groupBox2.Text = "Order";
            // 
            // rbAToZ
            // 
            this.rbAToZ.AutoSize = true;
            this.rbAToZ.Checked = true;
            this.rbAToZ.Location = new System.Drawing.Point(10, 20);
            this.rbAToZ.Text = "A-Z";
            // 
            // rbZToA
            // 
            this.rbZToA.AutoSize = true;
            this.rbZToA.Location = new System.Drawing.Point(10, 44);
            this.rbZToA.Text = "Z-A";
            // 
            // rbRecentOrder
            // 
            this.rbRecentOrder.AutoSize = true;
            this.rbRecentOrder.Location = new System.Drawing.Point(10, 68);
            this.rbRecentOrder.Text = "Recent first";
            // 
            // rbOldestScoreOrder
            // 
            this.rbOldestScoreOrder.AutoSize = true;
            this.rbOldestScoreOrder.Location = new System.Drawing.Point(10, 92);
            this.rbOldestScoreOrder.Text = "Oldest first";
            // 
            // rbLowScoreOrder
            // 
            this.rbLowScoreOrder.AutoSize = true;
            this.rbLowScoreOrder.Location = new System.Drawing.Point(10, 116);
            this.rbLowScoreOrder.Text = "Low score first";
            // 
            // rbHighScoreOrder
            // 
            this.rbHighScoreOrder.AutoSize = true;
            this.rbHighScoreOrder.Location = new System.Drawing.Point(10, 140);
            this.rbHighScoreOrder.Text = "High score first";
            // 
            // rbRandomOrder
            // 
            this.rbRandomOrder.AutoSize = true;
            this.rbRandomOrder.Location = new System.Drawing.Point(10, 164);
            this.rbRandomOrder.Text = "Random";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbFCModeShowAll);
            this.groupBox1.Controls.Add(this.rbFCWordFirst);
            this.groupBox1.Controls.Add(this.rbFCMeanFirst);
            this.groupBox1.Location = new System.Drawing.Point(8, 208);
            this.groupBox1.Size = new System.Drawing.Size(190, 100);
            this.groupBox1.Text = "Flash card mode";
            // 
            // rbFCModeShowAll
            // 
            this.rbFCModeShowAll.AutoSize = true;
            this.rbFCModeShowAll.Location = new System.Drawing.Point(10, 20);
            this.rbFCModeShowAll.Text = "Show all";
            // 
            // rbFCWordFirst
            // 
            this.rbFCWordFirst.AutoSize = true;
            this.rbFCWordFirst.Checked = true;
            this.rbFCWordFirst.Location = new System.Drawing.Point(10, 44);
            this.rbFCWordFirst.Text = "Word first";
            // 
            // rbFCMeanFirst
            // 
            this.rbFCMeanFirst.AutoSize = true;
            this.rbFCMeanFirst.Location = new System.Drawing.Point(10, 68);
            this.rbFCMeanFirst.Text = "Meaning first";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rbHangMaskD);
            this.groupBox5.Controls.Add(this.rbHangMaskS);
            this.groupBox5.Controls.Add(this.rbHangMaskU);
            this.groupBox5.Controls.Add(this.rbHangMaskQ);
            this.groupBox5.Location = new System.Drawing.Point(8, 314);
            this.groupBox5.Size = new System.Drawing.Size(190, 50);
            this.groupBox5.Text = "Hangman mask";
            // 
            // rbHangMaskD
            // 
            this.rbHangMaskD.Location = new System.Drawing.Point(10, 20);
            this.rbHangMaskD.Size = new System.Drawing.Size(40, 24);
            this.rbHangMaskD.Text = "$";
            // 
            // rbHangMaskS
            // 
            this.rbHangMaskS.Location = new System.Drawing.Point(55, 20);
            this.rbHangMaskS.Size = new System.Drawing.Size(40, 24);
            this.rbHangMaskS.Text = "*";
            // 
            // rbHangMaskU
            // 
            this.rbHangMaskU.Checked = true;
            this.rbHangMaskU.Location = new System.Drawing.Point(100, 20);
            this.rbHangMaskU.Size = new System.Drawing.Size(40, 24);
            this.rbHangMaskU.Text = "_";
            // 
            // rbHangMaskQ
            // 
            this.rbHangMaskQ.Location = new System.Drawing.Point(145, 20);
            this.rbHangMaskQ.Size = new System.Drawing.Size(40, 24);
            this.rbHangMaskQ.Text = "?";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbAllTest);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.tbNoProblems);
            this.groupBox3.Controls.Add(this.cbAutoTest);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.tbPauseTime);
            this.groupBox3.Controls.Add(this.cbRepeat);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.tbRepeatNo);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.tbQANoAnsShow);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.tbScoreGoal);
            this.groupBox3.Controls.Add(this.cbMicroFlash);
            this.groupBox3.Location = new System.Drawing.Point(206, 6);
            this.groupBox3.Size = new System.Drawing.Size(200, 270);
            this.groupBox3.Text = "Tests";
            // 
            // cbAllTest
            // 
            this.cbAllTest.AutoSize = true;
            this.cbAllTest.Checked = true;
            this.cbAllTest.Location = new System.Drawing.Point(10, 20);
            this.cbAllTest.Text = "All words";
            this.cbAllTest.CheckedChanged += new System.EventHandler(this.cbAllTest_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 46);
            this.label3.Text = "Problems";
            // 
            // tbNoProblems
            // 
            this.tbNoProblems.Location = new System.Drawing.Point(110, 43);
            this.tbNoProblems.Size = new System.Drawing.Size(70, 20);
            this.tbNoProblems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbNoProblems_KeyDown);
            this.tbNoProblems.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNoProblems_KeyPress);
            // 
            // cbAutoTest
            // 
            this.cbAutoTest.AutoSize = true;
            this.cbAutoTest.Location = new System.Drawing.Point(10, 70);
            this.cbAutoTest.Text = "Auto advance";
            this.cbAutoTest.CheckedChanged += new System.EventHandler(this.cbAutoTest_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 96);
            this.label4.Text = "Pause (ms)";
            // 
            // tbPauseTime
            // 
            this.tbPauseTime.Location = new System.Drawing.Point(110, 93);
            this.tbPauseTime.Size = new System.Drawing.Size(70, 20);
            this.tbPauseTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbPauseTime_KeyDown);
            this.tbPauseTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPauseTime_KeyPress);
            // 
            // cbRepeat
            // 
            this.cbRepeat.AutoSize = true;
            this.cbRepeat.Location = new System.Drawing.Point(10, 120);
            this.cbRepeat.Text = "Repeat";
            this.cbRepeat.CheckedChanged += new System.EventHandler(this.cbRepeat_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 146);
            this.label16.Text = "Repeats";
            // 
            // tbRepeatNo
            // 
            this.tbRepeatNo.Location = new System.Drawing.Point(110, 143);
            this.tbRepeatNo.Size = new System.Drawing.Size(70, 20);
            this.tbRepeatNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRepeatNo_KeyDown);
            this.tbRepeatNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbRepeatNo_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 172);
            this.label15.Text = "Answers shown";
            // 
            // tbQANoAnsShow
            // 
            this.tbQANoAnsShow.Location = new System.Drawing.Point(110, 169);
            this.tbQANoAnsShow.ReadOnly = true;
            this.tbQANoAnsShow.Size = new System.Drawing.Size(70, 20);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 198);
            this.label8.Text = "Score goal (%)";
            // 
            // tbScoreGoal
            // 
            this.tbScoreGoal.Location = new System.Drawing.Point(110, 195);
            this.tbScoreGoal.Size = new System.Drawing.Size(70, 20);
            this.tbScoreGoal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbScoreGoal_KeyDown);
            this.tbScoreGoal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbScoreGoal_KeyPress);
            // 
            // cbMicroFlash
            // 
            this.cbMicroFlash.AutoSize = true;
            this.cbMicroFlash.Location = new System.Drawing.Point(10, 224);
            this.cbMicroFlash.Text = "Micro flash card";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.pbBackColor);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.tbFCWordFont);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.pbFCWordColor);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.tbFCSoundFont);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.pbFCSoundColor);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.tbFCMeaningFont);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.pbFCMeaningColor);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.tbFCSentenceFont);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.pbFCSentenceColor);
            this.groupBox4.Location = new System.Drawing.Point(414, 6);
            this.groupBox4.Size = new System.Drawing.Size(210, 270);
            this.groupBox4.Text = "Look (double-click to change)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 24);
            this.label5.Text = "Back colour";
            // 
            // pbBackColor
            // 
            this.pbBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbBackColor.Location = new System.Drawing.Point(110, 20);
            this.pbBackColor.Size = new System.Drawing.Size(40, 20);
            this.pbBackColor.DoubleClick += new System.EventHandler(this.pbBackColor_DoubleClick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 52);
            this.label6.Text = "Word font";
            // 
            // tbFCWordFont
            // 
            this.tbFCWordFont.Location = new System.Drawing.Point(110, 49);
            this.tbFCWordFont.ReadOnly = true;
            this.tbFCWordFont.Size = new System.Drawing.Size(92, 20);
            this.tbFCWordFont.DoubleClick += new System.EventHandler(this.tbFCWordFont_DoubleClick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 76);
            this.label7.Text = "Word colour";
            // 
            // pbFCWordColor
            // 
            this.pbFCWordColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFCWordColor.Location = new System.Drawing.Point(110, 73);
            this.pbFCWordColor.Size = new System.Drawing.Size(40, 20);
            this.pbFCWordColor.DoubleClick += new System.EventHandler(this.pbFCWordColor_DoubleClick);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 108);
            this.label9.Text = "Sound font";
            // 
            // tbFCSoundFont
            // 
            this.tbFCSoundFont.Location = new System.Drawing.Point(110, 105);
            this.tbFCSoundFont.ReadOnly = true;
            this.tbFCSoundFont.Size = new System.Drawing.Size(92, 20);
            this.tbFCSoundFont.DoubleClick += new System.EventHandler(this.tbFCSoundFont_DoubleClick);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 132);
            this.label10.Text = "Sound colour";
            // 
            // pbFCSoundColor
            // 
            this.pbFCSoundColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFCSoundColor.Location = new System.Drawing.Point(110, 129);
            this.pbFCSoundColor.Size = new System.Drawing.Size(40, 20);
            this.pbFCSoundColor.DoubleClick += new System.EventHandler(this.pbFCSoundColor_DoubleClick);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 164);
            this.label11.Text = "Meaning font";
            // 
            // tbFCMeaningFont
            // 
            this.tbFCMeaningFont.Location = new System.Drawing.Point(110, 161);
            this.tbFCMeaningFont.ReadOnly = true;
            this.tbFCMeaningFont.Size = new System.Drawing.Size(92, 20);
            this.tbFCMeaningFont.DoubleClick += new System.EventHandler(this.tbFCMeaningFont_DoubleClick);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 188);
            this.label12.Text = "Meaning colour";
            // 
            // pbFCMeaningColor
            // 
            this.pbFCMeaningColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFCMeaningColor.Location = new System.Drawing.Point(110, 185);
            this.pbFCMeaningColor.Size = new System.Drawing.Size(40, 20);
            this.pbFCMeaningColor.DoubleClick += new System.EventHandler(this.pbFCMeaningColor_DoubleClick);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 220);
            this.label13.Text = "Sentence font";
            // 
            // tbFCSentenceFont
            // 
            this.tbFCSentenceFont.Location = new System.Drawing.Point(110, 217);
            this.tbFCSentenceFont.ReadOnly = true;
            this.tbFCSentenceFont.Size = new System.Drawing.Size(92, 20);
            this.tbFCSentenceFont.DoubleClick += new System.EventHandler(this.tbFCSentenceFont_DoubleClick);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 244);
            this.label14.Text = "Sentence colour";
            // 
            // pbFCSentenceColor
            // 
            this.pbFCSentenceColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFCSentenceColor.Location = new System.Drawing.Point(110, 241);
            this.pbFCSentenceColor.Size = new System.Drawing.Size(40, 20);
            this.pbFCSentenceColor.DoubleClick += new System.EventHandler(this.pbFCSentenceColor_DoubleClick);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rbOpac100);
            this.groupBox6.Controls.Add(this.rbOpac80);
            this.groupBox6.Controls.Add(this.rbOpac60);
            this.groupBox6.Controls.Add(this.rbOpac40);
            this.groupBox6.Controls.Add(this.cbAlwaysOnTop);
            this.groupBox6.Location = new System.Drawing.Point(206, 282);
            this.groupBox6.Size = new System.Drawing.Size(418, 50);
            this.groupBox6.Text = "Window";
            // 
            // rbOpac100
            // 
            this.rbOpac100.Checked = true;
            this.rbOpac100.Location = new System.Drawing.Point(10, 20);
            this.rbOpac100.Size = new System.Drawing.Size(58, 24);
            this.rbOpac100.Text = "100%";
            this.rbOpac100.CheckedChanged += new System.EventHandler(this.rbOpacityChanged);
            // 
            // rbOpac80
            // 
            this.rbOpac80.Location = new System.Drawing.Point(70, 20);
            this.rbOpac80.Size = new System.Drawing.Size(58, 24);
            this.rbOpac80.Text = "80%";
            this.rbOpac80.CheckedChanged += new System.EventHandler(this.rbOpacityChanged);
            // 
            // rbOpac60
            // 
            this.rbOpac60.Location = new System.Drawing.Point(130, 20);
            this.rbOpac60.Size = new System.Drawing.Size(58, 24);
            this.rbOpac60.Text = "60%";
            this.rbOpac60.CheckedChanged += new System.EventHandler(this.rbOpacityChanged);
            // 
            // rbOpac40
            // 
            this.rbOpac40.Location = new System.Drawing.Point(190, 20);
            this.rbOpac40.Size = new System.Drawing.Size(58, 24);
            this.rbOpac40.Text = "40%";
            this.rbOpac40.CheckedChanged += new System.EventHandler(this.rbOpacityChanged);
            // 
            // cbAlwaysOnTop
            // 
            this.cbAlwaysOnTop.Location = new System.Drawing.Point(260, 20);
            this.cbAlwaysOnTop.Size = new System.Drawing.Size(140, 24);
            this.cbAlwaysOnTop.Text = "Always on top";
            this.cbAlwaysOnTop.CheckedChanged += new System.EventHandler(this.cbAlwaysOnTop_CheckedChanged);
            // 
            // tab_FlashCard
            // 
            this.tab_FlashCard.Controls.Add(this.tableLayoutPanel3);
            this.tab_FlashCard.Text = "Flash Card";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.lblFCWord, 0, 0);
            this.tableLayoutPanel3.SetColumnSpan(this.lblFCWord, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblFCSound, 0, 1);
            this.tableLayoutPanel3.SetColumnSpan(this.lblFCSound, 2);
            this.tableLayoutPanel3.Controls.Add(this.tbFCMeaning, 0, 2);
            this.tableLayoutPanel3.SetColumnSpan(this.tbFCMeaning, 2);
            this.tableLayoutPanel3.Controls.Add(this.tbFCSentence, 0, 3);
            this.tableLayoutPanel3.SetColumnSpan(this.tbFCSentence, 2);
            this.tableLayoutPanel3.Controls.Add(this.progressBarFC, 0, 4);
            this.tableLayoutPanel3.SetColumnSpan(this.progressBarFC, 2);
            this.tableLayoutPanel3.Controls.Add(this.btnFCPrevious, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.btnFCNext, 1, 5);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            // 
            // lblFCWord
            // 
            this.lblFCWord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFCWord.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFCSound
            // 
            this.lblFCSound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFCSound.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbFCMeaning
            // 
            this.tbFCMeaning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFCMeaning.Multiline = true;
            this.tbFCMeaning.ReadOnly = true;
            // 
            // tbFCSentence
            // 
            this.tbFCSentence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFCSentence.Multiline = true;
            this.tbFCSentence.ReadOnly = true;
            // 
            // progressBarFC
            // 
            this.progressBarFC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarFC.Maximum = 200;
            // 
            // btnFCPrevious
            // 
            this.btnFCPrevious.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFCPrevious.Text = "Previous";
            this.btnFCPrevious.Click += new System.EventHandler(this.btnFCPrevious_Click);
            // 
            // btnFCNext
            // 
            this.btnFCNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFCNext.Text = "Next";
            this.btnFCNext.Click += new System.EventHandler(this.btnFCNext_Click);
            // 
            // tab_QA
            // 
            this.tab_QA.Controls.Add(this.tableLayoutPanel7);
            this.tab_QA.Text = "Q/A";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.tbQA_Question, 0, 0);
            this.tableLayoutPanel7.SetColumnSpan(this.tbQA_Question, 2);
            this.tableLayoutPanel7.Controls.Add(this.btnQA_A, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.tbQA_Answer1, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.btnQA_B, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.tbQA_Answer2, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.btnQA_C, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.tbQA_Answer3, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.btnQA_D, 0, 4);
            this.tableLayoutPanel7.Controls.Add(this.tbQA_Answer4, 1, 4);
            this.tableLayoutPanel7.Controls.Add(this.btnQA_E, 0, 5);
            this.tableLayoutPanel7.Controls.Add(this.tbQA_Answer5, 1, 5);
            this.tableLayoutPanel7.Controls.Add(this.lblQA_State, 0, 6);
            this.tableLayoutPanel7.Controls.Add(this.lblQA_Score, 1, 6);
            this.tableLayoutPanel7.Controls.Add(this.progressBarQA, 0, 7);
            this.tableLayoutPanel7.SetColumnSpan(this.progressBarQA, 2);
            this.tableLayoutPanel7.Controls.Add(this.btnQANext, 0, 8);
            this.tableLayoutPanel7.SetColumnSpan(this.btnQANext, 2);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.RowCount = 9;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            // 
            // tbQA_Question
            // 
            this.tbQA_Question.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbQA_Question.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbQA_Question.Multiline = true;
            this.tbQA_Question.ReadOnly = true;
            // 
            // btnQA_A
            // 
            this.btnQA_A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQA_A.Text = "A";
            this.btnQA_A.Click += new System.EventHandler(this.btnQA_A_Click);
            // 
            // btnQA_B
            // 
            this.btnQA_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQA_B.Text = "B";
            this.btnQA_B.Click += new System.EventHandler(this.btnQA_B_Click);
            // 
            // btnQA_C
            // 
            this.btnQA_C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQA_C.Text = "C";
            this.btnQA_C.Click += new System.EventHandler(this.btnQA_C_Click);
            // 
            // btnQA_D
            // 
            this.btnQA_D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQA_D.Text = "D";
            this.btnQA_D.Click += new System.EventHandler(this.btnQA_D_Click);
            // 
            // btnQA_E
            // 
            this.btnQA_E.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQA_E.Text = "E";
            this.btnQA_E.Click += new System.EventHandler(this.btnQA_E_Click);
            // 
            // tbQA_Answer1
            // 
            this.tbQA_Answer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbQA_Answer1.Font = new System.Drawing.Font("Arial", 12F);
            this.tbQA_Answer1.Multiline = true;
            this.tbQA_Answer1.ReadOnly = true;
            // 
            // tbQA_Answer2
            // 
            this.tbQA_Answer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbQA_Answer2.Multiline = true;
            this.tbQA_Answer2.ReadOnly = true;
            // 
            // tbQA_Answer3
            // 
            this.tbQA_Answer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbQA_Answer3.Multiline = true;
            this.tbQA_Answer3.ReadOnly = true;
            // 
            // tbQA_Answer4
            // 
            this.tbQA_Answer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbQA_Answer4.Multiline = true;
            this.tbQA_Answer4.ReadOnly = true;
            // 
            // tbQA_Answer5
            // 
            this.tbQA_Answer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbQA_Answer5.Multiline = true;
            this.tbQA_Answer5.ReadOnly = true;
            // 
            // lblQA_State
            // 
            this.lblQA_State.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQA_State.Font = new System.Drawing.Font("Arial", 12F);
            this.lblQA_State.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblQA_Score
            // 
            this.lblQA_Score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQA_Score.Font = new System.Drawing.Font("Arial", 10F);
            this.lblQA_Score.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBarQA
            // 
            this.progressBarQA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarQA.Maximum = 200;
            // 
            // btnQANext
            // 
            this.btnQANext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQANext.Text = "Next";
            this.btnQANext.Click += new System.EventHandler(this.btnQANext_Click);
            // 
            // tab_Hangman
            // 
            this.tab_Hangman.Controls.Add(this.tableLayoutPanel12);
            this.tab_Hangman.Text = "Hangman";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Controls.Add(this.tbHang_Question, 0, 0);
            this.tableLayoutPanel12.SetColumnSpan(this.tbHang_Question, 2);
            this.tableLayoutPanel12.Controls.Add(this.tbHang_Answer, 0, 1);
            this.tableLayoutPanel12.SetColumnSpan(this.tbHang_Answer, 2);
            this.tableLayoutPanel12.Controls.Add(this.lblHang_State, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.lblHang_Score, 1, 2);
            this.tableLayoutPanel12.Controls.Add(this.progBarHangLife, 0, 3);
            this.tableLayoutPanel12.SetColumnSpan(this.progBarHangLife, 2);
            this.tableLayoutPanel12.Controls.Add(this.progressBarHang, 0, 4);
            this.tableLayoutPanel12.SetColumnSpan(this.progressBarHang, 2);
            this.tableLayoutPanel12.Controls.Add(this.tableLPKeyboard, 0, 5);
            this.tableLayoutPanel12.SetColumnSpan(this.tableLPKeyboard, 2);
            this.tableLayoutPanel12.Controls.Add(this.btnHangNext, 0, 6);
            this.tableLayoutPanel12.SetColumnSpan(this.btnHangNext, 2);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.RowCount = 7;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            // 
            // tbHang_Question
            // 
            this.tbHang_Question.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbHang_Question.Multiline = true;
            this.tbHang_Question.ReadOnly = true;
            // 
            // tbHang_Answer
            // 
            this.tbHang_Answer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbHang_Answer.Multiline = true;
            this.tbHang_Answer.ReadOnly = true;
            // 
            // lblHang_State
            // 
            this.lblHang_State.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHang_State.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHang_Score
            // 
            this.lblHang_Score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHang_Score.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progBarHangLife
            // 
            this.progBarHangLife.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progBarHangLife.Maximum = 200;
            // 
            // progressBarHang
            // 
            this.progressBarHang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarHang.Maximum = 200;
            // 
            // tableLPKeyboard
            // 
            this.tableLPKeyboard.ColumnCount = 13;
            this.tableLPKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.69F));
            this.tableLPKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.69F));
            this.tableLPKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.69F));
            this.tableLPKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.69F));
            this.tableLPKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.69F));
            this.tableLPKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.69F));
            this.tableLPKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.69F));
            this.tableLPKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.69F));
            this.tableLPKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.69F));
            this.tableLPKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.69F));
            this.tableLPKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.69F));
            this.tableLPKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.69F));
            this.tableLPKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.69F));
            this.tableLPKeyboard.Controls.Add(this.lbl_HangA, 0, 0);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangB, 1, 0);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangC, 2, 0);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangD, 3, 0);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangE, 4, 0);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangF, 5, 0);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangG, 6, 0);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangH, 7, 0);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangI, 8, 0);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangJ, 9, 0);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangK, 10, 0);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangL, 11, 0);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangM, 12, 0);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangN, 0, 1);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangO, 1, 1);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangP, 2, 1);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangQ, 3, 1);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangR, 4, 1);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangS, 5, 1);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangT, 6, 1);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangU, 7, 1);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangV, 8, 1);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangW, 9, 1);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangX, 10, 1);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangY, 11, 1);
            this.tableLPKeyboard.Controls.Add(this.lbl_HangZ, 12, 1);
            this.tableLPKeyboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLPKeyboard.RowCount = 2;
            this.tableLPKeyboard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLPKeyboard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            // 
            // lbl_HangA
            // 
            this.lbl_HangA.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangA.Text = "A";
            this.lbl_HangA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangA.Click += new System.EventHandler(this.lbl_HangA_Click);
            // 
            // lbl_HangB
            // 
            this.lbl_HangB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangB.Text = "B";
            this.lbl_HangB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangB.Click += new System.EventHandler(this.lbl_HangB_Click);
            // 
            // lbl_HangC
            // 
            this.lbl_HangC.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangC.Text = "C";
            this.lbl_HangC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangC.Click += new System.EventHandler(this.lbl_HangC_Click);
            // 
            // lbl_HangD
            // 
            this.lbl_HangD.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangD.Text = "D";
            this.lbl_HangD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangD.Click += new System.EventHandler(this.lbl_HangD_Click);
            // 
            // lbl_HangE
            // 
            this.lbl_HangE.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangE.Text = "E";
            this.lbl_HangE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangE.Click += new System.EventHandler(this.lbl_HangE_Click);
            // 
            // lbl_HangF
            // 
            this.lbl_HangF.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangF.Text = "F";
            this.lbl_HangF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangF.Click += new System.EventHandler(this.lbl_HangF_Click);
            // 
            // lbl_HangG
            // 
            this.lbl_HangG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangG.Text = "G";
            this.lbl_HangG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangG.Click += new System.EventHandler(this.lbl_HangG_Click);
            // 
            // lbl_HangH
            // 
            this.lbl_HangH.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangH.Text = "H";
            this.lbl_HangH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangH.Click += new System.EventHandler(this.lbl_HangH_Click);
            // 
            // lbl_HangI
            // 
            this.lbl_HangI.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangI.Text = "I";
            this.lbl_HangI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangI.Click += new System.EventHandler(this.lbl_HangI_Click);
            // 
            // lbl_HangJ
            // 
            this.lbl_HangJ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangJ.Text = "J";
            this.lbl_HangJ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangJ.Click += new System.EventHandler(this.lbl_HangJ_Click);
            // 
            // lbl_HangK
            // 
            this.lbl_HangK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangK.Text = "K";
            this.lbl_HangK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangK.Click += new System.EventHandler(this.lbl_HangK_Click);
            // 
            // lbl_HangL
            // 
            this.lbl_HangL.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangL.Text = "L";
            this.lbl_HangL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangL.Click += new System.EventHandler(this.lbl_HangL_Click);
            // 
            // lbl_HangM
            // 
            this.lbl_HangM.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangM.Text = "M";
            this.lbl_HangM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangM.Click += new System.EventHandler(this.lbl_HangM_Click);
            // 
            // lbl_HangN
            // 
            this.lbl_HangN.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangN.Text = "N";
            this.lbl_HangN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangN.Click += new System.EventHandler(this.lbl_HangN_Click);
            // 
            // lbl_HangO
            // 
            this.lbl_HangO.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangO.Text = "O";
            this.lbl_HangO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangO.Click += new System.EventHandler(this.lbl_HangO_Click);
            // 
            // lbl_HangP
            // 
            this.lbl_HangP.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangP.Text = "P";
            this.lbl_HangP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangP.Click += new System.EventHandler(this.lbl_HangP_Click);
            // 
            // lbl_HangQ
            // 
            this.lbl_HangQ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangQ.Text = "Q";
            this.lbl_HangQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangQ.Click += new System.EventHandler(this.lbl_HangQ_Click);
            // 
            // lbl_HangR
            // 
            this.lbl_HangR.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangR.Text = "R";
            this.lbl_HangR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangR.Click += new System.EventHandler(this.lbl_HangR_Click);
            // 
            // lbl_HangS
            // 
            this.lbl_HangS.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangS.Text = "S";
            this.lbl_HangS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangS.Click += new System.EventHandler(this.lbl_HangS_Click);
            // 
            // lbl_HangT
            // 
            this.lbl_HangT.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangT.Text = "T";
            this.lbl_HangT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangT.Click += new System.EventHandler(this.lbl_HangT_Click);
            // 
            // lbl_HangU
            // 
            this.lbl_HangU.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangU.Text = "U";
            this.lbl_HangU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangU.Click += new System.EventHandler(this.lbl_HangU_Click);
            // 
            // lbl_HangV
            // 
            this.lbl_HangV.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangV.Text = "V";
            this.lbl_HangV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangV.Click += new System.EventHandler(this.lbl_HangV_Click);
            // 
            // lbl_HangW
            // 
            this.lbl_HangW.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangW.Text = "W";
            this.lbl_HangW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangW.Click += new System.EventHandler(this.lbl_HangW_Click);
            // 
            // lbl_HangX
            // 
            this.lbl_HangX.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangX.Text = "X";
            this.lbl_HangX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangX.Click += new System.EventHandler(this.lbl_HangX_Click);
            // 
            // lbl_HangY
            // 
            this.lbl_HangY.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangY.Text = "Y";
            this.lbl_HangY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangY.Click += new System.EventHandler(this.lbl_HangY_Click);
            // 
            // lbl_HangZ
            // 
            this.lbl_HangZ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_HangZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HangZ.Text = "Z";
            this.lbl_HangZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_HangZ.Click += new System.EventHandler(this.lbl_HangZ_Click);
            // 
            // btnHangNext
            // 
            this.btnHangNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHangNext.Text = "Next";
            this.btnHangNext.Click += new System.EventHandler(this.btnHangNext_Click);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(640, 520);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.MainStatus);
            this.Controls.Add(this.MainMenu);
            this.KeyPreview = true;
            this.MainMenuStrip = this.MainMenu;
            this.Text = "WordFlash 2008";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.MainStatus.ResumeLayout(false);
            this.MainStatus.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tab_Main.ResumeLayout(false);
            this.tab_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WordList)).EndInit();
            this.tab_Option.ResumeLayout(false);
            this.tab_FlashCard.ResumeLayout(false);
            this.tab_QA.ResumeLayout(false);
            this.tab_Hangman.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
