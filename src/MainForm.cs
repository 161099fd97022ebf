using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace WordFlash
{
    public partial class MainForm : Form
    {
        #region MAIN PROGRAM VARIABLE MEMBERS

        /// <summary>
        /// Main dictionary reference for word to store in case other forms need access this information.
        /// </summary>
        public Dictionary<string, WordContent> WordDic;

        /// <summary>
        /// Main dictionary reference for QA scoring for avoiding the repetition of tests.
        /// </summary>
        public Dictionary<int, int> QAWord;
        
        /// <summary>
        /// read file buffer for database data.
        /// </summary>
        public string ReadLineBuffer;

        // Total word count in dictionary
        public int TotalDicIndex;

        // Current right word count
        public int CurRight;

        // Current wrong word count
        public int CurWrong;

        // Current word index in dictionary
        public int CurDBIndex;

        // Opened File path
        public string OPFile;

        // Saved File path
        public string SVFile;
        
        // Current flashcard index
        public int CurFCIndex;

        // Current index for Multiple choice Q&A
        public int CurQAIndex;

        // Max DB Index
        public int MaxDBIndex;

        // Flag for showing of the first step of meaning first
        public bool ShowFCWMeaning1
            = false;

        // Flag for showing of the next step of meaning first
        public bool ShowFCWMeaning2
            = false;

        // Flag for showing of the first step of word first
        public bool ShowFCMWord1
            = false;

        // Flag for showing of the next step of word first
        public bool ShowFCMWord2
            = false;

        // Number of total problems
        public int NoTotalProblems;

        // Auto flashcard pause time
        public int AutoPauseTime;
        
        // Random index of word
        public int RandIndex;

        // FC colors
        public Color FCFontColor;

        // FC fonts
        public string FCFontInfo;
        public Font FCFont;
        
        // Number of examples for QA
        public int NoQAExample;

        // Target score Goal for job done in %
        public double QAScoreGoal;

        // Master key for question index
        public int ExampleRandOrder;

        // Current answer word
        public string CurQAAnsWord;

        // Current answer meaning
        public string CurQAAnsMeaning;

        // Right and wrong for current QA problem
        public int SingleQWrong;
        public int SingleQRight;
        
        // Current total point on QA for 'each word'
        public double CurQATotalScore;

        // Default Database File Location
        public string DefaultDBLocation;

        // Non-number entered into pause time flag
        public bool nonNumberEntered;

        // Hangman test marking key array
        public int[] MarkLocationList;

        // Hangman test marking word array
        public char[] CharList;
        
        // Current word for hangman test
        public string CurHangmanWord;

        // Current Hangman total life
        public int CurHangmanTotalLife;

        // Current Hangman miss count
        public int CurHangmanMiss;

        // Current Hangman mark count
        public int CurHangmanMark;

        // FC fonts
        public Font FCWordFont;
        public Font FCSoundFont;
        public Font FCMeaningFont;
        public Font FCSentenceFont;

        // FC fonts
        public Color FCWordColor;
        public Color FCSoundColor;
        public Color FCMeaningColor;
        public Color FCSentenceColor;
        public Color FCBackColor;

        // Repeat Number
        public int NoRepeat;

        // Current Repeat Number
        public int CurRepeatNo;

        // MicroFlashCard Form hold
        private MicroFlashCard myMicroFlashCard;

        // MicroFlashCard Form open flag
        public bool microFormOpen = false;
        
        #endregion

        #region FORM CONTROLS

        private IContainer components;
        private StatusStrip MainStatus;
        private MenuStrip MainMenu;
        private ToolStripMenuItem menu_File;
        private ToolStripMenuItem menu_Open;
        private ToolStripMenuItem menu_Quit;
        private ToolStripStatusLabel toolStripCurState;
        private ToolStripStatusLabel toolStripTotalWords;
        private ToolStripMenuItem menu_Save;
        private ToolStripMenuItem menu_Replace;
        private ToolStripMenuItem menu_New;
        private Timer WFTimer;
        private TabControl tabControlMain;
        private TabPage tab_Main;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel buttonLayout;
        private TextBox tbFind;
        private Button btnFind;
        private Button btnDelete;
        private Button btnClear;
        private Button btnSave;
        private TableLayoutPanel tableLayoutPanel2;
        private TextBox tbMeaning;
        private TextBox tbSentence;
        private TextBox tbWord;
        private Label lblSound;
        private Label label1;
        private Label label2;
        private Label lblWord;
        private DataGridView WordList;
        private TabPage tab_FlashCard;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lblFCWord;
        private Label lblFCSound;
        private ProgressBar progressBarFC;
        private TextBox tbFCMeaning;
        private TextBox tbFCSentence;
        private Button btnFCNext;
        private Button btnFCPrevious;
        private TabPage tab_Option;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel5;
        private TextBox textBox1;
        private Button button1;
        private GroupBox groupBox4;
        private Label label5;
        private ColorDialog colorDlg;
        private PictureBox pbBackColor;
        private Label label6;
        private TextBox tbFCWordFont;
        private FontDialog fontDlg;
        private PictureBox pbFCWordColor;
        private Label label7;
        private Label label9;
        private PictureBox pbFCSoundColor;
        private TextBox tbFCSoundFont;
        private Label label10;
        private Label label13;
        private PictureBox pbFCSentenceColor;
        private TextBox tbFCSentenceFont;
        private Label label14;
        private Label label11;
        private PictureBox pbFCMeaningColor;
        private TextBox tbFCMeaningFont;
        private Label label12;
        private ToolStripMenuItem helpHToolStripMenuItem;
        private ToolStripMenuItem aboutAToolStripMenuItem;
        private DataGridViewTextBoxColumn Word;
        private DataGridViewTextBoxColumn Sound;
        private DataGridViewTextBoxColumn Meaning;
        private DataGridViewTextBoxColumn Sentence;
        private DataGridViewTextBoxColumn RightScore;
        private DataGridViewTextBoxColumn WrongScore;
        private DataGridViewTextBoxColumn Score;
        private DataGridViewTextBoxColumn Index;
        private GroupBox groupBox2;
        private RadioButton rbZToA;
        private RadioButton rbLowScoreOrder;
        private RadioButton rbOldestScoreOrder;
        private RadioButton rbRecentOrder;
        private RadioButton rbRandomOrder;
        private RadioButton rbAToZ;
        private GroupBox groupBox1;
        private RadioButton rbFCMeanFirst;
        private RadioButton rbFCWordFirst;
        private RadioButton rbFCModeShowAll;
        private GroupBox groupBox3;
        private CheckBox cbAllTest;
        private TextBox tbPauseTime;
        private Label label4;
        private CheckBox cbAutoTest;
        private TextBox tbNoProblems;
        private Label label3;
        private TabPage tab_QA;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel10;
        private ProgressBar progressBarQA;
        private Button btnQANext;
        private Button btnQA_A;
        private Button btnQA_B;
        private Button btnQA_C;
        private Button btnQA_D;
        private Button btnQA_E;
        private TextBox tbQA_Question;
        private TableLayoutPanel tableLayoutPanel11;
        private Label lblQA_State;
        private Label lblQA_Score;
        private TextBox tbQA_Answer1;
        private TextBox tbQA_Answer2;
        private TextBox tbQA_Answer3;
        private TextBox tbQA_Answer4;
        private TextBox tbQA_Answer5;
        private Label label8;
        private TextBox tbScoreGoal;
        private TextBox tbQANoAnsShow;
        private Label label15;
        private ToolStripStatusLabel toolStripGuide;
        private ToolStripMenuItem menu_List;
        private TabPage tab_Hangman;
        private TableLayoutPanel tableLayoutPanel12;
        private TableLayoutPanel tableLayoutPanel13;
        private TableLayoutPanel tableLayoutPanel14;
        private TableLayoutPanel tableLayoutPanel15;
        private TableLayoutPanel tableLPKeyboard;
        private TableLayoutPanel tableLayoutPanel17;
        private Label lbl_HangZ;
        private Label lbl_HangY;
        private Label lbl_HangX;
        private Label lbl_HangW;
        private Label lbl_HangV;
        private Label lbl_HangU;
        private Label lbl_HangT;
        private Label lbl_HangS;
        private Label lbl_HangR;
        private Label lbl_HangQ;
        private Label lbl_HangP;
        private Label lbl_HangO;
        private Label lbl_HangN;
        private Label lbl_HangA;
        private Label lbl_HangB;
        private Label lbl_HangC;
        private Label lbl_HangD;
        private Label lbl_HangE;
        private Label lbl_HangF;
        private Label lbl_HangG;
        private Label lbl_HangH;
        private Label lbl_HangI;
        private Label lbl_HangJ;
        private Label lbl_HangK;
        private Label lbl_HangL;
        private Label lbl_HangM;
        private Label lblHang_State;
        private Label lblHang_Score;
        private TextBox tbHang_Question;
        private TextBox tbHang_Answer;
        private ProgressBar progBarHangLife;
        private ProgressBar progressBarHang;
        private Button btnHangNext;
        private GroupBox groupBox5;
        private RadioButton rbHangMaskS;
        private RadioButton rbHangMaskU;
        private RadioButton rbHangMaskQ;
        private RadioButton rbHangMaskD;
        private Button btnReScore;
        private TextBox tbRepeatNo;
        private Label label16;
        private CheckBox cbRepeat;
        private RadioButton rbHighScoreOrder;
        private GroupBox groupBox6;
        private RadioButton rbOpac40;
        private RadioButton rbOpac60;
        private RadioButton rbOpac80;
        private RadioButton rbOpac100;
        private CheckBox cbAlwaysOnTop;
        private ToolStripMenuItem importIToolStripMenuItem;
        private ToolStripMenuItem menu_ImportTXT;
        public TextBox tbSound;
        private CheckBox cbMicroFlash;

        #endregion

        #region INIT AND TOOL BOX CONTROL METHODS

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Check if repeated.
        /// </summary>
        /// <returns></returns>
        private bool RepeatThis(bool tReset)
        {
            // The counter wraps to 0 and returns true once it reaches NoRepeat. With NoRepeat at 0
            // every call returns true. Otherwise a call with tReset set to true sets the counter
            // back to 0, and a call with false adds one.
            bool tTemp;
            if (CurRepeatNo >= NoRepeat)
            {
                tTemp = true;
                CurRepeatNo = 0;
            }
            else
            {
                if (tReset)
                {
                    CurRepeatNo = 0;
                }
                else
                {
                    CurRepeatNo++;
                }
                tTemp = false;
            }
            return tTemp;
        }

        /// <summary>
        /// Update dictionary max index value.
        /// </summary>
        /// <param name="tMaxIndex"></param>
        private void FindMaxDBIndex(int tMaxIndex)
        {
            // MaxDBIndex is always kept one past the largest index seen, so it can be used as the
            // next free index. For example, indices 3 and 7 give 8.
            if (MaxDBIndex <= tMaxIndex)
                MaxDBIndex = tMaxIndex + 1;
        }

        /// <summary>
        /// Extract data from word dictionary to word list on screen.
        /// </summary>
        private void UpdateWordList(bool tWithSort)
        {
            // The count is taken from the dictionary, not from the file, so duplicates are left
            // out.
            int tDicCount = 0;
            if (tWithSort)
                WordList.Rows.Clear();

            // declare temporary source for textbox autocomplete
            AutoCompleteStringCollection tCollection = new AutoCompleteStringCollection();

            foreach (KeyValuePair<string, WordContent> tPair in WordDic)
            {
                // Newlines in each field are shown as "; " so every entry stays on one grid row.
                // Score is formatted with "0##.##" (for example 7.5 becomes "007.5") and index
                // with "0#######" (for example 42 becomes "00000042"), so the grid's text sort
                // keeps numeric order.
                string [] tWCStringTemp = new string[8] { 
                    tPair.Key.Replace(Environment.NewLine, "; "), 
                    tPair.Value.wSound.Replace(Environment.NewLine, "; "),
                    tPair.Value.wMeaning.Replace(Environment.NewLine, "; "), 
                    tPair.Value.wSentence.Replace(Environment.NewLine, "; "),
                    tPair.Value.wRight.ToString(), 
                    tPair.Value.wWrong.ToString(),
                    tPair.Value.wScore.ToString("0##.##"), 
                    tPair.Value.wIndex.ToString("0#######") 
                };
                
                // Record biggest index transient.
                FindMaxDBIndex(tPair.Value.wIndex);

                // Extract from dictionary to word list on the screen.
                if (tWithSort)
                    WordList.Rows.Add(tWCStringTemp);

                // The autocomplete list is rebuilt on every call, even when the grid is not
                // refreshed.
                tCollection.Add(tPair.Key.Replace(Environment.NewLine, "; "));

                // Increase the local count value for word.
                tDicCount++;
            }

            // Final autocomplete source for word search
            tbFind.AutoCompleteCustomSource = tCollection;

            // Update total words count.
            TotalDicIndex = tDicCount;
            // Only the colour of the state label is set; its text stays as it was.
            toolStripCurState.ForeColor = System.Drawing.Color.Blue;
            toolStripTotalWords.Text = ":: " + TotalDicIndex + " words are currently listed.";

            // Sort listed word for presentation
            if (tWithSort)
                SortWordList();
        }

        /// <summary>
        /// To open a new database file.
        /// </summary>
        private void menu_Open_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = Application.StartupPath;
                ofd.Filter = "WordFlash files (*.wfh)|*.wfh|All files (*.*)|*.*";
                ofd.FilterIndex = 1;
                ofd.RestoreDirectory = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // Initiate a new dictionary. It replaces WordDic only once the whole file is
                    // read, so a broken file leaves the open list and its save path together.
                    Dictionary<string, WordContent> tWordDic = new Dictionary<string, WordContent>();

                    // Open file.
                    OPFile = ofd.FileName;
                    FileInfo fi2 = new FileInfo(OPFile);
                    this.Text = "WordFlash 2008 @ " + fi2.Name;

                    int tDBCount = 0;

                    // Open file using StreamReader to extract each line of database.
                    using (StreamReader sr = new StreamReader(OPFile))
                    {
                        // Each line is split on '|' as
                        // word|sound|meaning|sentence|right|wrong|index. A line with fewer than
                        // seven fields throws, and so does a count that is not a number or lies
                        // outside the Int16 range; the catch below then reports a broken file.
                        while ((ReadLineBuffer = sr.ReadLine()) != null)
                        {
                            // Make word content class for the new class instance.
                            string[] words = ReadLineBuffer.Split('|');
                            // Newlines are folded here as on save. ReadLine never returns a
                            // newline inside a line, so these replacements change nothing at this
                            // point.
                            WordContent tWC = new WordContent(
                                words[1].Replace(Environment.NewLine, "; "),
                                words[2].Replace(Environment.NewLine, "; "),
                                words[3].Replace(Environment.NewLine, "; "),
                                Convert.ToInt16(words[4]),
                                Convert.ToInt16(words[5]),
                                Convert.ToInt16(words[6]));
                            
                            // Add dictionary components.
                            if (!tWordDic.ContainsKey(words[0]))
                                tWordDic.Add(words[0].Replace(Environment.NewLine, "; "), tWC);

                            // Number iteration
                            tDBCount++;
                        }

                        WordDic = tWordDic;

                        // Data init for word finding
                        MaxDBIndex = 0;

                        // Final Db count
                        TotalDicIndex = tDBCount;

                        // Init problem count rate
                        NoTotalProblems = TotalDicIndex;
                    }

                    // Update word list on the screen.
                    UpdateWordList(true);

                    // Init text field.
                    ClearTextBox();

                    // flag for showing of Meaning or of Word at the first step init
                    ShowFCWMeaning1 = false;
                    ShowFCMWord1 = false;

                    // flag for showing of Meaning or of Word at the next step init
                    ShowFCWMeaning2 = false;
                    ShowFCMWord2 = false;

                    // Save current opened file as suggested file to save as
                    SVFile = OPFile;

                    // Enable Save as file.
                    menu_Replace.Enabled = true;

                    toolStripCurState.ForeColor = System.Drawing.Color.Blue;
                    toolStripCurState.Text = "File open successful.";
                }
            }
            catch (Exception ex)
            {
                toolStripCurState.ForeColor = System.Drawing.Color.Red;
                toolStripCurState.Text = "Error in file opening. Wrong or broken file format.";
                MessageBox.Show("Error: " + ex.ToString());
            }
        }

        /// <summary>
        ///  Clear each textbox of word list area
        /// </summary>
        private void ClearTextBox()
        {
            tbWord.Clear();
            tbSound.Clear();
            tbFind.Clear();
            tbMeaning.Clear();
            tbSentence.Clear();
        }

        /// <summary>
        /// Application exit call.
        /// </summary>
        private void menu_Quit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Save all updated information into the current file.
        /// </summary>
        private void menu_Replace_Click(object sender, EventArgs e)
        {
            if (SVFile != null)
            {
                string message = "Do you want to update existing file?";
                string caption = "Warning!!!";
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // Writes UTF-16 and overwrites the whole file. The field order must match what
                    // menu_Open_Click splits on. The score is not written; only right, wrong and
                    // index are kept.
                    using (StreamWriter SaveFile = new StreamWriter(SVFile, false, Encoding.Unicode))
                    {

                        foreach (KeyValuePair<string, WordContent> tPair in WordDic)
                        {
                            // Newlines are replaced with "; " so each entry stays on one line when
                            // read back. A '|' inside a field is not escaped and would add fields
                            // on reload.
                            SaveFile.WriteLine("{0}|{1}|{2}|{3}|{4}|{5}|{6}",
                                 tPair.Key.Replace(Environment.NewLine, "; "),
                                 tPair.Value.wSound.Replace(Environment.NewLine, "; "),
                                 tPair.Value.wMeaning.Replace(Environment.NewLine, "; "),
                                 tPair.Value.wSentence.Replace(Environment.NewLine, "; "),
                                 tPair.Value.wRight,
                                 tPair.Value.wWrong,
                                 tPair.Value.wIndex);
                        }
                    }

                    // Init text field.
                    ClearTextBox();

                    toolStripCurState.ForeColor = System.Drawing.Color.Blue;
                    toolStripCurState.Text = "File successfully updated.";
                }
            }
            else
            {
                toolStripCurState.ForeColor = System.Drawing.Color.Red;
                toolStripCurState.Text = "Please open file to replace.";
            }
        }

        /// <summary>
        /// Update font and color on flashcard.
        /// </summary>
        private void UpdateEveryFontAndColor()
        {
            tbHang_Question.Font = FCWordFont;
            tbHang_Answer.Font = FCMeaningFont;
            lblHang_State.Font = FCSoundFont;
            lblHang_Score.Font = FCSentenceFont;

            lblFCWord.Font = FCWordFont;
            lblFCSound.Font = FCSoundFont;
            tbFCMeaning.Font = FCMeaningFont;
            tbFCSentence.Font = FCSentenceFont;

            tbQA_Question.Font = FCWordFont;
            tbQA_Answer1.Font = FCMeaningFont;
            tbQA_Answer2.Font = FCMeaningFont;
            tbQA_Answer3.Font = FCMeaningFont;
            tbQA_Answer4.Font = FCMeaningFont;
            tbQA_Answer5.Font = FCMeaningFont;

            tbHang_Question.ForeColor = FCWordColor;
            tbHang_Answer.ForeColor = FCMeaningColor;
            lblHang_State.ForeColor = FCSoundColor;
            lblHang_Score.ForeColor = FCSentenceColor;

            lblFCWord.ForeColor = FCWordColor;
            lblFCSound.ForeColor = FCSoundColor;
            tbFCMeaning.ForeColor = FCMeaningColor;
            tbFCSentence.ForeColor = FCSentenceColor;

            tbQA_Question.ForeColor = FCWordColor;
            tbQA_Answer1.ForeColor = FCMeaningColor;
            tbQA_Answer2.ForeColor = FCMeaningColor;
            tbQA_Answer3.ForeColor = FCMeaningColor;
            tbQA_Answer4.ForeColor = FCMeaningColor;
            tbQA_Answer5.ForeColor = FCMeaningColor;

            // same fonts for word list
            tbWord.Font = new Font(FCWordFont.FontFamily, 12);
            tbMeaning.Font = new Font(FCMeaningFont.FontFamily, 12);
            tbSound.Font = new Font(FCSoundFont.FontFamily, 12);
            tbSentence.Font = new Font(FCSentenceFont.FontFamily, 12);
        }

        /// <summary>
        /// Initialization of value.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Init global word dictionary.
            WordDic = new Dictionary<string, WordContent>();

            // Replace disable
            menu_Replace.Enabled = false;

            // The back colour must be set before the fonts and colours are read below, because
            // those values are taken from the QA controls' designer defaults.
            FCBackColor = Color.White;
            pbBackColor.BackColor = FCBackColor;
            
            SetQABackColor(FCBackColor);
            SetHangBackColor(FCBackColor);
            SetFCBackColor(FCBackColor);

            // Font and Color init for flashcard
            FCWordFont = tbQA_Question.Font;
            FCSoundFont = lblQA_State.Font;
            FCMeaningFont = tbQA_Answer1.Font;
            FCSentenceFont = lblQA_Score.Font;

            FCWordColor = tbQA_Question.ForeColor;
            FCSoundColor = lblQA_State.ForeColor;
            FCMeaningColor = tbQA_Answer1.ForeColor;
            FCSentenceColor = lblQA_Score.ForeColor;

            // Font and color update on form
            tbFCWordFont.Text = FCWordFont.Name + ", Size: " + FCWordFont.Size.ToString();
            pbFCWordColor.BackColor = FCWordColor;
            tbFCSoundFont.Text = FCSoundFont.Name + ", Size: " + FCSoundFont.Size.ToString();
            pbFCSoundColor.BackColor = FCSoundColor;
            tbFCMeaningFont.Text = FCMeaningFont.Name + ", Size: " + FCMeaningFont.Size.ToString();
            pbFCMeaningColor.BackColor = FCMeaningColor;
            tbFCSentenceFont.Text = FCSentenceFont.Name + ", Size: " + FCSentenceFont.Size.ToString();
            pbFCSentenceColor.BackColor = FCSentenceColor;

            // Update controls for new or replaced colors
            UpdateEveryFontAndColor();

            // Repeat num init
            NoRepeat = 0;
            tbRepeatNo.Text = "0";

            // Random index init
            RandIndex = 0;

            // Auto flashcard pause time init
            AutoPauseTime = 5000;
            tbPauseTime.Text = "5000";

            // Number of examples for QA
            NoQAExample = 5;
            tbQANoAnsShow.Text = "5";

            // Target score Goal for job done in %
            QAScoreGoal = 90.0;
            tbScoreGoal.Text = "90";

            // Stop flashcard timer
            WFTimer.Enabled = false;

            // Check current mode
            cbAllTestStateCheck();

            // Check QA environment as default
            CheckQATestEnv();

            // QA button initialization, disable for non-clicked
            EnableBtnQA(false);

            // non-number entered in pause time
            nonNumberEntered = false;

            toolStripGuide.Text = ":: Construct your own vocabulary list.";
        }

        /// <summary>
        /// Set flashcard color.
        /// </summary>
        /// <param name="tColor"></param>
        private void SetFCBackColor(Color tColor)
        {
            tableLayoutPanel3.BackColor = tColor;
            tbFCMeaning.BackColor = tableLayoutPanel3.BackColor;
            tbFCSentence.BackColor = tableLayoutPanel3.BackColor;

        }

        /// <summary>
        /// Set Q&A color.
        /// </summary>
        /// <param name="tColor"></param>
        private void SetQABackColor(Color tColor)
        {
            tableLayoutPanel7.BackColor = tColor;
            tbQA_Question.BackColor = tableLayoutPanel7.BackColor;
            tbQA_Answer1.BackColor = tableLayoutPanel7.BackColor;
            tbQA_Answer2.BackColor = tableLayoutPanel7.BackColor;
            tbQA_Answer3.BackColor = tableLayoutPanel7.BackColor;
            tbQA_Answer4.BackColor = tableLayoutPanel7.BackColor;
            tbQA_Answer5.BackColor = tableLayoutPanel7.BackColor;
        }

        /// <summary>
        /// Set Hangman color.
        /// </summary>
        /// <param name="tColor"></param>
        private void SetHangBackColor(Color tColor)
        {
            tableLayoutPanel12.BackColor = tColor;
            tbHang_Question.BackColor = tColor;
            tbHang_Answer.BackColor = tColor;
        }

        /// <summary>
        /// Creation of a new database file.
        /// </summary>
        private void menu_New_Click(object sender, EventArgs e)
        {
            // Prepare save file dialog
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = Application.StartupPath;
            sfd.Filter = "WordFlash files (*.wfh)|*.wfh|All files (*.*)|*.*";
            sfd.Title = "Save new file";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Save the new file.
                SVFile = sfd.FileName;
                FileInfo fi2 = new FileInfo(SVFile);
                this.Text = "WordFlash 2008 @ " + fi2.Name;
                using (StreamWriter SaveFile = new StreamWriter(SVFile, false, Encoding.Unicode))
                {
                    foreach (KeyValuePair<string, WordContent> tPair in WordDic)
                    {
                        // Unlike menu_Replace_Click, this writes fields without replacing
                        // newlines. A value with a newline would be split across lines and fail to
                        // load back.
                        SaveFile.WriteLine("{0}|{1}|{2}|{3}|{4}|{5}|{6}",
                                 tPair.Key,
                                 tPair.Value.wSound,
                                 tPair.Value.wMeaning,
                                 tPair.Value.wSentence,
                                 tPair.Value.wRight,
                                 tPair.Value.wWrong,
                                 tPair.Value.wIndex);
                    }
                }

                toolStripCurState.ForeColor = System.Drawing.Color.Blue;
                toolStripCurState.Text = "File successfully saved.";
            }
        }

        #endregion

        #region FLASHCARD METHODS

        /// <summary>
        /// Generate flash card.
        /// </summary>
        private void StartFlashCard()
        {
            // For highscore sort with updated data
            SortWordList();

            // Init value
            progressBarFC.Value = 0;

            // With no words or no problems the flashcard tab falls back to the main tab, so the
            // grid rows indexed below always exist.
            if (TotalDicIndex > 0 && NoTotalProblems > 0)
            {
                // Current data indicator init or next step
                CurFCIndex = 0;

                // Enable next button for user control
                btnFCNext.Enabled = true;

                // Enable previous button for user control
                btnFCPrevious.Enabled = true;

                // Repeat contrl init
                RepeatThis(true);

                // Total review mode
                if (rbFCModeShowAll.Checked)
                {
                    // Show 1st word information, basically 'Word'.
                    ShowWordFC(CurFCIndex);
                }

                // Step review mode based on 'word first'
                else if (rbFCWordFirst.Checked)
                {
                    // Scoring class member init or next step.
                    ShowFCWMeaning1 = false;
                    ShowFCMWord1 = false;
                    ShowFCWMeaning2 = false;
                    ShowFCMWord2 = false;

                    // Show 1st word information and answer del as 'Mean-Word'.
                    ShowWordFCWordFirst(CurFCIndex, true);
                }

                // Step review mode based on 'meaning first'
                else if (rbFCMeanFirst.Checked)
                {
                    // Scoring class member init or different case step.
                    ShowFCWMeaning1 = false;
                    ShowFCMWord1 = false;
                    ShowFCWMeaning2 = false;
                    ShowFCMWord2 = false;

                    // Show 1st word information and answer del as 'Word-Mean'.
                    ShowWordFCMeanFirst(CurFCIndex, true);
                }

                // Autotest
                if (WFTimer.Enabled)
                {
                    WFTimer.Stop();
                    WFTimer.Start();
                }
                else
                {
                    WFTimer.Stop();
                }
            }
            else
            {
                tabControlMain.SelectTab(tab_Main);
            }
        }

        /// <summary>
        ///  Clear each textbox of flashcard area
        /// </summary>
        private void ClearFC()
        {
            lblFCWord.Text = "";
            lblFCSound.Text = "";
            tbFCMeaning.Text = "";
            tbFCSentence.Text = "";
        }

        /// <summary>
        /// Clear each tetx box of QA area.
        /// </summary>
        private void ClearQA()
        {
            tbQA_Question.Text = "";
            tbQA_Answer1.Text = "";
            tbQA_Answer2.Text = "";
            tbQA_Answer3.Text = "";
            tbQA_Answer4.Text = "";
            tbQA_Answer5.Text = "";

            // The score line resets to 0% and shows the current goal. Its counters are reset too,
            // so a new round starts clean.
            lblQA_Score.Text
                = "Now: " + "0%" + "\nGoal: " + QAScoreGoal + "%";

            SingleQWrong = 0;
            SingleQRight = 0;
            CurQATotalScore = 0;
        }        

        /// <summary>
        /// Clear each tetx box of Hangman area.
        /// </summary>
        private void ClearHangman()
        {
            tbHang_Question.Text = "";
            tbHang_Answer.Text = "";
            lblHang_Score.Text
                = "Now: " + "0%" + "\nGoal: " + QAScoreGoal + "%";

            // Hangman and QA share these counters, so clearing either one resets both scores.
            SingleQWrong = 0;
            SingleQRight = 0;
            CurQATotalScore = 0;
        }

        /// <summary>
        /// Update Score on QA
        /// </summary>
        /// <param name="tRight"></param>
        private void UpdateQAScoreLabel(bool tRight)
        {
            // summary
            if (tRight)
                SingleQRight++;
            else
                SingleQWrong++;

            // total score
            if ((SingleQRight + SingleQWrong) != 0)
            {
                // This is the share of right answers in percent. For example, 3 right and 1 wrong
                // gives 75.
                CurQATotalScore
                    = ((double)SingleQRight / (SingleQRight + SingleQWrong)) * 100.0;
            }
            else
            {
                CurQATotalScore = 0;
            }

            // Update and show current score for QA
            lblQA_Score.Text
                = "Now: " + CurQATotalScore.ToString("0.#") + "%" + "\nGoal: " + QAScoreGoal + "%";

            // Share for hangman
            lblHang_Score.Text = lblQA_Score.Text;
        }

        /// <summary>
        ///  Review word of current db selection mode for Flashcard.
        /// </summary>
        /// <param name="tCurIndex"></param>
        private void ShowWordFC(int tCurIndex)
        {
            // Clear text field.
            ClearFC();

            // User random choice.
            if (rbRandomOrder.Checked)
            {
                // Review the word from word list at random.
                RandIndex = GenerateRandomTest(TotalDicIndex - 1);
                lblFCWord.Text = WordList.Rows[RandIndex].Cells[0].FormattedValue.ToString();
                lblFCSound.Text = WordList.Rows[RandIndex].Cells[1].FormattedValue.ToString(); ;
                tbFCMeaning.Text = WordList.Rows[RandIndex].Cells[2].FormattedValue.ToString();
                tbFCSentence.Text = WordList.Rows[RandIndex].Cells[3].FormattedValue.ToString();
            }
            else
            {
                // Review the word from word list by index.
                lblFCWord.Text = WordList.Rows[tCurIndex].Cells[0].FormattedValue.ToString();
                lblFCSound.Text = WordList.Rows[tCurIndex].Cells[1].FormattedValue.ToString();
                tbFCMeaning.Text = WordList.Rows[tCurIndex].Cells[2].FormattedValue.ToString();
                tbFCSentence.Text = WordList.Rows[tCurIndex].Cells[3].FormattedValue.ToString();
            }

            // Update progress bar
            progressBarFC.Value = Convert.ToInt16(
                ((double)(tCurIndex + 1) / NoTotalProblems) * 200.0);
        }

        #endregion
    }
}
