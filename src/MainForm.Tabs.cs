/*
 * Runs the main form's tab pages: it keeps the vocabulary in WordDic and the WordList grid, steps
 * through flash cards, applies the chosen fonts, colors and opacity, and starts the Q/A and
 * Hangman tests. A tab switch runs SortWordList, which re-reads the count, repeat and pause boxes
 * into NoTotalProblems, NoRepeat and AutoPauseTime and then calls CheckQATestEnv, so these fields
 * are current before a tab's start method runs. ShowFCNext and ShowFCPrevious move the cards and
 * are called from the buttons and from the WFTimer tick. In word-first and meaning-first modes a
 * card takes two calls, tracked by the ShowFCMWord and ShowFCWMeaning flag pairs, before
 * CurFCIndex moves. When the micro flash card option is checked, the same card text, title, color
 * and opacity are copied to a MicroFlashCard form while the main form is hidden.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace WordFlash
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Shows one step of a word-first card for row tCurIndex, or for RandIndex in random order,
        /// and moves CurFCIndex after the second step. The first call, with both ShowFCMWord flags
        /// false, sets ShowFCMWord1 and fills word and sound. The next call sets ShowFCMWord2,
        /// fills word, sound, meaning and sentence, then clears both flags and advances. tForward
        /// only sets the direction of that move in non-random order.
        /// </summary>
        private void ShowWordFCWordFirst(int tCurIndex, bool tForward)
        {
            // we have to check microForm sheet before start Flash Card test
            microFormOpen = false;
            // Scans every open form, so microFormOpen is false again once the user has closed the
            // MicroFlashCard.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is MicroFlashCard)
                {
                    // the MicroFlashCard sheet is already openned.
                    microFormOpen = true;
                }
            }


            // A new MicroFlashCard is made only when the option is checked and none is open, so
            // later calls reuse the open one. It starts with this form's card back color, TopMost
            // and Opacity.
            if (cbMicroFlash.Checked == true && microFormOpen == false)
            {
                microFormOpen = true;
                // open MicroFlashCard sheet and show the cards on LargeFlashCard sheet.
                myMicroFlashCard = new MicroFlashCard(this);

                myMicroFlashCard.SetMicroFlashBackColor = FCBackColor;
                myMicroFlashCard.SetMicroFlashAlwaysOnTop = TopMost;
                myMicroFlashCard.SetMicroFlashOpacity = Opacity;

                // call the MicroFlash Card
                myMicroFlashCard.Show();

                // hide the main sheet
                // this.Close() will completely removed this form from memory
                this.Hide();
            }


            // Clearing the meaning-first flags means a mode switch in the middle of a card starts
            // the other mode from its first step.
            ShowFCWMeaning1 = false;
            ShowFCWMeaning2 = false;
            ClearFC();
            // Step machine: (false, false) goes to (true, false), and (true, false) goes to (true,
            // true). The (true, true) state never reaches this test, because the end of the method
            // resets both flags.
            if (ShowFCMWord1 == false && ShowFCMWord2 == false)
            {
                ShowFCMWord1 = true;
            }
            else if (ShowFCMWord1 == true && ShowFCMWord2 == false)
            {
                ShowFCMWord2 = true;
            }

            // pause every time with a word at the front
            if (ShowFCMWord1 == true)
            {

                // In random order the row comes from RandIndex, chosen when the previous card
                // finished; tCurIndex is then only used for the progress count and title.
                if(rbRandomOrder.Checked)
                {
                    lblFCWord.Text = WordList.Rows[RandIndex].Cells[0].FormattedValue.ToString();
                    lblFCSound.Text = WordList.Rows[RandIndex].Cells[1].FormattedValue.ToString();
                    
                    // The micro card gets the same fonts, colors and text as the labels just
                    // filled.
                    if(microFormOpen == true)
                    {
                        myMicroFlashCard.SetRtbFCWord(lblFCWord.Font,
                                lblFCWord.ForeColor,
                                lblFCWord.Text,
                                lblFCSound.Font,
                                lblFCSound.ForeColor,
                                lblFCSound.Text);
                    }
                }
                else
                {
                    lblFCWord.Text = WordList.Rows[tCurIndex].Cells[0].FormattedValue.ToString();
                    lblFCSound.Text = WordList.Rows[tCurIndex].Cells[1].FormattedValue.ToString();
                        
                    if(microFormOpen == true)
                    {
                        myMicroFlashCard.SetRtbFCWord(  lblFCWord.Font,
                                lblFCWord.ForeColor,
                                lblFCWord.Text,
                                lblFCSound.Font,
                                lblFCSound.ForeColor,
                                lblFCSound.Text);
                    }
                }
            } // endif(ShowFCMWord1 == true)

            // pause again with the meaning of the word
            if (ShowFCMWord2 == true)
            {
                // Columns 2 and 3 hold the meaning and the sentence, and in this mode they are
                // filled only in the second step.
                if(rbRandomOrder.Checked)
                {
                    tbFCMeaning.Text = WordList.Rows[RandIndex].Cells[2].FormattedValue.ToString();
                    tbFCSentence.Text = WordList.Rows[RandIndex].Cells[3].FormattedValue.ToString();
                    
                    
                    if(microFormOpen == true)
                    {
                        myMicroFlashCard.SetRtbFCMeaning(  tbFCMeaning.Font,
                                    tbFCMeaning.ForeColor,
                                    tbFCMeaning.Text);
                    }
                }
                else
                {
                    tbFCMeaning.Text = WordList.Rows[tCurIndex].Cells[2].FormattedValue.ToString();
                    tbFCSentence.Text = WordList.Rows[tCurIndex].Cells[3].FormattedValue.ToString();

                    if(microFormOpen == true)
                    {
                        myMicroFlashCard.SetRtbFCMeaning(  tbFCMeaning.Font,
                                tbFCMeaning.ForeColor,
                                tbFCMeaning.Text);
                    }
                }
            } // endif(ShowFCMWord2 == true)

            // Progress runs on a 0 to 200 scale, and Convert.ToInt16 rounds the result. Example:
            // index 4 of 10 problems gives 5 / 10 * 200 = 100.
            progressBarFC.Value = System.Convert.ToInt16((System.Convert.ToDouble(tCurIndex + 1) / System.Convert.ToDouble(NoTotalProblems) * 200));
            
            if(microFormOpen == true)
            {
                // Shows the one-based card number over the problem count, e.g. "5 / 10".
                myMicroFlashCard.SetMicroFlashTitle = (tCurIndex + 1).ToString() + " / " + NoTotalProblems;
            }
            
            // if this is the end of testing for one word, Move to the next or previous word
            if (ShowFCMWord1 == true && ShowFCMWord2 == true)
            {
                if(rbRandomOrder.Checked) // Random Order
                {
                    // Without repeat the card always advances. With repeat it advances only when
                    // RepeatThis(false) returns true; otherwise the same row is shown again over
                    // the next two calls.
                    if((cbRepeat.Checked == false) || (cbRepeat.Checked == true && RepeatThis(false) == true))
                    {
                        // Picks any row from 0 to TotalDicIndex - 1 of the whole list, not only
                        // the first NoTotalProblems. CurFCIndex still counts cards for the
                        // progress bar and the title.
                        RandIndex = GenerateRandomTest((TotalDicIndex-1));
                        CurFCIndex++;
                    }
                }

                // Resetting both flags makes the next call begin a new card at step one.
                ShowFCMWord1 = false;
                ShowFCMWord2 = false;

                if (!rbRandomOrder.Checked) // NOT Random Order
                {
                    if((cbRepeat.Checked == false) || (cbRepeat.Checked == true && RepeatThis(false) == true))
                    {
                        // Moving back past 0 leaves CurFCIndex at -1, and ShowFCPrevious turns
                        // that into the last index on its next call; moving past the end is reset
                        // to 0 by ShowFCNext.
                        if(tForward == true) // move forward
                        {
                            CurFCIndex++;
                        }
                        else // move backward
                        {
                            CurFCIndex--;
                        }
                    }
                }
            }
        }
     
        /// <summary>
        /// Mirrors ShowWordFCWordFirst with the meaning shown first. Step one fills only the
        /// meaning. Step two fills the word, sound and sentence beside it, then the ShowFCWMeaning
        /// flags reset and CurFCIndex moves.
        /// </summary>
        private void ShowWordFCMeanFirst(int tCurIndex, bool tForward)
        {
            // we have to check microForm sheet before start Flash Card test
            microFormOpen = false;
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is MicroFlashCard)
                {
                    // the MicroFlashCard sheet is already openned.
                    microFormOpen = true;
                }
            }


            if (cbMicroFlash.Checked == true && microFormOpen == false)
            {
                microFormOpen = true;
                // open MicroFlashCard sheet and show the cards on LargeFlashCard sheet.
                myMicroFlashCard = new MicroFlashCard(this);

                myMicroFlashCard.SetMicroFlashBackColor = FCBackColor;
                myMicroFlashCard.SetMicroFlashAlwaysOnTop = TopMost;
                myMicroFlashCard.SetMicroFlashOpacity = Opacity;

                // call the MicroFlash Card
                myMicroFlashCard.Show();
                
                // hide the main sheet
                // this.Close() will completely removed this form from memory
                this.Hide();
            }


            // Clearing the word-first flags makes that mode start afresh if the user switches
            // modes between steps.
            ShowFCMWord1 = false;
            ShowFCMWord2 = false;
            ClearFC();
            if (ShowFCWMeaning1 == false && ShowFCWMeaning2 == false)
            {
                ShowFCWMeaning1 = true;
            }
            else if (ShowFCWMeaning1 == true && ShowFCWMeaning2 == false)
            {
                ShowFCWMeaning2 = true;
            }

            // pause every time with a meaning at the front
            if (ShowFCWMeaning1 == true)
            {
                // In step one only the meaning goes out; the sentence is held back until step two.
                if(rbRandomOrder.Checked)
                {
                    tbFCMeaning.Text = WordList.Rows[RandIndex].Cells[2].FormattedValue.ToString();
                        
                    if(microFormOpen == true)
                    {
                        myMicroFlashCard.SetRtbFCMeaning(  tbFCMeaning.Font,
                                    tbFCMeaning.ForeColor,
                                    tbFCMeaning.Text);
                        
                    }
                }
                else
                {
                    tbFCMeaning.Text = WordList.Rows[tCurIndex].Cells[2].FormattedValue.ToString();
                    
                    if(microFormOpen == true)
                    {
                        myMicroFlashCard.SetRtbFCMeaning(  tbFCMeaning.Font,
                                    tbFCMeaning.ForeColor,
                                    tbFCMeaning.Text);
                    }
                }
            } // endif(ShowFCWMeaning1 == true)

            // pause again with the word itself
            if (ShowFCWMeaning2 == true)
            {
                // Step two adds word, sound and sentence. The meaning is written again above
                // because ShowFCWMeaning1 is still true.
                if(rbRandomOrder.Checked)
                {
                    lblFCWord.Text = WordList.Rows[RandIndex].Cells[0].FormattedValue.ToString();
                    lblFCSound.Text = WordList.Rows[RandIndex].Cells[1].FormattedValue.ToString();
                    tbFCSentence.Text = WordList.Rows[RandIndex].Cells[3].FormattedValue.ToString();
                    
                    if(microFormOpen == true)
                    {
                        myMicroFlashCard.SetRtbFCWord(  lblFCWord.Font,
                                lblFCWord.ForeColor,
                                lblFCWord.Text,
                                lblFCSound.Font,
                                lblFCSound.ForeColor,
                                lblFCSound.Text);
                    }
                }
                else
                {
                    lblFCWord.Text = WordList.Rows[tCurIndex].Cells[0].FormattedValue.ToString();
                    lblFCSound.Text = WordList.Rows[tCurIndex].Cells[1].FormattedValue.ToString();
                    tbFCSentence.Text = WordList.Rows[tCurIndex].Cells[3].FormattedValue.ToString();

                    if(microFormOpen == true)
                    {
                        myMicroFlashCard.SetRtbFCWord(  lblFCWord.Font,
                                lblFCWord.ForeColor,
                                lblFCWord.Text,
                                lblFCSound.Font,
                                lblFCSound.ForeColor,
                                lblFCSound.Text);
                    }
                }
            } // endif(ShowFCWMeaning2 == true)

            // Uses the same 0 to 200 progress scale as the word-first card.
            progressBarFC.Value = System.Convert.ToInt16((System.Convert.ToDouble(tCurIndex + 1) / System.Convert.ToDouble(NoTotalProblems) * 200));

            if(microFormOpen == true)
            {
                myMicroFlashCard.SetMicroFlashTitle = (tCurIndex + 1).ToString() + " / " + NoTotalProblems;
            }
            
            // if this is the end of testing for one word, Move to the next or previous word
            if (ShowFCWMeaning1 == true && ShowFCWMeaning2 == true)
            {
                if(rbRandomOrder.Checked)
                {
                    if((cbRepeat.Checked == false) || (cbRepeat.Checked == true && RepeatThis(false) == true))
                    {
                        // Picks a random next row from the whole list, as in word-first mode.
                        RandIndex = GenerateRandomTest((TotalDicIndex-1));
                        CurFCIndex++; 
                    }
                }

                ShowFCWMeaning1 = false;
                ShowFCWMeaning2 = false;

                if (!rbRandomOrder.Checked)
                {
                    if((cbRepeat.Checked == false) || (cbRepeat.Checked == true && RepeatThis(false) == true))
                    {
                        if(tForward == true) // move forward
                        {
                            CurFCIndex++;
                        }
                        else // move backward
                        {
                            CurFCIndex--;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps the four opacity radio buttons to 1.0, 0.8, 0.6 or 0.4, applied to this form and,
        /// if one is open, to the micro card. With none checked, Opacity keeps its value.
        /// </summary>
        private void CheckOpacity()
        {
            if (rbOpac100.Checked == true)
            {
                Opacity = 1.0;

                if(microFormOpen == true)
                {
                    myMicroFlashCard.SetMicroFlashOpacity = Opacity;
                }
            }
            else if (rbOpac80.Checked == true)
            {
                Opacity = 0.8;


                if(microFormOpen == true)
                {
                    myMicroFlashCard.SetMicroFlashOpacity = Opacity;
                }
            }
            else if (rbOpac60.Checked == true)
            {
                Opacity = 0.6;

                if(microFormOpen == true)
                {
                    myMicroFlashCard.SetMicroFlashOpacity = Opacity;
                }
            }
            else if (rbOpac40.Checked == true)
            {
                Opacity = 0.4;

                if(microFormOpen == true)
                {
                    myMicroFlashCard.SetMicroFlashOpacity = Opacity;
                }
            }
        }

        // Check the formatting parameter's setting when the page is changed
        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab switch resets the status to a black "Ready." before the tab's own messages.
            toolStripCurState.ForeColor = System.Drawing.Color.Black;
            toolStripCurState.Text = "Ready.";
                
            // Sorting also refreshes NoTotalProblems, NoRepeat, AutoPauseTime, NoQAExample and
            // QAScoreGoal from their boxes, so the exercise started below sees the current
            // options.
            SortWordList();
            cbAllTestStateCheck();
            
            CheckQATestEnv();

            // Tab indices 0 to 4 are Vocabulary, Option, Flash Card, Q/A and Hangman. Entering
            // Flash Card, Q/A or Hangman starts that exercise at once.
            if (tabControlMain.SelectedIndex == 0) // Vocabulary Tab
            {
                toolStripGuide.Text = ":: Construct your own vocabulary list.";
                UpdateWordList(true);
            }
            else if (tabControlMain.SelectedIndex == 1) // Option Tab
            {
                toolStripGuide.Text = ":: Change options.";
            }
            else if (tabControlMain.SelectedIndex == 2)     // Flash Card Tab
            {
                toolStripGuide.Text = ":: Just memorize it.";
                
                btnFCNext.Focus();
                StartFlashCard();
            }
            else if (tabControlMain.SelectedIndex == 3) // Q/A Tab
            {
                btnQANext.Focus();
                CheckQAOptions();
            }
            else if (tabControlMain.SelectedIndex == 4) // Hangman Tab
            {
                btnHangNext.Focus();
                CheckHangmanOptions();
            }
        }

        /// <summary>
        /// The Q/A test runs only in word-first or meaning-first mode; in show-all mode the user is
        /// sent to the Option tab and no test starts.
        /// </summary>
        private void CheckQAOptions()
        {
            toolStripGuide.Text = ":: Test your knowledge.";
            
            if (rbFCModeShowAll.Checked == true)
            {
                // SelectTab changes the selected index, which raises SelectedIndexChanged again,
                // so the Option tab branch runs and sets its own guide text.
                tabControlMain.SelectTab(tab_Option);
                return;
            }
            else
            {
                toolStripCurState.ForeColor = System.Drawing.Color.Green;
                toolStripCurState.Text = "Ready.";

                StartQATest();
            }
        }

        /// <summary>
        /// Applies the same rule as CheckQAOptions to the Hangman test.
        /// </summary>
        private void CheckHangmanOptions()
        {
            toolStripGuide.Text = ":: Spell Check Time.";
            if (rbFCModeShowAll.Checked == true)
            {
                tabControlMain.SelectTab(tab_Option);
                return;
            }
            else
            {
                toolStripCurState.ForeColor = System.Drawing.Color.Green;
                toolStripCurState.Text = "Ready.";

                StartHangman();
            }
        }

        /// <summary>
        /// Fills the Hangman boxes with a fixed sample question and answer.
        /// </summary>
        private void ResetHangmanWindow()
        {
            tbHang_Question.Text = "Q1: What is the name of this program?";
            tbHang_Answer.Text = "WordFlash 2008";
        }

        /// <summary>
        /// Fills the question and the five answer boxes with a fixed sample set.
        /// </summary>
        private void ResetQAWindow()
        {
            tbQA_Question.Text = "Q1: What is the name of this program?";
            tbQA_Answer1.Text = "WordFlash 2008";
            tbQA_Answer2.Text = "WordBuster 2007";
            tbQA_Answer3.Text = "FlashCard 2008";
            tbQA_Answer4.Text = "ThereisNoSuchWord 2008";
            tbQA_Answer5.Text = "WhatisThisWord 2009";
        }

        //  VOCABULARY TAB
        private void WordList_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads the selected cells in column order: 0 word, 1 sound, 2 meaning, 3 sentence, 4
            // right count, 5 wrong count and 7 index. Column 6 is not read.
            tbWord.Text = WordList.SelectedCells[0].FormattedValue.ToString();
            tbSound.Text = WordList.SelectedCells[1].FormattedValue.ToString();
            tbMeaning.Text = WordList.SelectedCells[2].FormattedValue.ToString();
            tbSentence.Text = WordList.SelectedCells[3].FormattedValue.ToString();

            // Convert.ToInt16 throws if a cell's text is not a number in the Int16 range.
            CurRight = System.Convert.ToInt16(WordList.SelectedCells[4].FormattedValue.ToString());
            CurWrong = System.Convert.ToInt16(WordList.SelectedCells[5].FormattedValue.ToString());
            CurDBIndex = System.Convert.ToInt16(WordList.SelectedCells[7].FormattedValue.ToString());
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty word is rejected with a red status, and nothing is stored.
            if (tbWord.Text == "")
            {
                toolStripCurState.ForeColor = System.Drawing.Color.Red;
                toolStripCurState.Text = "Please enter word to add.";
            }
            else if(WordDic.ContainsKey(tbWord.Text) == false)
            {
                // A new word starts with 0 right, 0 wrong and MaxDBIndex as its index. The boxes
                // are then cleared and the list is updated.
                WordContent myWord = new WordContent(tbSound.Text, tbMeaning.Text, tbSentence.Text, 0, 0, MaxDBIndex);
                WordDic.Add(tbWord.Text, myWord);

                ClearTextBox();

                toolStripCurState.ForeColor = System.Drawing.Color.Blue;
                toolStripCurState.Text = "New word successfully added.";

                UpdateWordList(true);
            }
            else // There is duplicate word
            {
                string message = "Duplicate word already exists, want to replace it?";
                string caption = "Warning!!!";
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                if(result == System.Windows.Forms.DialogResult.Yes)
                {
                    // Replacing keeps the stored right count, wrong count and index, so only
                    // sound, meaning and sentence change. Answering No leaves both the entry and
                    // the boxes as they were.
                    WordContent myWord = new WordContent(tbSound.Text, tbMeaning.Text, tbSentence.Text, WordDic[tbWord.Text].wRight, WordDic[tbWord.Text].wWrong, WordDic[tbWord.Text].wIndex);
                    WordDic[tbWord.Text] = myWord;

                    ClearTextBox();
                    
                    toolStripCurState.ForeColor = System.Drawing.Color.Blue;
                    toolStripCurState.Text = "Selected word successfully modified.";

                    UpdateWordList(true);
                }
            }
            // Focus returns to the word box on every path, ready for the next entry.
            tbWord.Focus();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearTextBox();
            tbWord.Focus();
        }
        
        private void btnDelete_Click(object sender, EventArgs e)
        {
            WordContent curWC;
            // Only a word that exists as a WordDic key can be deleted. An empty box or an unknown
            // word gives a red status instead.
            if (tbWord.Text != "" && WordDic.TryGetValue(tbWord.Text, out curWC))
            {
                // show the confirmation dialog
                string message = "Want to delete selected word from the list?";
                string caption = "Warning!!!";
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult result;

                // display the message box
                result = MessageBox.Show(message, caption, buttons);

                // if the user clicked YES, then delete the row.
                if( result == System.Windows.Forms.DialogResult.Yes )
                {
                    WordDic.Remove(tbWord.Text);
                    UpdateWordList(true);

                    toolStripCurState.ForeColor = System.Drawing.Color.Blue;
                    toolStripCurState.Text = "Selected word successfully deleted.";
                }
                // The boxes are cleared whether or not the user said yes.
                ClearTextBox();
            }
            else
            {
                toolStripCurState.ForeColor = System.Drawing.Color.Red;
                toolStripCurState.Text = "Please select word to delete.";
            }
        }

        //  FLASH CARD TAB
        private void btnFCPrevious_Click(object sender, EventArgs e)
        {
            ShowFCPrevious();
        }

        /// <summary>
        /// Advances the card shown on the Flash Card tab and does nothing when the list is empty.
        /// </summary>
        public void ShowFCNext()
        {
            if (TotalDicIndex <= 0)
            {
                return;
            }

            // Show-all mode moves first and then shows, wrapping at the end. With 5 problems,
            // index 4 becomes 5 and wraps to 0.
            if (rbFCModeShowAll.Checked)
            {
                CurFCIndex++;
                if (CurFCIndex < NoTotalProblems)
                {
                    ShowWordFC(CurFCIndex);
                }
                else
                {
                    CurFCIndex = 0;
                    ShowWordFC(CurFCIndex);
                }
                
            }
            else if (rbFCWordFirst.Checked)
            {
                // The two-step modes do not move the index here, because ShowWordFCWordFirst and
                // ShowWordFCMeanFirst move it after a card's second step. An index left out of
                // range, e.g. 5 of 5, restarts at 0.
                if (CurFCIndex < NoTotalProblems && CurFCIndex >= 0)
                {
                    ShowWordFCWordFirst(CurFCIndex, true);
                }
                else
                {
                    CurFCIndex = 0;
                    ShowWordFCWordFirst(CurFCIndex, true);
                }
            }
            else if (rbFCMeanFirst.Checked)
            {
                if (CurFCIndex < NoTotalProblems && CurFCIndex >= 0)
                {
                    ShowWordFCMeanFirst(CurFCIndex, true);
                }
                else
                {
                    CurFCIndex = 0;
                    ShowWordFCMeanFirst(CurFCIndex, true);
                }
            }
        } // end of showFCNext()

        /// <summary>
        /// Steps back through the cards in the same modes as ShowFCNext, wrapping to the last
        /// problem.
        /// </summary>
        public void ShowFCPrevious()
        {
            // As in ShowFCNext, an empty list has no row to wrap to.
            if (TotalDicIndex <= 0)
            {
                return;
            }

            if (rbFCModeShowAll.Checked)
            {
                // With 5 problems, index 0 becomes -1 and wraps to 4.
                CurFCIndex--;
                if (CurFCIndex < NoTotalProblems && CurFCIndex >= 0)
                {
                    ShowWordFC(CurFCIndex);
                }
                else
                {
                    CurFCIndex = (NoTotalProblems - 1);
                    ShowWordFC(CurFCIndex);
                }
            }
            else if (rbFCWordFirst.Checked)
            {
                // Passing false makes the two-step card decrement CurFCIndex when it finishes. An
                // index of -1, or one past the count, wraps to NoTotalProblems - 1.
                if (CurFCIndex < NoTotalProblems && CurFCIndex >= 0)
                {
                    ShowWordFCWordFirst(CurFCIndex, false);
                }
                else
                {
                    CurFCIndex = (NoTotalProblems - 1);
                    ShowWordFCWordFirst(CurFCIndex, false);
                }
            }
            else if (rbFCMeanFirst.Checked)
            {
                if (CurFCIndex < NoTotalProblems && CurFCIndex >= 0)
                {
                    ShowWordFCMeanFirst(CurFCIndex, false);
                }
                else
                {
                    CurFCIndex = (NoTotalProblems - 1);
                    ShowWordFCMeanFirst(CurFCIndex, false);
                }
            }
        } // end of showFCPrevious()

        private void btnFCNext_Click(object sender, EventArgs e)
        {
            ShowFCNext();
        }

        /// <summary>
        /// Fills the boxes as WordList_CellContentDoubleClick does, but for a double-click anywhere
        /// in a cell.
        /// </summary>
        private void WordList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tbWord.Text = WordList.SelectedCells[0].FormattedValue.ToString();
            tbSound.Text = WordList.SelectedCells[1].FormattedValue.ToString();
            tbMeaning.Text = WordList.SelectedCells[2].FormattedValue.ToString();
            tbSentence.Text = WordList.SelectedCells[3].FormattedValue.ToString();
            
            CurRight = System.Convert.ToInt16(WordList.SelectedCells[4].FormattedValue.ToString());
            CurWrong = System.Convert.ToInt16(WordList.SelectedCells[5].FormattedValue.ToString());
            CurDBIndex = System.Convert.ToInt16(WordList.SelectedCells[7].FormattedValue.ToString());

        }
        
        /// <summary>
        /// Looks up the find box text as an exact WordDic key and copies the entry into the edit
        /// boxes, where btnSave or btnDelete can act on it. CurRight, CurWrong and CurDBIndex are
        /// not changed. On a miss the edit boxes are cleared.
        /// </summary>
        private void FindWord()
        {
            WordContent curWC;
            if (tbFind.Text != "" && WordDic.TryGetValue(tbFind.Text, out curWC))
            {
                tbWord.Text = tbFind.Text;
                tbSound.Text    = curWC.wSound;
                tbMeaning.Text  = curWC.wMeaning;
                tbSentence.Text = curWC.wSentence;
                
                toolStripCurState.ForeColor = System.Drawing.Color.Blue;
                toolStripCurState.Text = "Word search complete.";
            }
            else
            {
                ClearTextBox();
                
                toolStripCurState.ForeColor = System.Drawing.Color.Red;
                toolStripCurState.Text = "No match.";
            }
        }
        private void btnFind_Click(object sender, EventArgs e)
        {
            FindWord();
        }

        /// <summary>
        /// Sorts the grid by the chosen order: column 0 for A to Z and Z to A, column 7 for recent
        /// or oldest update, and column 6 for low or high score. Random order leaves the grid
        /// unsorted, and the cards then pick rows through GenerateRandomTest.
        /// </summary>
        private void SortWordList()
        {
            if (rbAToZ.Checked == true) // Alphabetical order
            {
                WordList.Sort(WordList.Columns[0], ListSortDirection.Ascending);
            }
            else if (rbZToA.Checked == true) // Alphabetical order
            {
                WordList.Sort(WordList.Columns[0], ListSortDirection.Descending);
            }
            else if (rbRecentOrder.Checked == true) // Recent update order
            {
                WordList.Sort(WordList.Columns[7],ListSortDirection.Descending);
            }
            else if (rbOldestScoreOrder.Checked == true) // Oldest update order
            {
                WordList.Sort(WordList.Columns[7],ListSortDirection.Ascending);
            }
            else if (rbLowScoreOrder.Checked == true) // Low Score order
            {
                 WordList.Sort(WordList.Columns[6],ListSortDirection.Ascending);
            }
            else if (rbHighScoreOrder.Checked == true) // High Score order
            {
                WordList.Sort(WordList.Columns[6],ListSortDirection.Descending);
            }
            else if (rbRandomOrder.Checked == true)
            {
            
            }

            // Every sort also re-reads the count, pause, repeat and Q/A boxes, which is why the
            // tab handler and both test starts call it first.
            cbAllTestStateCheck();
            cbAutoTestStateCheck();
            cbRepeatStateCheck();

            CheckQATestEnv();
        }

        /// <summary>
        /// Sets NoTotalProblems from the count box, or to the whole list when all-test is checked,
        /// and keeps it within 1 to TotalDicIndex. Example with 30 words: an entry of 50 or 0
        /// becomes 30, and -12 becomes 12.
        /// </summary>
        private void cbAllTestStateCheck()
        {
            if(cbAllTest.Checked == true)
            {
                tbNoProblems.Text = TotalDicIndex.ToString();
                tbNoProblems.Enabled = false;
            }
            else
            {
                tbNoProblems.Enabled = true;
            }
            
            if(tbNoProblems.Text != null)
            {
                // Text that is not a number, or lies outside the Int16 range, counts as 0, and
                // Math.Abs throws on Int16.MinValue. A count of 0 or more than the list size falls
                // back to the whole list.
                NoTotalProblems = System.Int16.TryParse(tbNoProblems.Text, out short tNoProblems) ? System.Math.Abs(tNoProblems) : 0;
                if(NoTotalProblems > TotalDicIndex || NoTotalProblems <= 0)
                {
                    NoTotalProblems = TotalDicIndex;
                    tbNoProblems.Text = TotalDicIndex.ToString();
                }
            }
        }
        
        /// <summary>
        /// Sets NoRepeat from the repeat box. Unchecking repeat forces 0 and disables the box.
        /// </summary>
        private void cbRepeatStateCheck()
        {
            if(cbRepeat.Checked == false)
            {
                tbRepeatNo.Text = "0";
                tbRepeatNo.Enabled = false;
            }
            else
            {
                tbRepeatNo.Enabled = true;
            }
            
            if(tbRepeatNo.Text != null)
            {
                // Math.Abs turns a negative entry into its positive value. Text that is not a
                // number counts as 0.
                NoRepeat = System.Int16.TryParse(tbRepeatNo.Text, out short tNoRepeat) ? System.Math.Abs(tNoRepeat) : 0;
                if(NoRepeat < 0)
                {
                    NoRepeat = 0;
                    tbRepeatNo.Text = "0";
                }
            }
        }
        /// <summary>
        /// Starts or stops WFTimer along with the auto-test box, and reads AutoPauseTime from the
        /// pause box. When unchecked, the box shows the stored pause time and is disabled.
        /// </summary>
        private void cbAutoTestStateCheck()
        {
            if(cbAutoTest.Checked == false)
            {
                tbPauseTime.Text = AutoPauseTime.ToString();
                tbPauseTime.Enabled = false;
                if(WFTimer.Enabled == true)
                {
                    WFTimer.Enabled = false;
                }
            }
            else
            {
                tbPauseTime.Enabled = true;
                // Calling Stop then Start on a running timer restarts its countdown from a full
                // interval.
                if(WFTimer.Enabled == false)
                {
                    WFTimer.Enabled = true;
                }
                else
                {
                    WFTimer.Stop();
                    WFTimer.Start();
                }
            }
            
            if(tbPauseTime.Text != null)
            {
                // The pause is in milliseconds. A value of 0, or text that is not a number in the
                // Int16 range, falls back to 5000, which is 5 seconds.
                AutoPauseTime = System.Int16.TryParse(tbPauseTime.Text, out short tPauseTime) ? System.Math.Abs(tPauseTime) : 0;
                // A negative entry such as -3000 has already been made 3000 by Math.Abs, so only 0
                // and unreadable text reach this fallback.
                if(AutoPauseTime <= 0)
                {
                    AutoPauseTime = 5000;
                    tbPauseTime.Text = "5000";
                }
            }
        }

        private void cbAllTest_CheckedChanged(object sender, EventArgs e)
        {
            cbAllTestStateCheck();
        }

        private void cbAutoTest_CheckedChanged(object sender, EventArgs e)
        {
            cbAutoTestStateCheck();
        }

        /// <summary>
        /// Returns a random index from 0 to tTotalTest inclusive. NextDouble is below 1, so the
        /// product is below tTotalTest, and Convert.ToInt16 rounds it to the nearest whole number.
        /// With tTotalTest 19, 0.99 gives 18.81 and rounds to 19, while 0.02 gives 0.38 and rounds
        /// to 0.
        /// </summary>
        private int GenerateRandomTest(int tTotalTest)
        {
            System.Threading.Thread.Sleep(1);
            Random r = new Random();
            int newIndex = System.Convert.ToInt16((tTotalTest * r.NextDouble()));

            return newIndex;
        }

        
        /// <summary>
        /// Shows the color dialog and returns the chosen color, or tPreviousColor when the dialog
        /// is cancelled, so callers can assign the result every time.
        /// </summary>
        private Color SetBackgroundColor(Color tPreviousColor)
        {
            Color mycol;

            if (colorDlg.ShowDialog() == DialogResult.OK)
            {
                mycol = colorDlg.Color;
            }
            else
            {
                mycol = tPreviousColor;
            }

            return mycol;
        }

        /// <summary>
        /// One back color is shared by the preview box, the Q/A, Hangman and flash card pages, and
        /// the micro card if it is open.
        /// </summary>
        private void pbBackColor_DoubleClick(object sender, EventArgs e)
        {
            FCBackColor = SetBackgroundColor(FCBackColor);

            pbBackColor.BackColor = FCBackColor;

            SetQABackColor(FCBackColor);
            SetHangBackColor(FCBackColor);

            SetFCBackColor(FCBackColor);

            if(microFormOpen == true)
            {
                myMicroFlashCard.SetMicroFlashBackColor = FCBackColor;
            }
        }

        /// <summary>
        /// Applies the word font to the card word and to the Q/A and Hangman questions, and shows
        /// its name and size in the box, e.g. "Arial, size: 12". Cancelling returns the old font,
        /// which is applied again.
        /// </summary>
        private void tbFCWordFont_DoubleClick(object sender, EventArgs e)
        {
            FCWordFont = SetFCFont(FCWordFont);

            tbFCWordFont.Text = FCWordFont.Name + ", size: " + FCWordFont.Size.ToString();

            lblFCWord.Font = FCWordFont;
            
            tbQA_Question.Font = FCWordFont;
            tbHang_Question.Font = FCWordFont;
            
            // font size is fixed on this textbox
            tbWord.Font = new Font(FCWordFont.FontFamily, 12);
        }

        /// <summary>
        /// The word color goes to the card word, its preview box and both test questions.
        /// </summary>
        private void pbFCWordColor_DoubleClick(object sender, EventArgs e)
        {
            FCWordColor = SetFCFontColor(FCWordColor);

            lblFCWord.ForeColor = FCWordColor;
            pbFCWordColor.BackColor = FCWordColor;
            
            tbQA_Question.ForeColor = FCWordColor;            
            tbHang_Question.ForeColor = FCWordColor;

        }

        /// <summary>
        /// Returns the font picked in the font dialog, owned by this form, or tPreviousFont when
        /// the dialog is cancelled.
        /// </summary>
        private Font SetFCFont(Font tPreviousFont)
        {
            Font mychosenfont;

            if (fontDlg.ShowDialog(this) == DialogResult.OK)
            {
                mychosenfont = fontDlg.Font;
            }
            else
            {
                mychosenfont = tPreviousFont;
            }

            return mychosenfont;
        }

        /// <summary>
        /// The sound font also sets the Q/A and Hangman state labels.
        /// </summary>
        private void tbFCSoundFont_DoubleClick(object sender, EventArgs e)
        {
            FCSoundFont = SetFCFont(FCSoundFont);

            tbFCSoundFont.Text = FCSoundFont.Name + ", size: " + FCSoundFont.Size.ToString();

            lblFCSound.Font = FCSoundFont;
            lblQA_State.Font = FCSoundFont;
            lblHang_State.Font = FCSoundFont;

            // font size is fixed on this textbox
            tbSound.Font = new Font(FCSoundFont.FontFamily,12);
        }

        private Color SetFCFontColor(Color tPreviousColor)
        {
            Color mycol;

            if (colorDlg.ShowDialog() == DialogResult.OK)
            {
                mycol = colorDlg.Color;
            }
            else
            {
                mycol = tPreviousColor;
            }

            return mycol;
        }
        /// <summary>
        /// The sound color goes to the same controls as the sound font.
        /// </summary>
        private void pbFCSoundColor_DoubleClick(object sender, EventArgs e)
        {
            FCSoundColor = SetFCFontColor(FCSoundColor);

            pbFCSoundColor.BackColor = FCSoundColor;

            lblFCSound.ForeColor = FCSoundColor;
            lblQA_State.ForeColor = FCSoundColor;
            lblHang_State.ForeColor = FCSoundColor;
        }

        /// <summary>
        /// The meaning font is shared by the card meaning, all five Q/A answers and the Hangman
        /// answer.
        /// </summary>
        private void tbFCMeaningFont_DoubleClick(object sender, EventArgs e)
        {
            FCMeaningFont = SetFCFont(FCMeaningFont);

            tbFCMeaningFont.Text = FCMeaningFont.Name + ", size: " + FCMeaningFont.Size.ToString();

            tbFCMeaning.Font = FCMeaningFont;

            tbQA_Answer1.Font = FCMeaningFont;
            tbQA_Answer2.Font = FCMeaningFont;
            tbQA_Answer3.Font = FCMeaningFont;
            tbQA_Answer4.Font = FCMeaningFont;
            tbQA_Answer5.Font = FCMeaningFont;
            tbHang_Answer.Font = FCMeaningFont;

            // font size is fixed on this textbox
            tbMeaning.Font = new Font(FCMeaningFont.FontFamily,12);
        }

        private void pbFCMeaningColor_DoubleClick(object sender, EventArgs e)
        {
            FCMeaningColor = SetFCFontColor(FCMeaningColor);

            pbFCMeaningColor.BackColor = FCMeaningColor;

            tbFCMeaning.ForeColor = FCMeaningColor;

            tbQA_Answer1.ForeColor = FCMeaningColor;
            tbQA_Answer2.ForeColor = FCMeaningColor;
            tbQA_Answer3.ForeColor = FCMeaningColor;
            tbQA_Answer4.ForeColor = FCMeaningColor;
            tbQA_Answer5.ForeColor = FCMeaningColor;
            tbHang_Answer.ForeColor = FCMeaningColor;
        }

        /// <summary>
        /// The sentence font also sets the Q/A and Hangman score labels.
        /// </summary>
        private void tbFCSentenceFont_DoubleClick(object sender, EventArgs e)
        {
            FCSentenceFont = SetFCFont(FCSentenceFont);

            tbFCSentenceFont.Text = FCSentenceFont.Name + ", size: " + FCSentenceFont.Size.ToString();

            tbFCSentence.Font = FCSentenceFont;

            lblQA_Score.Font = FCSentenceFont;
            lblHang_Score.Font = FCSentenceFont;

            // font size is fixed on this textbox
            tbSentence.Font = new Font(FCSentenceFont.FontFamily,12);
        }

        private void pbFCSentenceColor_DoubleClick(object sender, EventArgs e)
        {
            FCSentenceColor = SetFCFontColor(FCSentenceColor);

            pbFCSentenceColor.BackColor = FCSentenceColor;

            tbFCSentence.ForeColor = FCSentenceColor;
            lblQA_Score.ForeColor = FCSentenceColor;
            lblHang_Score.ForeColor = FCSentenceColor;
        }

        /// <summary>
        /// Each tick copies AutoPauseTime into the interval, so a changed pause takes effect from
        /// the next tick. The card advances only while the Flash Card tab, index 2, is shown.
        /// </summary>
        private void WFTimer_Tick(object sender, EventArgs e)
        {
            WFTimer.Interval = AutoPauseTime;
            
            if (tabControlMain.SelectedIndex == 2)
            {
                ShowFCNext();
            }
        }

        private void aboutAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutDlg ad = new AboutDlg();
            ad.ShowDialog(this);
        }

        /// <summary>
        /// Starts Hangman after SortWordList refreshes the options, and resets the page and both
        /// progress bars. It needs at least one problem and more words than NoQAExample, otherwise
        /// the Option tab is selected. Example: with NoQAExample 4, 5 words are enough but 4 are
        /// not.
        /// </summary>
        private void StartHangman()
        {
            SortWordList();

            // use Flash Card Option for this practice
            ClearHangman();

            progBarHangLife.Value = 0;
            progressBarHang.Value = 0;

            if (NoTotalProblems > 0 && TotalDicIndex > NoQAExample)
            {
                CurQAIndex = 0;
                btnHangNext.Enabled = true;

                // CurQAIndex starts at 0. Word-first passes true as the second argument to
                // ShowHangNextTest, and meaning-first passes false.
                if (rbFCWordFirst.Checked == true)
                {
                    CurQAIndex = 0;

                    // show the question first
                    ShowHangNextTest(CurQAIndex, true, true);
                }
                else if (rbFCMeanFirst.Checked == true)
                {
                    CurQAIndex = 0;

                    // show the answer first
                    ShowHangNextTest(CurQAIndex, false, true);
                }
            }
            else
            {
                // not enough words are saved in the database.
                // move to the option tab page
                tabControlMain.SelectTab(tab_Option);
            }
        }

        /// <summary>
        /// Uses the same start rules as StartHangman, and also enables the answer buttons through
        /// EnableBtnQA(true).
        /// </summary>
        private void StartQATest()
        {
            SortWordList();

            // use Flash Card Option for this practice
            ClearQA();

            progressBarQA.Value = 0;

            if (NoTotalProblems > 0 && TotalDicIndex > NoQAExample)
            {
                CurQAIndex = 0;
                btnQANext.Enabled = true;
                EnableBtnQA(true);

                if (rbFCWordFirst.Checked == true)
                {
                    CurQAIndex = 0;

                    // show the question first
                    ShowQANextTest(CurQAIndex, true, true);
                }
                else if (rbFCMeanFirst.Checked == true)
                {
                    CurQAIndex = 0;

                    // show the answer first
                    ShowQANextTest(CurQAIndex, false, true);
                }
            }
            else
            {
                // not enough words are saved in the database.
                // move to the option tab page
                tabControlMain.SelectTab(tab_Option);
            }
        }

        /// <summary>
        /// Reads NoQAExample and QAScoreGoal from their boxes on the Option tab.
        /// </summary>
        private void CheckQATestEnv()
        {
            if (tbQANoAnsShow.Text != null)
            {
                // Negative entries become positive, so -4 gives 4.
                NoQAExample = System.Math.Abs(System.Convert.ToInt16(tbQANoAnsShow.Text));
            }
            
            if (tbScoreGoal.Text != null)
            {
                // The score goal is a percentage. Values outside 0 to 100, and text that is not a
                // number (read as -1), fall back to 90.
                QAScoreGoal = System.Double.TryParse(tbScoreGoal.Text, out double tScoreGoal) ? System.Math.Abs(tScoreGoal) : -1;
                if (QAScoreGoal > 100 || QAScoreGoal < 0)
                {
                    QAScoreGoal = 90;
                    tbScoreGoal.Text = "90";
                }
            }
        }
    }
}
