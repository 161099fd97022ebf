/*
 * Runs the multiple-choice quiz and hangman test pages, exports the word list and keeps three
 * option boxes numeric-only. Each question comes from a row of the WordList grid.
 * GenerateQAExample fills QAWord with a shuffled set of row indexes and stores the right word and
 * meaning in CurQAAnsWord and CurQAAnsMeaning; the Show methods then put text on screen from
 * those. Answers and passes go through UpdateDictionary, which bumps the right/wrong counters in
 * WordDic and refreshes the grid. CurQAIndex is the shared cursor: the Next methods move it, and
 * reaching NoTotalProblems ends the round.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;

namespace WordFlash
{
    public partial class MainForm : Form
    {
        #region Word flash
        /// <summary>
        /// Shows question tQIndex in list order without touching CurQAIndex. Word-first puts the
        /// word (cell 0, with cell 1 in brackets) in the question and meanings (cell 2) in the
        /// choices; otherwise the question shows the meaning and the choices show words.
        /// </summary>
        private void ShowQATest(int tQIndex, bool WordFirst)
        {
            GenerateQAExample(tQIndex);

            if (WordFirst)
            {
                tbQA_Question.Text = "Q-" + (tQIndex + 1) + ": " + this.WordList.Rows[tQIndex].Cells[0].FormattedValue.ToString()
                    + " [" + this.WordList.Rows[tQIndex].Cells[1].FormattedValue.ToString() + "]";

                // QAWord keys 0 to 4 are the choice positions and the values are grid rows, so
                // every one of those keys must have been filled by GenerateQAExample just above.
                tbQA_Answer1.Text = this.WordList.Rows[QAWord[0]].Cells[2].FormattedValue.ToString();
                tbQA_Answer2.Text = this.WordList.Rows[QAWord[1]].Cells[2].FormattedValue.ToString();
                tbQA_Answer3.Text = this.WordList.Rows[QAWord[2]].Cells[2].FormattedValue.ToString();
                tbQA_Answer4.Text = this.WordList.Rows[QAWord[3]].Cells[2].FormattedValue.ToString();
                tbQA_Answer5.Text = this.WordList.Rows[QAWord[4]].Cells[2].FormattedValue.ToString();
            }
            else
            {
                tbQA_Question.Text = "Q-" + (tQIndex + 1) + ": " + this.WordList.Rows[tQIndex].Cells[2].FormattedValue.ToString();

                tbQA_Answer1.Text = this.WordList.Rows[QAWord[0]].Cells[0].FormattedValue.ToString();
                tbQA_Answer2.Text = this.WordList.Rows[QAWord[1]].Cells[0].FormattedValue.ToString();
                tbQA_Answer3.Text = this.WordList.Rows[QAWord[2]].Cells[0].FormattedValue.ToString();
                tbQA_Answer4.Text = this.WordList.Rows[QAWord[3]].Cells[0].FormattedValue.ToString();
                tbQA_Answer5.Text = this.WordList.Rows[QAWord[4]].Cells[0].FormattedValue.ToString();
            }

            // The bar is scaled to 0..200 with rounding, so question 3 of 7 gives 3/7*200 = 85.7,
            // which becomes 86. The bar's Maximum must allow 200 on the last question. If
            // NoTotalProblems is 0, the division gives infinity and ToInt16 throws
            // OverflowException.
            progressBarQA.Value = System.Convert.ToInt16((System.Convert.ToDouble(tQIndex + 1) / System.Convert.ToDouble(NoTotalProblems)) * 200);
        }

        /// <summary>
        /// Builds the next hangman question, then moves CurQAIndex by one in the direction tForward
        /// gives. tQIndex only sets the "Q-n" label and the progress bar. In random order, the row
        /// actually asked is RandIndex.
        /// </summary>
        private void ShowHangNextTest(int tQIndex, bool WordFirst, bool tForward)
        {
            // If random pick one unused
            if (rbRandomOrder.Checked == true)
            {
                // GenerateRandomTest is passed the last valid row index, TotalDicIndex - 1.
                RandIndex = GenerateRandomTest(TotalDicIndex - 1);

                // This is called even though hangman shows no choices, because it is what sets
                // CurQAAnsWord and CurQAAnsMeaning for the picked row.
                GenerateQAExample(RandIndex);
                if (WordFirst)
                {
                    tbHang_Question.Text = "Q-" + (tQIndex + 1) + ": " + this.WordList.Rows[RandIndex].Cells[0].FormattedValue.ToString()
                        + " [" + this.WordList.Rows[RandIndex].Cells[1].FormattedValue.ToString() + "]";

                    // Word-first asks the player to spell out the meaning; the else branch asks
                    // them to spell the word.
                    GenerateHangmanGame(CurQAAnsMeaning);
                }
                else
                {
                    tbHang_Question.Text = "Q-" + (tQIndex + 1) + ": " + this.WordList.Rows[RandIndex].Cells[2].FormattedValue.ToString();

                    GenerateHangmanGame(CurQAAnsWord);
                }
            }
            else
            {
                GenerateQAExample(tQIndex);
                if (WordFirst)
                {
                    tbHang_Question.Text = "Q-" + (tQIndex + 1) + ": " + this.WordList.Rows[tQIndex].Cells[0].FormattedValue.ToString()
                        + " [" + this.WordList.Rows[tQIndex].Cells[1].FormattedValue.ToString() + "]";

                    GenerateHangmanGame(CurQAAnsMeaning);
                }
                else
                {
                    tbHang_Question.Text = "Q-" + (tQIndex + 1) + ": " + this.WordList.Rows[tQIndex].Cells[2].FormattedValue.ToString();

                    GenerateHangmanGame(CurQAAnsWord);
                }
            }

            progressBarHang.Value = System.Convert.ToInt16((System.Convert.ToDouble(tQIndex + 1) / System.Convert.ToDouble(NoTotalProblems)) * 200);
            // CurQAIndex is changed only after the question is drawn, so the caller passes the old
            // index and the next call sees the moved one.
            if (tForward)
            {
                CurQAIndex++;
            }
            else
            {
                CurQAIndex--;
            }
        }

        /// <summary>
        /// Multiple-choice twin of ShowHangNextTest: same row choice, label and progress logic, but
        /// it fills the five answer boxes from QAWord instead of starting a hangman game.
        /// </summary>
        private void ShowQANextTest(int tQIndex, bool WordFirst, bool tForward)
        {
            // If random pick one unused
            if (rbRandomOrder.Checked == true)
            {
                RandIndex = GenerateRandomTest(TotalDicIndex - 1);

                // In random mode the choices are built around RandIndex, while the label still
                // numbers the question with tQIndex + 1.
                GenerateQAExample(RandIndex);
                if (WordFirst)
                {
                    tbQA_Question.Text = "Q-" + (tQIndex + 1) + ": " + this.WordList.Rows[RandIndex].Cells[0].FormattedValue.ToString()
                        + " [" + this.WordList.Rows[RandIndex].Cells[1].FormattedValue.ToString() + "]";

                    tbQA_Answer1.Text = this.WordList.Rows[QAWord[0]].Cells[2].FormattedValue.ToString();
                    tbQA_Answer2.Text = this.WordList.Rows[QAWord[1]].Cells[2].FormattedValue.ToString();
                    tbQA_Answer3.Text = this.WordList.Rows[QAWord[2]].Cells[2].FormattedValue.ToString();
                    tbQA_Answer4.Text = this.WordList.Rows[QAWord[3]].Cells[2].FormattedValue.ToString();
                    tbQA_Answer5.Text = this.WordList.Rows[QAWord[4]].Cells[2].FormattedValue.ToString();
                }
                else
                {
                    tbQA_Question.Text = "Q-" + (tQIndex + 1) + ": " + this.WordList.Rows[RandIndex].Cells[2].FormattedValue.ToString();

                    tbQA_Answer1.Text = this.WordList.Rows[QAWord[0]].Cells[0].FormattedValue.ToString();
                    tbQA_Answer2.Text = this.WordList.Rows[QAWord[1]].Cells[0].FormattedValue.ToString();
                    tbQA_Answer3.Text = this.WordList.Rows[QAWord[2]].Cells[0].FormattedValue.ToString();
                    tbQA_Answer4.Text = this.WordList.Rows[QAWord[3]].Cells[0].FormattedValue.ToString();
                    tbQA_Answer5.Text = this.WordList.Rows[QAWord[4]].Cells[0].FormattedValue.ToString();
                }
            }
            else
            {
                GenerateQAExample(tQIndex);
                if (WordFirst)
                {
                    tbQA_Question.Text = "Q-" + (tQIndex + 1) + ": " + this.WordList.Rows[tQIndex].Cells[0].FormattedValue.ToString()
                        + " [" + this.WordList.Rows[tQIndex].Cells[1].FormattedValue.ToString() + "]";

                    tbQA_Answer1.Text = this.WordList.Rows[QAWord[0]].Cells[2].FormattedValue.ToString();
                    tbQA_Answer2.Text = this.WordList.Rows[QAWord[1]].Cells[2].FormattedValue.ToString();
                    tbQA_Answer3.Text = this.WordList.Rows[QAWord[2]].Cells[2].FormattedValue.ToString();
                    tbQA_Answer4.Text = this.WordList.Rows[QAWord[3]].Cells[2].FormattedValue.ToString();
                    tbQA_Answer5.Text = this.WordList.Rows[QAWord[4]].Cells[2].FormattedValue.ToString();
                }
                else
                {
                    tbQA_Question.Text = "Q-" + (tQIndex + 1) + ": " + this.WordList.Rows[tQIndex].Cells[2].FormattedValue.ToString();

                    tbQA_Answer1.Text = this.WordList.Rows[QAWord[0]].Cells[0].FormattedValue.ToString();
                    tbQA_Answer2.Text = this.WordList.Rows[QAWord[1]].Cells[0].FormattedValue.ToString();
                    tbQA_Answer3.Text = this.WordList.Rows[QAWord[2]].Cells[0].FormattedValue.ToString();
                    tbQA_Answer4.Text = this.WordList.Rows[QAWord[3]].Cells[0].FormattedValue.ToString();
                    tbQA_Answer5.Text = this.WordList.Rows[QAWord[4]].Cells[0].FormattedValue.ToString();
                }
            }

            // Same 0..200 scaling as in ShowQATest, based on the question count and not on the row
            // shown.
            progressBarQA.Value = System.Convert.ToInt16((System.Convert.ToDouble(tQIndex + 1) / System.Convert.ToDouble(NoTotalProblems)) * 200);
            if (tForward)
            {
                CurQAIndex++;
            }
            else
            {
                CurQAIndex--;
            }
        }

        /// <summary>
        /// Picks NoQAExample distinct rows as answer choices for the question at row tCurIndex,
        /// places the correct row at a random slot, and records the correct word and meaning. The
        /// slots are drawn from 0..NoQAExample-1 and must all differ, so the loop ends with every
        /// slot filled. The loop only ends if the list holds at least NoQAExample distinct rows.
        /// </summary>
        private void GenerateQAExample(int tCurIndex)
        {
            int tRow;
            int j = 0;
            // A new dictionary on every call, so no choices carry over from the last question.
            QAWord = new Dictionary<int, int>();

            while (j < NoQAExample)
            {
                // Each pass draws a slot (written to ExampleRandOrder) and a candidate row tRow.
                // The pass is accepted only when the slot is still free and the row is not already
                // used, so the dictionary ends up mapping each slot to one distinct row.
                tRow = GenerateRandBoundEx(NoQAExample, TotalDicIndex);

                // Worked case with tCurIndex 7: the first pass draws slot 3, giving {3:7}. A later
                // draw of slot 3 is rejected because the key is taken. Slot 1 with row 7 is
                // rejected because the value is present. Slot 1 with row 12 gives {3:7, 1:12}.
                if (!(QAWord.ContainsKey(ExampleRandOrder) || QAWord.ContainsValue(tRow)))
                {
                    // The first accepted slot always receives the correct row (tCurIndex), and its
                    // tRow is ignored. That is how the right answer lands at a random position
                    // among the choices.
                    if (j == 0)
                    {
                        QAWord.Add(ExampleRandOrder, tCurIndex);
                        j++;

                        // Cell 0 (word) and cell 2 (meaning) of the correct row are what
                        // CheckQAAnswer compares against and what hangman uses as the target.
                        CurQAAnsWord = this.WordList.Rows[tCurIndex].Cells[0].FormattedValue.ToString();
                        CurQAAnsMeaning = this.WordList.Rows[tCurIndex].Cells[2].FormattedValue.ToString();
                    }
                    else
                    {
                        // The check keeps the correct row out of the other slots. The
                        // ContainsValue test above already rejects it once it is stored.
                        if (tRow != tCurIndex)
                        {
                            QAWord.Add(ExampleRandOrder, tRow);
                            j++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a row index in 0..tTotalTest-1 and, as a side effect, writes a slot number in
        /// 0..tNoExample-1 to ExampleRandOrder. Callers must read that field right after the call,
        /// before anything else changes it.
        /// </summary>
        private int GenerateRandBoundEx(int tNoExample, int tTotalTest)
        {
            Thread.Sleep(1);

            int draw;
            Random rnd = new Random();

            // Both draws come from the same Random instance, one after the other, so the slot and
            // the row are separate values.
            draw = rnd.Next(0, tNoExample);
            ExampleRandOrder = draw;

            draw = rnd.Next(0, tTotalTest);

            return draw;
        }

        /// <summary>
        /// Takes both results from a single NextDouble draw, so the slot and the row rise and fall
        /// together. With draw 0.5, tNoExample 5 and tTotalTest 100, the slot is ToInt16(2.5) = 2
        /// (ties round to even) and the row is 50.
        /// </summary>
        private int GenerateRandExample(int tNoExample, int tTotalTest)
        {
            // Delay to obtain another random number
            Thread.Sleep(1);

            double draw;
            Random rnd = new Random();
            draw = rnd.NextDouble();
            // Rounding, rather than truncating, lets the slot reach tNoExample itself when draw is
            // near 1, e.g. 0.95*5 = 4.75 gives 5.
            ExampleRandOrder = System.Convert.ToInt16(tNoExample * draw);

            return (System.Convert.ToInt16(tTotalTest * draw));
        }

        private void btnQANext_Click(object sender, EventArgs e)
        {
            PassBtnPressed(true);
        }

        /// <summary>
        /// Passing a question counts as a wrong answer: the score label and the word's wrong
        /// counter are updated before the next question replaces CurQAAnsWord. tQA picks the quiz
        /// page (true) or the hangman page (false).
        /// </summary>
        private void PassBtnPressed(bool tQA)
        {
            UpdateQAScoreLabel(false);

            // This must run before ShowQANext or ShowHangNext, because those overwrite
            // CurQAAnsWord with the next question's word.
            UpdateDictionary(CurQAAnsWord, false);

            if (tQA)
            {
                ShowQANext();
            }
            else
            {
                ShowHangNext();
            }
        }

        /// <summary>
        /// WordDic is keyed by the word text from grid cell 0. A new WordContent copies every field
        /// and adds one to the right or the wrong counter only.
        /// </summary>
        private void UpdateDictionary(string tWord, bool tRight)
        {
            WordContent mContent;
            if (tRight)
            {
                mContent = new WordContent(WordDic[tWord].wSound, WordDic[tWord].wMeaning, WordDic[tWord].wSentence,
                    WordDic[tWord].wRight + 1, WordDic[tWord].wWrong, WordDic[tWord].wIndex);
            }
            else
            {
                mContent = new WordContent(WordDic[tWord].wSound, WordDic[tWord].wMeaning, WordDic[tWord].wSentence,
                    WordDic[tWord].wRight, WordDic[tWord].wWrong + 1, WordDic[tWord].wIndex);
            }

            // The rebuilt entry replaces the old one under the same key, and then the grid is
            // refreshed from the dictionary.
            WordDic[tWord] = mContent;

            UpdateWordList(false);
        }

        /// <summary>
        /// Advances the quiz when a list is loaded and the cursor is valid, and does nothing in
        /// show-all mode or when neither direction radio is checked. When CurQAIndex reaches
        /// NoTotalProblems, the round restarts at 0. If the score is strictly above QAScoreGoal,
        /// the player is first asked whether to repeat (Yes clears and restarts, No returns to the
        /// main tab). Otherwise it restarts at once without ClearQA.
        /// </summary>
        private void ShowQANext()
        {
            // This re-enables the choice buttons disabled by earlier clicks and resets the state
            // label to "Waiting.", which also overwrites a "Correct!" shown just before.
            EnableBtnQA(true);
            if ((TotalDicIndex > 0) && (CurQAIndex >= 0))
            {
                if (!this.rbFCModeShowAll.Checked)
                {
                    if (this.rbFCWordFirst.Checked == true)
                    {
                        if (CurQAIndex < NoTotalProblems)
                        {
                            ShowQANextTest(CurQAIndex, true, true);
                        }
                        else
                        {
                            // The comparison is strict, so a score equal to the goal takes the
                            // silent restart branch below.
                            if (CurQATotalScore > QAScoreGoal)
                            {
                                string message = "Test goal achieved, want to repeat it?";
                                string caption = "Congratulation!!!";
                                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                                DialogResult result;

                                result = MessageBox.Show(message, caption, buttons);
                                if (result == System.Windows.Forms.DialogResult.Yes)
                                {
                                    CurQAIndex = 0;
                                    // ClearQA runs before the first question is shown, so the new
                                    // round starts from a cleared page.
                                    ClearQA();
                                    ShowQANextTest(CurQAIndex, true, true);
                                }
                                else
                                {
                                    tabControlMain.SelectTab(tab_Main);
                                }
                            }
                            else
                            {
                                // Restart without ClearQA, so whatever ClearQA would reset carries
                                // into the next round.
                                CurQAIndex = 0;
                                ShowQANextTest(CurQAIndex, true, true);
                            }
                        }
                    }
                    else if (rbFCMeanFirst.Checked == true)
                    {
                        if (CurQAIndex < NoTotalProblems)
                        {
                            ShowQANextTest(CurQAIndex, false, true);
                        }
                        else
                        {
                            if (CurQATotalScore > QAScoreGoal)
                            {
                                string message = "Test goal achieved, want to repeat it?";
                                string caption = "Congratulation!!!";
                                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                                DialogResult result;

                                result = MessageBox.Show(message, caption, buttons);
                                if (result == System.Windows.Forms.DialogResult.Yes)
                                {
                                    CurQAIndex = 0;
                                    ClearQA();
                                    ShowQANextTest(CurQAIndex, false, true);
                                }
                                else
                                {
                                    tabControlMain.SelectTab(tab_Main);
                                }
                            }
                            else
                            {
                                CurQAIndex = 0;
                                ShowQANextTest(CurQAIndex, false, true);
                            }
                        }
                    }
                }
            }
            // Called again at the end so the buttons are on in every path, including after the
            // message box or the tab switch.
            EnableBtnQA(true);
        }

        /// <summary>
        /// Hangman version of ShowQANext with the same end-of-round rules. It uses ClearHangman on
        /// repeat and leaves the quiz buttons alone.
        /// </summary>
        private void ShowHangNext()
        {
            if ((TotalDicIndex > 0) && (CurQAIndex >= 0))
            {
                // In show-all mode the method returns before any question is drawn.
                if (this.rbFCModeShowAll.Checked)
                {
                    return;
                }
                else
                {
                    if (this.rbFCWordFirst.Checked == true)
                    {
                        if (CurQAIndex < NoTotalProblems)
                        {
                            ShowHangNextTest(CurQAIndex, true, true);
                        }
                        else
                        {
                            if (CurQATotalScore > QAScoreGoal)
                            {
                                string message = "Test goal achieved, want to repeat it?";
                                string caption = "Congratulation!!!";
                                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                                DialogResult result;

                                result = MessageBox.Show(message, caption, buttons);
                                if (result == System.Windows.Forms.DialogResult.Yes)
                                {
                                    CurQAIndex = 0;
                                    ClearHangman();
                                    ShowHangNextTest(CurQAIndex, true, true);
                                }
                                else
                                {
                                    tabControlMain.SelectTab(tab_Main);
                                }
                            }
                            else
                            {
                                CurQAIndex = 0;
                                ShowHangNextTest(CurQAIndex, true, true);
                            }
                        }
                    }
                    else if (rbFCMeanFirst.Checked == true)
                    {
                        if (CurQAIndex < NoTotalProblems)
                        {
                            ShowHangNextTest(CurQAIndex, false, true);
                        }
                        else
                        {
                            if (CurQATotalScore > QAScoreGoal)
                            {
                                string message = "Test goal achieved, want to repeat it?";
                                string caption = "Congratulation!!!";
                                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                                DialogResult result;

                                result = MessageBox.Show(message, caption, buttons);
                                if (result == System.Windows.Forms.DialogResult.Yes)
                                {
                                    CurQAIndex = 0;
                                    ClearHangman();
                                    ShowHangNextTest(CurQAIndex, false, true);
                                }
                                else
                                {
                                    tabControlMain.SelectTab(tab_Main);
                                }
                            }
                            else
                            {
                                CurQAIndex = 0;
                                ShowHangNextTest(CurQAIndex, false, true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks choice tBtnIndex (0 to 4) by comparing its text with the stored correct text, so
        /// any box whose text matches the correct word or meaning counts as right. A right answer
        /// scores, updates the dictionary, may show the usage sentence and pause, then moves on. A
        /// wrong answer scores as wrong and leaves the other buttons active for another try.
        /// </summary>
        private void CheckQAAnswer(int tBtnIndex)
        {
            string tAnswer = "";

            // An index outside 0 to 4 leaves tAnswer empty, which is then compared as is.
            switch (tBtnIndex)
            {
                case 0: tAnswer = tbQA_Answer1.Text; break;
                case 1: tAnswer = tbQA_Answer2.Text; break;
                case 2: tAnswer = tbQA_Answer3.Text; break;
                case 3: tAnswer = tbQA_Answer4.Text; break;
                case 4: tAnswer = tbQA_Answer5.Text; break;
            }
            // In word-first mode the choices show meanings, so the match is against
            // CurQAAnsMeaning; in meaning-first mode the choices show words and the match is
            // against CurQAAnsWord.
            if (rbFCWordFirst.Checked)
            {
                if (CurQAAnsMeaning == tAnswer)
                {
                    // All choices are disabled first, so no other answer can be clicked while the
                    // pause below lets UI events run.
                    EnableBtnQA(false);
                    lblQA_State.Text = "Correct!";
                    UpdateQAScoreLabel(true);

                    UpdateDictionary(CurQAAnsWord, true);

                    // In auto-test mode the question box shows the word's example sentence for
                    // AutoPauseTime milliseconds before the next question replaces it.
                    if (this.cbAutoTest.Checked == true)
                    {
                        tbQA_Question.Text = "Usage: " + WordDic[CurQAAnsWord].wSentence;
                        PauseForMilliSeconds(AutoPauseTime);
                    }

                    ShowQANext();
                }
                else
                {
                    // The clicked button was disabled by its handler, so each wrong pick uses up
                    // that choice, and every wrong pick adds another wrong count to the word.
                    lblQA_State.Text = "Wrong!";
                    UpdateQAScoreLabel(false);

                    UpdateDictionary(CurQAAnsWord, false);
                }
            }
            else if (rbFCMeanFirst.Checked)
            {
                if (CurQAAnsWord == tAnswer)
                {
                    EnableBtnQA(false);
                    lblQA_State.Text = "Correct!";
                    UpdateQAScoreLabel(true);

                    UpdateDictionary(CurQAAnsWord, true);

                    if (this.cbAutoTest.Checked == true)
                    {
                        tbQA_Question.Text = "Usage: [" + WordDic[CurQAAnsWord].wSound +"] " + WordDic[CurQAAnsWord].wSentence;
                        PauseForMilliSeconds(AutoPauseTime);
                    }

                    ShowQANext();
                }
                else
                {
                    lblQA_State.Text = "Wrong!";
                    UpdateQAScoreLabel(false);

                    UpdateDictionary(CurQAAnsWord, false);
                }
            }
            // The grid is refreshed again after UpdateDictionary's own refresh, on both the right
            // and the wrong path.
            UpdateWordList(false);
        }

        /// <summary>
        /// Colours the text of choice tBtnIndex red; any index outside 0 to 4 changes nothing.
        /// </summary>
        private void HighlightQAAnswer(int tBtnIndex)
        {
            switch (tBtnIndex)
            {
                case 0: tbQA_Answer1.ForeColor = Color.Red; break;
                case 1: tbQA_Answer2.ForeColor = Color.Red; break;
                case 2: tbQA_Answer3.ForeColor = Color.Red; break;
                case 3: tbQA_Answer4.ForeColor = Color.Red; break;
                case 4: tbQA_Answer5.ForeColor = Color.Red; break;
            }

        }

        /// <summary>
        /// Turns all five choice buttons on or off together, and in both cases resets the state
        /// label.
        /// </summary>
        private void EnableBtnQA(bool tEnable)
        {
            if (tEnable)
            {
                btnQA_A.Enabled = true;
                btnQA_B.Enabled = true;
                btnQA_C.Enabled = true;
                btnQA_D.Enabled = true;
                btnQA_E.Enabled = true;
            }
            else
            {
                btnQA_A.Enabled = false;
                btnQA_B.Enabled = false;
                btnQA_C.Enabled = false;
                btnQA_D.Enabled = false;
                btnQA_E.Enabled = false;
            }
            lblQA_State.Text = "Waiting.";
        }

        /// <summary>
        /// Each choice handler disables its own button before checking, so the same choice can't be
        /// picked twice for one question. The index passed matches the switch in CheckQAAnswer.
        /// </summary>
        private void btnQA_A_Click(object sender, EventArgs e)
        {
            btnQA_A.Enabled = false;
            CheckQAAnswer(0);
        }

        private void btnQA_B_Click(object sender, EventArgs e)
        {
            btnQA_B.Enabled = false;
            CheckQAAnswer(1);
        }

        private void btnQA_C_Click(object sender, EventArgs e)
        {
            btnQA_C.Enabled = false;
            CheckQAAnswer(2);
        }

        private void btnQA_D_Click(object sender, EventArgs e)
        {
            btnQA_D.Enabled = false;
            CheckQAAnswer(3);
        }

        private void btnQA_E_Click(object sender, EventArgs e)
        {
            btnQA_E.Enabled = false;
            CheckQAAnswer(4);
        }

        /// <summary>
        /// The wait is a busy loop, and DoEvents inside it lets other event handlers run before it
        /// returns. Callers must disable any input that should not act during the pause, as
        /// CheckQAAnswer does with the choice buttons.
        /// </summary>
        private void PauseForMilliSeconds(int MilliSecondsToPauseFor)
        {
            // Get the current time (as DateTime)
            DateTime ThisMoment = DateTime.Now;

            // Work out how long the pause is to last for (as a TimeSpan)
            TimeSpan PauseForThisLong = new TimeSpan(0, 0, 0, 0, MilliSecondsToPauseFor);

            // Add the above times together to determine when the pause should end.
            DateTime ThenMoment = ThisMoment.Add(PauseForThisLong);

            // Keep the program in a loop for the duration of the pause.
            while (ThenMoment >= ThisMoment)
            {
                // In the loop, allow the program to do normal Windows Forms
                // processing so that it doesn't freeze during the pause.
                System.Windows.Forms.Application.DoEvents();

                // Update the current time!
                ThisMoment = System.DateTime.Now;
            }
        }

        #endregion

        #region Menu functions

        /// <summary>
        /// Asks for a file name, then writes the first NoTotalProblems grid rows as a text list.
        /// The grid is refreshed first so the export matches the dictionary.
        /// </summary>
        private void menu_List_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.InitialDirectory = Application.StartupPath;
            saveFileDialog1.Filter = "text files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog1.Title = "Save new list";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                UpdateWordList(true);

                // The file is overwritten rather than appended to, and is written as UTF-16
                // (Encoding.Unicode) so that non-ASCII word text survives.
                using (StreamWriter outputFile = new StreamWriter(saveFileDialog1.FileName, false, Encoding.Unicode))
                {
                    for (int i = 0; i < NoTotalProblems; i++)
                    {
                        // Each word takes four lines: a numbered header with the word, cell 1 in
                        // brackets and cell 6 as a percentage, then the meaning (cell 2), the
                        // example (cell 3) and a blank line.
                        outputFile.WriteLine("Word-{0}: {1} [{2}] ({3}%)", (i + 1), this.WordList.Rows[i].Cells[0].FormattedValue.ToString(),
                            this.WordList.Rows[i].Cells[1].FormattedValue.ToString(), this.WordList.Rows[i].Cells[6].FormattedValue.ToString());
                        outputFile.WriteLine("Meaning: {0}", this.WordList.Rows[i].Cells[2].FormattedValue.ToString());
                        outputFile.WriteLine("Example: {0}", this.WordList.Rows[i].Cells[3].FormattedValue.ToString());
                        outputFile.WriteLine();
                    }
                }

                toolStripCurState.ForeColor = Color.Blue;
                toolStripCurState.Text = "Word list successfully saved.";
            }
        }

        #endregion

        #region control action

        /// <summary>
        /// Pressing Enter in the find box runs the same search as the find action.
        /// </summary>
        private void tbFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FindWord();
            }
        }
        /// <summary>
        /// KeyDown only decides whether the key is a digit, because only the KeyPress that follows
        /// can stop the character; the shared nonNumberEntered flag carries the decision between
        /// the two events. Top-row digits, keypad digits and Backspace pass, and Shift with a digit
        /// is rejected because it types a symbol.
        /// </summary>
        private void tbNoProblems_KeyDown(object sender, KeyEventArgs e)
        {
            // The flag is reset on every key, so an earlier rejection doesn't block later digits.
            nonNumberEntered = false;

            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9))
            {
                if (e.KeyCode != Keys.Back)
                {
                    nonNumberEntered = true;
                }
            }

            // The test is for Shift alone, since the row keys with Shift produce symbols rather
            // than digits.
            if (Control.ModifierKeys == Keys.Shift)
            {
                nonNumberEntered = true;
            }
        }
        /// <summary>
        /// Setting Handled keeps the character out of the box. Keys such as Delete or the arrows
        /// set the flag in KeyDown but raise no KeyPress, so they still work.
        /// </summary>
        private void tbNoProblems_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nonNumberEntered)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same digit-only filter as tbNoProblems, sharing the same nonNumberEntered flag.
        /// </summary>
        private void tbScoreGoal_KeyDown(object sender, KeyEventArgs e)
        {
            nonNumberEntered = false;

            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9))
            {
                if (e.KeyCode != Keys.Back)
                {
                    nonNumberEntered = true;
                }
            }

            if (Control.ModifierKeys == Keys.Shift)
            {
                nonNumberEntered = true;
            }
        }
        private void tbScoreGoal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nonNumberEntered)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same digit-only filter for the pause-time box, again sharing nonNumberEntered.
        /// </summary>
        private void tbPauseTime_KeyDown(object sender, KeyEventArgs e)
        {
            nonNumberEntered = false;

            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9))
            {
                if (e.KeyCode != Keys.Back)
                {
                    nonNumberEntered = true;
                }
            }

            if (Control.ModifierKeys == Keys.Shift)
            {
                nonNumberEntered = true;
            }
        }
        private void tbPauseTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        #endregion

        #region Hangman

        /// <summary>
        /// Counts the current hangman word as missed, loads the next one, then re-enables the
        /// letter keys for it.
        /// </summary>
        private void btnHangNext_Click(object sender, EventArgs e)
        {
            PassBtnPressed(false);

            // The underscore is the "no letter" placeholder, which EnableHangmanKeys ignores when it
            // enables all keys.
            EnableHangmanKeys(true, '_');
        }
        /// <summary>
        /// Passing true disables all 26 letter labels and leaves their colours as they are. Passing
        /// false enables them and also resets every background to WhiteSmoke, which clears the
        /// marks from the previous word's guesses.
        /// </summary>
        private void DisableHangmanKeys(bool tDisable)
        {
            if (tDisable)
            {
                lbl_HangA.Enabled = false;
                lbl_HangB.Enabled = false;
                lbl_HangC.Enabled = false;
                lbl_HangD.Enabled = false;
                lbl_HangE.Enabled = false;
                lbl_HangF.Enabled = false;
                lbl_HangG.Enabled = false;
                lbl_HangH.Enabled = false;
                lbl_HangI.Enabled = false;
                lbl_HangJ.Enabled = false;
                lbl_HangK.Enabled = false;
                lbl_HangL.Enabled = false;
                lbl_HangM.Enabled = false;
                lbl_HangN.Enabled = false;
                lbl_HangO.Enabled = false;
                lbl_HangP.Enabled = false;
                lbl_HangQ.Enabled = false;
                lbl_HangR.Enabled = false;
                lbl_HangS.Enabled = false;
                lbl_HangT.Enabled = false;
                lbl_HangU.Enabled = false;
                lbl_HangV.Enabled = false;
                lbl_HangW.Enabled = false;
                lbl_HangX.Enabled = false;
                lbl_HangY.Enabled = false;
                lbl_HangZ.Enabled = false;
            }
            else
            {
                lbl_HangA.Enabled = true;
                lbl_HangB.Enabled = true;
                lbl_HangC.Enabled = true;
                lbl_HangD.Enabled = true;
                lbl_HangE.Enabled = true;
                lbl_HangF.Enabled = true;
                lbl_HangG.Enabled = true;
                lbl_HangH.Enabled = true;
                lbl_HangI.Enabled = true;
                lbl_HangJ.Enabled = true;
                lbl_HangK.Enabled = true;
                lbl_HangL.Enabled = true;
                lbl_HangM.Enabled = true;
                lbl_HangN.Enabled = true;
                lbl_HangO.Enabled = true;
                lbl_HangP.Enabled = true;
                lbl_HangQ.Enabled = true;
                lbl_HangR.Enabled = true;
                lbl_HangS.Enabled = true;
                lbl_HangT.Enabled = true;
                lbl_HangU.Enabled = true;
                lbl_HangV.Enabled = true;
                lbl_HangW.Enabled = true;
                lbl_HangX.Enabled = true;
                lbl_HangY.Enabled = true;
                lbl_HangZ.Enabled = true;

                lbl_HangA.BackColor = Color.WhiteSmoke;
                lbl_HangB.BackColor = Color.WhiteSmoke;
                lbl_HangC.BackColor = Color.WhiteSmoke;
                lbl_HangD.BackColor = Color.WhiteSmoke;
                lbl_HangE.BackColor = Color.WhiteSmoke;
                lbl_HangF.BackColor = Color.WhiteSmoke;
                lbl_HangG.BackColor = Color.WhiteSmoke;
                lbl_HangH.BackColor = Color.WhiteSmoke;
                lbl_HangI.BackColor = Color.WhiteSmoke;
                lbl_HangJ.BackColor = Color.WhiteSmoke;
                lbl_HangK.BackColor = Color.WhiteSmoke;
                lbl_HangL.BackColor = Color.WhiteSmoke;
                lbl_HangM.BackColor = Color.WhiteSmoke;
                lbl_HangN.BackColor = Color.WhiteSmoke;
                lbl_HangO.BackColor = Color.WhiteSmoke;
                lbl_HangP.BackColor = Color.WhiteSmoke;
                lbl_HangQ.BackColor = Color.WhiteSmoke;
                lbl_HangR.BackColor = Color.WhiteSmoke;
                lbl_HangS.BackColor = Color.WhiteSmoke;
                lbl_HangT.BackColor = Color.WhiteSmoke;
                lbl_HangU.BackColor = Color.WhiteSmoke;
                lbl_HangV.BackColor = Color.WhiteSmoke;
                lbl_HangW.BackColor = Color.WhiteSmoke;
                lbl_HangX.BackColor = Color.WhiteSmoke;
                lbl_HangY.BackColor = Color.WhiteSmoke;
                lbl_HangZ.BackColor = Color.WhiteSmoke;
            }
        }

        #endregion
    }
}
