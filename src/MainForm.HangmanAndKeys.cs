/*
 * Runs the Hangman round and the form's keyboard handling for a vocabulary trainer.
 * GenerateHangmanGame hides each letter of a word and sets the lives to the number of hidden
 * letters. A guess comes from a letter label click, or from a typed key passed through
 * MainForm_KeyUp and SimKeyHMPress, and goes to EnableHangmanKeys and then CheckHangmanChar, which
 * reveals matching letters or counts a miss. DisplayCurrentHangman then redraws the answer and
 * decides whether the round is won or lost, and CheckHangmanAnswer scores it. These methods share
 * MarkLocationList, CharList, CurHangmanWord and the life, miss and mark counters. The rest of the
 * code imports pipe-separated text files, resets scores, confirms closing, filters numeric input,
 * applies always-on-top and maps keyboard shortcuts in ProcessCmdKey.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace WordFlash
{
    /// <summary>
    /// Description of MainForm.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// With tEnableAll true, every one of the 26 letter labels is enabled and painted
        /// WhiteSmoke for a new round, and tNKey is ignored. Otherwise only the label for tNKey is
        /// darkened and disabled, and the guess is checked. Disabling the label is what stops a
        /// letter being guessed twice, because SimKeyHMPress tests Enabled before it fires a click.
        /// </summary>
        private void EnableHangmanKeys(bool tEnableAll, char tNKey)
        {
            if (tEnableAll)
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

                System.Drawing.Color tmpColor=System.Drawing.Color.WhiteSmoke;
lbl_HangA.BackColor=tmpColor; 
lbl_HangB.BackColor=tmpColor; 
lbl_HangC.BackColor=tmpColor; 
lbl_HangD.BackColor=tmpColor; 
lbl_HangE.BackColor=tmpColor; 
lbl_HangF.BackColor=tmpColor; 
lbl_HangG.BackColor=tmpColor; 
lbl_HangH.BackColor=tmpColor; 
lbl_HangI.BackColor=tmpColor; 
lbl_HangJ.BackColor=tmpColor; 
lbl_HangK.BackColor=tmpColor; 
lbl_HangL.BackColor=tmpColor; 
lbl_HangM.BackColor=tmpColor; 
lbl_HangN.BackColor=tmpColor; 
lbl_HangO.BackColor=tmpColor; 
lbl_HangP.BackColor=tmpColor; 
lbl_HangQ.BackColor=tmpColor; 
lbl_HangR.BackColor=tmpColor; 
lbl_HangS.BackColor=tmpColor;

 lbl_HangT.BackColor=tmpColor;
 lbl_HangU.BackColor=tmpColor;
 lbl_HangV.BackColor=tmpColor;
 lbl_HangW.BackColor=tmpColor;
 lbl_HangX.BackColor=tmpColor;
 lbl_HangY.BackColor=tmpColor;
 lbl_HangZ.BackColor=tmpColor;
 



                // This text stays until CheckHangmanAnswer writes "Correct!" or "Wrong!" at the
                // end of the round.
                lblHang_State.Text = "Waiting.";
                
            }
            else
            {
                // A used key gets the system text colour as its background, so guessed letters
                // show as dark blocks.
                System.Drawing.Color tmpColor = System.Drawing.SystemColors.ControlText;

                // '_' has no label, and characters outside A to Z also fall through the switch
                // without changing any label.
                if (tNKey!='_')
                {
                switch(tNKey)
                    {
		             case 'A':
                        lbl_HangA.BackColor = tmpColor;
                        lbl_HangA.Enabled = false;
			            break;
		             case 'B':
                        lbl_HangB.BackColor = tmpColor;
                        lbl_HangB.Enabled = false;
			            break;
		             case 'C':
                        lbl_HangC.BackColor = tmpColor;
                        lbl_HangC.Enabled = false;
			            break;
		             case 'D':
                        lbl_HangD.BackColor = tmpColor;
                        lbl_HangD.Enabled = false;
			            break;
		             case 'E':
                        lbl_HangE.BackColor = tmpColor;
                        lbl_HangE.Enabled = false;
			            break;
		             case 'F':
                        lbl_HangF.BackColor = tmpColor;
                        lbl_HangF.Enabled = false;
			            break;
		             case 'G':
                        lbl_HangG.BackColor = tmpColor;
                        lbl_HangG.Enabled = false;
			            break;
		             case 'H':
                        lbl_HangH.BackColor = tmpColor;
                        lbl_HangH.Enabled = false;
			            break;
		             case 'I':
                        lbl_HangI.BackColor = tmpColor;
                        lbl_HangI.Enabled = false;
			            break;
		             case 'J':
                        lbl_HangJ.BackColor = tmpColor;
                        lbl_HangJ.Enabled = false;
			            break;
		             case 'K':
                        lbl_HangK.BackColor = tmpColor;
                        lbl_HangK.Enabled = false;
			            break;
		             case 'L':
                        lbl_HangL.BackColor = tmpColor;
                        lbl_HangL.Enabled = false;
			            break;
		             case 'M':
                        lbl_HangM.BackColor = tmpColor;
                        lbl_HangM.Enabled = false;
			            break;
		             case 'N':
                        lbl_HangN.BackColor = tmpColor;
                        lbl_HangN.Enabled = false;
			            break;
		             case 'O':
                        lbl_HangO.BackColor = tmpColor;
                        lbl_HangO.Enabled = false;
			            break;
		             case 'P':
                        lbl_HangP.BackColor = tmpColor;
                        lbl_HangP.Enabled = false;
			            break;
		             case 'Q':
                        lbl_HangQ.BackColor = tmpColor;
                        lbl_HangQ.Enabled = false;
			            break;
		             case 'R':
                        lbl_HangR.BackColor = tmpColor;
                        lbl_HangR.Enabled = false;
			            break;
		             case 'S':
                        lbl_HangS.BackColor = tmpColor;
                        lbl_HangS.Enabled = false;
			            break;
		             case 'T':
                        lbl_HangT.BackColor = tmpColor;
                        lbl_HangT.Enabled = false;
			            break;
		             case 'U':
                        lbl_HangU.BackColor = tmpColor;
                        lbl_HangU.Enabled = false;
			            break;
		             case 'V':
                        lbl_HangV.BackColor = tmpColor;
                        lbl_HangV.Enabled = false;
			            break;
		             case 'W':
                        lbl_HangW.BackColor = tmpColor;
                        lbl_HangW.Enabled = false;
			            break;
		             case 'X':
                        lbl_HangX.BackColor = tmpColor;
                        lbl_HangX.Enabled = false;
			            break;
		             case 'Y':
                        lbl_HangY.BackColor = tmpColor;
                        lbl_HangY.Enabled = false;
			            break;
		             case 'Z':
                        lbl_HangZ.BackColor = tmpColor;
                        lbl_HangZ.Enabled = false;
			            break;		
					}
                }
                // This call sits outside the '_' test, so the guess check runs on every call in
                // this branch, whatever the character.
                CheckHangmanChar(tNKey);	
            }


        }

        /// <summary>
        /// Each letter handler passes its own uppercase letter, which is required because CharList
        /// holds the word in upper case.
        /// </summary>
        private void lbl_HangA_Click(object sender, EventArgs e)
        {
            EnableHangmanKeys(false, 'A');
        }
        private void lbl_HangB_Click(object sender, EventArgs e)
        {
            EnableHangmanKeys(false, 'B');
        }
        private void lbl_HangC_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'C');
        }
        private void lbl_HangD_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'D');
        }
        private void lbl_HangE_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'E');
        }
        private void lbl_HangF_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'F');
        }
        private void lbl_HangG_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'G');
        }
        private void lbl_HangH_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'H');
        }
        private void lbl_HangI_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'I');
        }
        private void lbl_HangJ_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'J');
        }
        private void lbl_HangK_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'K');
        }
        private void lbl_HangL_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'L');
        }
        private void lbl_HangM_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'M');
        }
        private void lbl_HangN_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'N');
        }
        private void lbl_HangO_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'O');
        }
        private void lbl_HangP_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'P');
        }
        private void lbl_HangQ_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'Q');
        }
        private void lbl_HangR_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'R');
        }
        private void lbl_HangS_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'S');
        }
        private void lbl_HangT_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'T');
        }
        private void lbl_HangU_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'U');
        }
        private void lbl_HangV_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'V');
        }
        private void lbl_HangW_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'W');
        }
        private void lbl_HangX_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'X');
        }
        private void lbl_HangY_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'Y');
        }
        private void lbl_HangZ_Click(object sender, EventArgs e)
        {
            
            EnableHangmanKeys(false, 'Z');
        }




        /// <summary>
        /// Sets the mark to 0 (revealed) at every position whose uppercase character equals tChar;
        /// a guess that matches nothing costs one life. Example: for "apple", CharList is
        /// A,P,P,L,E, so guessing 'P' clears marks 1 and 2 and adds no miss, while 'Z' raises
        /// CurHangmanMiss by one. The loop bound assumes CharList and MarkLocationList were both
        /// built from the same word in GenerateHangmanGame.
        /// </summary>
        private void CheckHangmanChar(char tChar)
        {
            bool correctGuess=false;
            for(int i=0;i<MarkLocationList.Length;i++)
            {
                if(CharList[i]==tChar)
                    {
                    MarkLocationList[i] = 0;
                    correctGuess=true;
                    }
            }
            if(!correctGuess)
                CurHangmanMiss+=1;
            // Every guess ends with a redraw, and the redraw is also where a win or a loss is
            // detected.
            DisplayCurrentHangman();
        }


        /// <summary>
        /// Starts a round. Each A to Z letter is marked hidden (1), and any other character, such
        /// as a space, hyphen, digit or accented letter, stays visible (0) and never needs
        /// guessing. Lives equal the number of hidden positions, repeats included: "ice-cream"
        /// hides 8 positions and gives 8 lives, and the hyphen shows from the start.
        /// </summary>
        private void GenerateHangmanGame(string tWord)
        {
            // The keys are re-enabled through the tEnableAll branch, so no guess is checked while
            // the round is being set up.
            EnableHangmanKeys(true, '_');
            MarkLocationList = new int[tWord.Length];
            CurHangmanWord = tWord;
            CurHangmanTotalLife = 0;
            for(int ii=0;ii<tWord.Length;ii++)
                MarkLocationList[ii] = 0;
            
            // Upper-casing lets lowercase letters in the word match the uppercase keys, while
            // CurHangmanWord keeps the original case for display.
            CharList = tWord.ToUpper().ToCharArray();

            for (int dd = 0; dd < tWord.Length; dd++)
            {
                if (CharList[dd] == 'A') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'B') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'C') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'D') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'E') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'F') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'G') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'H') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'I') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'J') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'K') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'L') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'M') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'N') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'O') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'P') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'Q') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'R') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'S') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'T') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'U') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'V') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'W') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'X') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'Y') { MarkLocationList[dd] = 1; }
                else if (CharList[dd] == 'Z') { MarkLocationList[dd] = 1; }
            }

            // Counts the hidden positions; a word with no plain letters gets 0 lives, which
            // DisplayCurrentHangman treats as a full bar.
            for(int i=0;i<tWord.Length;i++)
            {
                if(MarkLocationList[i]==1)
                    CurHangmanTotalLife+=1;
            }
            // Misses must be zeroed before the display call, because the life bar is derived from
            // them.
            CurHangmanMiss = 0;
            DisplayCurrentHangman();


        }




        /// <summary>
        /// Builds the shown answer from CurHangmanWord. Revealed positions print the original
        /// character, hidden ones print the mask chosen on the Options tab ($, *, _ or ?), and
        /// CurHangmanMark counts the hidden positions left. If none of the four mask buttons is
        /// checked, hidden positions add nothing to the string but are still counted.
        /// </summary>
        private void DisplayCurrentHangman()
        {
            string HangmanString = "";

            // The mark count is rebuilt from scratch on every redraw, so it always reflects the
            // current MarkLocationList.
            CurHangmanMark = 0;
            for(int i=0;i<CurHangmanWord.Length;i++)
            {
                
                    if (MarkLocationList[i] == 0)
                    {
                        // A revealed position shows the word's own character, so its original case
                        // is kept even though matching was done in upper case.
                        HangmanString += CurHangmanWord[i];
                    }

                    else if (MarkLocationList[i] == 1)
                    {
                        if (rbHangMaskD.Checked)
                            HangmanString += '$';
                        else if (rbHangMaskS.Checked)
                            HangmanString += '*';
                        else if (rbHangMaskU.Checked)
                            HangmanString += '_';
                        else if (rbHangMaskQ.Checked)
                            HangmanString += '?';

                        CurHangmanMark += 1;

                    }
                


            }


            // The bar runs from 0 to 200 in proportion to lives left; e.g. 5 letters and 2 misses
            // gives (5-2)/5*200 = 120. With no letters at all, TotalLife is 0 and the bar stays
            // full.
            int progBarHangValue = CurHangmanTotalLife == 0 ? 200 : Convert.ToInt16(Convert.ToDouble(CurHangmanTotalLife - CurHangmanMiss) / Convert.ToDouble(CurHangmanTotalLife) * 200);
            
            tbHang_Answer.Text = HangmanString;

            // A value of 0 or less means the misses have reached the lives. For example, 5 lives
            // and 5 misses give (5-5)/5*200 = 0, and the round is scored wrong; in that case the
            // bar keeps its previous value.
            if (progBarHangValue > 0)
            {
                progBarHangLife.Value = progBarHangValue; 
                // Zero masked positions means every letter has been revealed, so the round ends as
                // correct. A word with no letters to mask waits for Next instead, since ending the
                // round while it is being set up would start the same word again.
                if(CurHangmanMark==0 && CurHangmanTotalLife > 0)
                {
                    
                    CheckHangmanAnswer(true);
                     
                }
                  
            }
            else
            {
                // This is the loss path, reached on the redraw where the misses first equal the
                // lives.
                CheckHangmanAnswer(false);
            }
            

        }






        /// <summary>
        /// Scores a finished round. Only the word-first and meaning-first modes record a result and
        /// call ShowHangNext. With show-all selected, neither branch runs, so nothing is scored and
        /// only the two calls at the end happen. When auto advance is on, CurQAAnsWord must be a
        /// key of WordDic, since the indexer is used directly.
        /// </summary>
        private void CheckHangmanAnswer(bool tCorrect)
        {
                if(rbFCWordFirst.Checked)
                {
                    if (tCorrect)
                    {
                        lblHang_State.Text = "Correct!";
                        UpdateQAScoreLabel(true);
                        UpdateDictionary(CurQAAnsWord, true);

                        // With auto advance on, the usage text is written before the pause so it
                        // stays on screen during the pause; ShowHangNext runs only afterwards.
                        if(cbAutoTest.Checked)
                        {
                            DisableHangmanKeys(true);
                            tbHang_Question.Text = @"Usage: " + WordDic[CurQAAnsWord].wSentence;
                            PauseForMilliSeconds(AutoPauseTime);
                        }
                    }
                    else
                    {
                        lblHang_State.Text = "Wrong!";
                        UpdateQAScoreLabel(false);
                        UpdateDictionary(CurQAAnsWord, false);

                        if (cbAutoTest.Checked)
                        {
                            DisableHangmanKeys(true);
                            // After a miss in word-first mode, the answer box shows the meaning;
                            // in meaning-first mode it shows the word instead.
                            tbHang_Answer.Text = @"Answer: " + CurQAAnsMeaning;
                            PauseForMilliSeconds(AutoPauseTime);
                        }
                    }

                    ShowHangNext();
                }
                else if(rbFCMeanFirst.Checked)
                {
                    if (tCorrect)
                    {
                        lblHang_State.Text = "Correct!";
                        UpdateQAScoreLabel(true);
                        UpdateDictionary(CurQAAnsWord, true);

                        if (cbAutoTest.Checked)
                        {
                            DisableHangmanKeys(true);
                            // In meaning-first mode the usage line also carries the sound, in
                            // brackets, before the sentence.
                            tbHang_Question.Text = @"Usage: [" + WordDic[CurQAAnsWord].wSound + "] " + WordDic[CurQAAnsWord].wSentence;
                            PauseForMilliSeconds(AutoPauseTime);
                        }
                    }
                    else
                    {
                        lblHang_State.Text = "Wrong!";
                        UpdateQAScoreLabel(false);
                        UpdateDictionary(CurQAAnsWord, false);
                        if (cbAutoTest.Checked)
                        {
                            DisableHangmanKeys(true);
                            tbHang_Answer.Text = @"Answer: " + CurQAAnsWord;
                            PauseForMilliSeconds(AutoPauseTime);
                        }
                    }
                    ShowHangNext();
                }

            // These two calls run in every mode, including show-all, where nothing else happens.
            DisableHangmanKeys(false);
            UpdateWordList(false);
        }

        /// <summary>
        /// Zeroes both scores of the word in tbWord and keeps its wIndex. The new entry takes its
        /// sound, meaning and sentence from the edit boxes, so any unsaved edits there are stored
        /// as well. A word that is not in WordDic does nothing and shows no message. Ctrl+R in
        /// ProcessCmdKey calls this method too.
        /// </summary>
        private void btnReScore_Click(object sender, System.EventArgs e)
        {
            if (tbWord.Text=="")
            {
                toolStripCurState.ForeColor = Color.Red;
                toolStripCurState.Text = "Please select word to modify.";
                return;
            }
            if (WordDic.ContainsKey(tbWord.Text))
            {
                string message = "Reset test data of selected word?";
                string caption = "Warning!!!";
                MessageBoxButtons btns = MessageBoxButtons.YesNo;
                DialogResult result;

                result = MessageBox.Show(message, caption, btns);

                if (result == DialogResult.Yes)
                {
                    WordContent wContent = new WordContent(tbSound.Text, tbMeaning.Text, tbSentence.Text, 0, 0, WordDic[tbWord.Text].wIndex);
                    WordDic[tbWord.Text] = wContent;
                    ClearTextBox();
                    toolStripCurState.ForeColor = Color.Blue;
                    toolStripCurState.Text = "Selected word test score successfully erased.";

                    UpdateWordList(true);
                }

            }


        }

        /// <summary>
        /// Asks for confirmation on every close of the form, whatever started it; only Yes lets the
        /// close go on.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
                    string message = "Really want to quit this program?";
                    string caption = "Warning!!!";
                    MessageBoxButtons btns = MessageBoxButtons.YesNo;
                    DialogResult result;

                    result = MessageBox.Show(message, caption, btns);

                    if (result == DialogResult.Yes)
                    {
                        return;
                    }

                    //CancelEventArgs cancels the closing event.
                    e.Cancel = true;
        }

        private void cbRepeat_CheckedChanged(object sender, EventArgs e)
        {
            cbRepeatStateCheck();
        }

        /// <summary>
        /// KeyDown and KeyPress share nonNumberEntered. KeyDown fires first for a key and sets the
        /// flag, then KeyPress reads it to drop the character. Digits from either row and Backspace
        /// pass; any other key, or any key with only Shift held, is flagged. Keys such as Delete or
        /// the arrows are flagged too, but they raise no KeyPress, so they still work.
        /// </summary>
        private void tbRepeatNo_KeyDown(object sender, KeyEventArgs e)
        {
            nonNumberEntered = false;
            // Determine whether the keystroke is a number from the top of the keyboard.
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) &&
                // Determine whether the keystroke is a number from the keypad.
                    (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9))
            {
                if (e.KeyCode != Keys.Back)
                {
                    nonNumberEntered = true;
                }
            }
            //If shift key was pressed, it's not a number.
            if (Control.ModifierKeys == Keys.Shift)
            {
                nonNumberEntered = true;
            }
        }

        private void tbRepeatNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nonNumberEntered == true)
            {
                // Stop the character from being entered into the control since it is non-numerical.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copies the checkbox into TopMost and, while microFormOpen is set, onto myMicroFlashCard
        /// as well, so both windows share the same always-on-top state.
        /// </summary>
        private void cbAlwaysOnTopStateCheck()
        {
            if (cbAlwaysOnTop.Checked)
            {
                this.TopMost = true;
                if(microFormOpen)
                    myMicroFlashCard.SetMicroFlashAlwaysOnTop = this.TopMost;
            }
            else
            {
                this.TopMost = false;
                if (microFormOpen)
                    myMicroFlashCard.SetMicroFlashAlwaysOnTop = this.TopMost;
            }
        }

        private void cbAlwaysOnTop_CheckedChanged(object sender, EventArgs e)
        {
            cbAlwaysOnTopStateCheck();
        }

        /// <summary>
        /// Replaces the whole vocabulary with a text file whose lines read
        /// "word|sound|meaning|sentence". Missing trailing fields become empty strings and fields
        /// past the fourth are ignored; for example, "cat|kat|animal" gives an empty sentence. When
        /// a word appears on more than one line, the first line is kept. New entries start with
        /// both scores at zero.
        /// </summary>
        private void menu_ImportTXT_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                open.InitialDirectory = Application.StartupPath;
                open.Filter = "Text files (*.txt)|*.txt";
                open.FilterIndex = 1;

                if (open.ShowDialog() == DialogResult.OK)
                {
                    // The old dictionary is dropped before reading starts, so an exception
                    // part-way through leaves only the lines read so far.
                    WordDic = new Dictionary<string, WordContent>();
                    OPFile = open.FileName;

                    // dIdx counts every line read, including skipped repeats, so stored indexes
                    // can have gaps and TotalDicIndex can exceed WordDic.Count.
                    int dIdx = 0;
                    using (StreamReader sr = new StreamReader(OPFile))
                    {

                        string[] brokenstring;
                        WordContent wContent;

                        while ((ReadLineBuffer = sr.ReadLine()) != null)
                        {

                            brokenstring = ReadLineBuffer.Split('|');
                            if (brokenstring.Length >= 4)
                            {
                                wContent = new WordContent(brokenstring[1], brokenstring[2], brokenstring[3], 0, 0, dIdx);
                                if(!WordDic.ContainsKey(brokenstring[0]))
                                   WordDic.Add(brokenstring[0], wContent);
                            }
                            else if (brokenstring.Length == 3)
                            {
                                wContent = new WordContent(brokenstring[1], brokenstring[2], "", 0, 0, dIdx);
                                if (!WordDic.ContainsKey(brokenstring[0]))
                                WordDic.Add(brokenstring[0], wContent);
                            }
                            else if (brokenstring.Length == 2)
                            {
                                wContent = new WordContent(brokenstring[1], "", "", 0, 0, dIdx);
                                if (!WordDic.ContainsKey(brokenstring[0]))
                                WordDic.Add(brokenstring[0], wContent);
                            }
                            else if (brokenstring.Length == 1)
                            {
                                wContent = new WordContent("", "", "", 0, 0, dIdx);
                                if (!WordDic.ContainsKey(brokenstring[0]))
                                WordDic.Add(brokenstring[0], wContent);

                            }


                            

                            dIdx++;

                        }

                        MaxDBIndex = 0;

                        TotalDicIndex = dIdx;

                        NoTotalProblems = TotalDicIndex;



                    }


                    SVFile = "";
                    menu_Replace.Enabled = false;

                    UpdateWordList(true);

                    
                    toolStripCurState.ForeColor = Color.Blue;
                    toolStripCurState.Text = "File import successful.";
                }

               
            }
            catch (Exception ex)
            {
                
                    // Any failure from the dialog, the read or the list refresh ends up here, with
                    // the full exception text shown to the user.
                    toolStripCurState.ForeColor = Color.Red;
                    toolStripCurState.Text = "Error in file opening. Wrong or broken file format.";
                    MessageBox.Show("Error: " + ex.ToString());
            }
        }

        /// <summary>
        /// Maps a key name to the matching letter label's click, but only while that label is
        /// enabled, so a letter already guessed is ignored just as a click on its disabled label
        /// would be. The click handlers ignore their arguments, which is why null is passed.
        /// </summary>
        private void SimKeyHMPress(string tString)
        {
            switch (tString)
            {
                case "A":
                    if (lbl_HangA.Enabled)
                        lbl_HangA_Click(null, null);
                    break;
                case "B":
                    if (lbl_HangB.Enabled)
                        lbl_HangB_Click(null, null);
                    break;
                case "C":
                    if (lbl_HangC.Enabled)
                        lbl_HangC_Click(null, null);
                    break;
                case "D":
                    if (lbl_HangD.Enabled)
                        lbl_HangD_Click(null, null);
                    break;
                case "E":
                    if (lbl_HangE.Enabled)
                        lbl_HangE_Click(null, null);
                    break;
                case "F":
                    if (lbl_HangF.Enabled)
                        lbl_HangF_Click(null, null);
                    break;
                case "G":
                    if (lbl_HangG.Enabled)
                        lbl_HangG_Click(null, null);
                    break;
                case "H":
                    if (lbl_HangH.Enabled)
                        lbl_HangH_Click(null, null);
                    break;
                case "I":
                    if (lbl_HangI.Enabled)
                        lbl_HangI_Click(null, null);
                    break;
                case "J":
                    if (lbl_HangJ.Enabled)
                        lbl_HangJ_Click(null, null);
                    break;
                case "K":
                    if (lbl_HangK.Enabled)
                        lbl_HangK_Click(null, null);
                    break;
                case "L":
                    if (lbl_HangL.Enabled)
                        lbl_HangL_Click(null, null);
                    break;
                case "M":
                    if (lbl_HangM.Enabled)
                        lbl_HangM_Click(null, null);
                    break;
                case "N":
                    if (lbl_HangN.Enabled)
                        lbl_HangN_Click(null, null);
                    break;
                case "O":
                    if (lbl_HangO.Enabled)
                        lbl_HangO_Click(null, null);
                    break;
                case "P":
                    if (lbl_HangP.Enabled)
                        lbl_HangP_Click(null, null);
                    break;
                case "Q":
                    if (lbl_HangQ.Enabled)
                        lbl_HangQ_Click(null, null);
                    break;
                case "R":
                    if (lbl_HangR.Enabled)
                        lbl_HangR_Click(null, null);
                    break;
                case "S":
                    if (lbl_HangS.Enabled)
                        lbl_HangS_Click(null, null);
                    break;
                case "T":
                    if (lbl_HangT.Enabled)
                        lbl_HangT_Click(null, null);
                    break;
                case "U":
                    if (lbl_HangU.Enabled)
                        lbl_HangU_Click(null, null);
                    break;
                case "V":
                    if (lbl_HangV.Enabled)
                        lbl_HangV_Click(null, null);
                    break;
                case "W":
                    if (lbl_HangW.Enabled)
                        lbl_HangW_Click(null, null);
                    break;
                case "X":
                    if (lbl_HangX.Enabled)
                        lbl_HangX_Click(null, null);
                    break;
                case "Y":
                    if (lbl_HangY.Enabled)
                        lbl_HangY_Click(null, null);
                    break;
                case "Z":
                    if (lbl_HangZ.Enabled)
                        lbl_HangZ_Click(null, null);
                    break;
            }
        }



        /// <summary>
        /// Quiz answers A to E only fire while the matching answer button is enabled.
        /// </summary>
        private void SimKeyQAPress(string tString)
        {
            // Key names other than "A" to "E" fall through and have no effect.
            switch (tString)
            {

                case "A":
                    if (btnQA_A.Enabled)
                        btnQA_A_Click(null, null);
                    break;
                case "B":
                    if (btnQA_B.Enabled)
                        btnQA_B_Click(null, null);
                    break;
                case "C":
                    if (btnQA_C.Enabled)
                        btnQA_C_Click(null, null);
                    break;
                case "D":
                    if (btnQA_D.Enabled)
                        btnQA_D_Click(null, null);
                    break;
                case "E":
                    if (btnQA_E.Enabled)
                        btnQA_E_Click(null, null);
                    break;
            }
        }



        /// <summary>
        /// KeyPreview is set on the form, so this handler sees key releases even when a child
        /// control has focus. Tab index 4 is the Hangman tab and index 3 the Q/A tab, following the
        /// order in which the designer adds the tabs. KeyCode names each letter key by a single
        /// uppercase letter such as "A". Other keys give longer names such as "Space" or "D1",
        /// which match no case.
        /// </summary>
        private void MainForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (tabControlMain.SelectedIndex == 4)
            {
                string tmpKeyString = e.KeyCode.ToString().ToUpper();

                if (tmpKeyString != null)
                {

                    SimKeyHMPress(tmpKeyString);
                }
            }
            else if (tabControlMain.SelectedIndex == 3)
            {
                string tmpKeyString = e.KeyCode.ToString().ToUpper();
                if (tmpKeyString != null)
                {

                    SimKeyQAPress(tmpKeyString);
                }

            }

        }

        /// <summary>
        /// Appends rather than replaces, so repeated calls build up the sound text one symbol at a
        /// time.
        /// </summary>
        public void SetTbSound(string tmpSymbol)
        {
            tbSound.Text += tmpSymbol;
        }

        /// <summary>
        /// 0x100 and 0x104 are the Windows key-down and system key-down messages. Down or Right
        /// moves to the next item on the flash card, Q/A and Hangman tabs (indexes 2, 3 and 4). Up
        /// or Left goes back, but only on the flash card tab. The Ctrl shortcuts work on every tab.
        /// Focus moves to the button before its handler runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == 0x100 || msg.Msg == 0x0104)
                switch (keyData)
                {
                    case (Keys.Down):
                        if (tabControlMain.SelectedIndex == 2)
                        {
                            btnFCNext.Focus();
                            btnFCNext_Click(null, null);
                        }
                        else if (tabControlMain.SelectedIndex == 3)
                        {
                            btnQANext.Focus();
                            btnQANext_Click(null, null);
                        }
                        else if (tabControlMain.SelectedIndex == 4)
                        {
                            btnHangNext.Focus();
                            btnHangNext_Click(null, null);
                        }
                        break;
                    case (Keys.Right):
                        if (tabControlMain.SelectedIndex == 2)
                        {
                            btnFCNext.Focus();
                            btnFCNext_Click(null, null);
                        }
                        else if (tabControlMain.SelectedIndex == 3)
                        {
                            btnQANext.Focus();
                            btnQANext_Click(null, null);
                        }
                        else if (tabControlMain.SelectedIndex == 4)
                        {
                            btnHangNext.Focus();
                            btnHangNext_Click(null, null);
                        }
                        break;
                    case (Keys.Up):
                        if (tabControlMain.SelectedIndex == 2)
                        {
                            btnFCPrevious.Focus();
                            btnFCPrevious_Click(null, null);
                        }
                        break;

                    case (Keys.Left):
                        if (tabControlMain.SelectedIndex == 2)
                        {
                            btnFCPrevious.Focus();
                            btnFCPrevious_Click(null, null);
                        }
                        break;
                    case (Keys.Control | Keys.F):
                        btnFind_Click(null, null);
                        break;
                    case (Keys.Control | Keys.R):
                        btnReScore_Click(null, null);
                        break;
                    case (Keys.Control | Keys.I):
                        btnSave_Click(null, null);
                        break;
                    case (Keys.Control | Keys.E):
                        btnClear_Click(null, null);
                        break;
                    case (Keys.Control | Keys.D):
                        btnDelete_Click(null, null);
                        break;
                }

            // The key is always passed to the base handler afterwards and its result returned, so
            // this method never marks a key as handled on its own.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void lblSound_Click(object sender, EventArgs e)
        {
            // Each click opens another modeless phonetics window and hands it this form.
            PhoneticsDlg phoneDlg = new PhoneticsDlg(this);
            
            phoneDlg.Show();
        }

        /// <summary>
        /// Selects the tab with index tIdx.
        /// </summary>
        public void setIndexTabControlMain(int tIdx)
        {
            tabControlMain.SelectedIndex = tIdx;
        }


        /// <summary>
        /// Wired to all four opacity buttons. CheckedChanged fires both for the button turning off
        /// and for the one turning on, so CheckOpacity runs twice for each choice.
        /// </summary>
        private void rbOpacityChanged(object sender, EventArgs e)
        {
            CheckOpacity();
        }

        
    }
}
