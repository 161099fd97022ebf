/*
 * Checks the rules the features rest on by driving MainForm through its controls and public
 * fields. The tests cover file format errors, which file Replace writes, score percentages and the
 * sort orders built on them, index numbering, option fallbacks, digit-only boxes, card repeat and
 * wrap, automatic stepping, the small window's look, how question choices are built, when the
 * tests may start, answer keys, hangman masking and lives, and the vocabulary messages. Counts and
 * indexes in the records are chosen so each expected value can be worked out from WordContent's
 * score formula or the record order.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace WordFlash.Tests
{
    /// <summary>
    /// The rules, branches and error paths that the features rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void OpenReportsShortLinesAndCountsThatAreNoNumbers()
        {
            // One line has only three fields. The other has x where the right count should be.
            // Both are expected to fail with the same error status.
            foreach (string line in new[] { "apple|apl|a fruit", "apple|apl|a fruit|An apple.|x|0|0" })
            {
                // A fresh form for each line keeps one failed open from affecting the next.
                using (MainForm form = Ui.Start())
                {
                    string path = Ui.File(".wfh", line);
                    Ui.Answer(() => Ui.Click(form, "menu_Open"), path, "OK");
                    Assert.Equal("Error in file opening. Wrong or broken file format.", Ui.Status(form));
                }
            }
        }

        [Fact]
        public void ReplaceWritesTheOpenFileAfterTheTextList()
        {
            // Not in using; the form is disposed by hand at the end.
            MainForm form = Ui.Start();
            string list = Ui.File(".wfh", "apple|apl|a fruit|An apple a day.|1|0|0");
            Ui.Answer(() => Ui.Click(form, "menu_Open"), list);
            string text = Ui.NewPath(".txt");
            // Writing the text list in between must not change the file that Replace targets.
            Ui.Answer(() => Ui.Click(form, "menu_List"), text);
            Ui.Type(form, "bird", "berd", "it flies", "");
            Ui.Click(form, "btnSave");
            Ui.Answer(() => Ui.Click(form, "menu_Replace"), "Yes");

            // Replace is expected to write the opened .wfh, now two records with bird. The text
            // list keeps its own content, where apple's 1 right of 1 answer is 100%.
            Assert.Equal(2, File.ReadAllLines(list, Encoding.Unicode).Length);
            Assert.Equal("Word-1: apple [apl] (100%)", File.ReadAllLines(text, Encoding.Unicode)[0]);
            form.Dispose();
        }

        [Fact]
        public void ScoreIsTheShareOfRightAnswersAndOrdersSortOnIt()
        {
            using (MainForm form = Ui.Open("apple|a|m|s|3|1|0", "bird|b|m|s|0|0|1", "cat|c|m|s|1|3|2", "dog|d|m|s|10|0|3"))
            {
                // Scores follow WordContent: 3 of 4 is 75, no answers is 0, 1 of 4 is 25 and 10 of
                // 10 is 100. Column 6 shows them as three digits.
                Assert.Equal(new[] { "075", "000", "025", "100" }, Ui.Column(form, 6));

                // The sort order is chosen on the options tab and is expected to apply once the
                // list tab is shown again.
                Ui.Tab(form, 1);
                Ui.Get<RadioButton>(form, "rbLowScoreOrder").Checked = true;
                Ui.Tab(form, 0);
                // Low score order lists bird at 0, cat at 25, apple at 75 and dog at 100.
                Assert.Equal(new[] { "bird", "cat", "apple", "dog" }, Ui.Column(form, 0));

                Ui.Tab(form, 1);
                Ui.Get<RadioButton>(form, "rbHighScoreOrder").Checked = true;
                Ui.Tab(form, 0);
                // High score order is the exact reverse.
                Assert.Equal(new[] { "dog", "apple", "cat", "bird" }, Ui.Column(form, 0));
            }
        }

        [Fact]
        public void ANewWordTakesTheNextIndexAndRecentOrderListsItFirst()
        {
            // The indexes 7 and 3 are out of order and do not count from zero.
            using (MainForm form = Ui.Open("apple|a|m|s|0|0|7", "bird|b|m|s|0|0|3"))
            {
                Ui.Type(form, "cat", "c", "m", "s");
                Ui.Click(form, "btnSave");
                // cat gets 8, one above the highest index, not 2, the number of words already
                // held.
                Assert.Equal(8, Ui.Word(form, "cat").wIndex);

                Ui.Tab(form, 1);
                Ui.Get<RadioButton>(form, "rbRecentOrder").Checked = true;
                Ui.Tab(form, 0);
                // Recent order sorts by index, highest first: cat 8, apple 7, bird 3.
                Assert.Equal(new[] { "cat", "apple", "bird" }, Ui.Column(form, 0));

                Ui.Tab(form, 1);
                Ui.Get<RadioButton>(form, "rbOldestScoreOrder").Checked = true;
                Ui.Tab(form, 0);
                // Oldest order sorts by index, lowest first: bird 3, apple 7, cat 8.
                Assert.Equal(new[] { "bird", "apple", "cat" }, Ui.Column(form, 0));
            }
        }

        [Fact]
        public void OptionBoxesFallBackToTheirDefaults()
        {
            using (MainForm form = Ui.Open(Ui.SixWords))
            {
                Ui.Tab(form, 1);
                // Each box gets a value the form is expected to replace: 99 problems for six
                // words, a zero pause, a goal over 100, and a repeat count of 3 while cbRepeat is
                // off.
                Ui.Get<CheckBox>(form, "cbAllTest").Checked = false;
                Ui.Get<CheckBox>(form, "cbAutoTest").Checked = true;
                Ui.Get<TextBox>(form, "tbNoProblems").Text = "99";
                Ui.Get<TextBox>(form, "tbPauseTime").Text = "0";
                Ui.Get<TextBox>(form, "tbScoreGoal").Text = "150";
                Ui.Get<TextBox>(form, "tbRepeatNo").Text = "3";
                Ui.Tab(form, 0);

                // Leaving the options tab corrects them: the problem count is capped at the six
                // words, the pause returns to 5000, the goal to 90 and the repeat count to 0.
                Assert.Equal(6, form.NoTotalProblems);
                Assert.Equal(5000, form.AutoPauseTime);
                Assert.Equal("90", Ui.Get<TextBox>(form, "tbScoreGoal").Text);
                Assert.Equal("0", Ui.Get<TextBox>(form, "tbRepeatNo").Text);

                // Zero problems is also corrected to six, checked after the next tab switch.
                Ui.Get<TextBox>(form, "tbNoProblems").Text = "0";
                Ui.Tab(form, 1);
                Assert.Equal(6, form.NoTotalProblems);

                // With repeat on, emptied boxes are expected to fall back to the same values.
                Ui.Get<CheckBox>(form, "cbRepeat").Checked = true;
                foreach (string box in new[] { "tbNoProblems", "tbPauseTime", "tbScoreGoal", "tbRepeatNo" })
                    Ui.Get<TextBox>(form, box).Text = "";
                Ui.Tab(form, 0);
                Assert.Equal(6, form.NoTotalProblems);
                Assert.Equal(5000, form.AutoPauseTime);
                Assert.Equal("90", Ui.Get<TextBox>(form, "tbScoreGoal").Text);
            }
        }

        [Fact]
        public void DigitBoxesTakeOnlyDigits()
        {
            using (MainForm form = Ui.Start())
            {
                foreach (string box in new[] { "tbNoProblems", "tbPauseTime", "tbRepeatNo", "tbScoreGoal" })
                {
                    TextBox text = Ui.Get<TextBox>(form, box);
                    Dictionary<Keys, bool> handled = new Dictionary<Keys, bool>();
                    foreach (Keys key in new[] { Keys.A, Keys.D5, Keys.NumPad7, Keys.Back })
                    {
                        // The press always carries x, so whether it is handled follows from the
                        // key code of the KeyDown raised just before it.
                        KeyPressEventArgs press = new KeyPressEventArgs('x');
                        Ui.Raise(text, "OnKeyDown", new KeyEventArgs(key));
                        Ui.Raise(text, "OnKeyPress", press);
                        handled[key] = press.Handled;
                    }
                    // A letter is blocked, while top-row digits, keypad digits and Backspace pass.
                    Assert.True(handled[Keys.A], box);
                    Assert.False(handled[Keys.D5] || handled[Keys.NumPad7] || handled[Keys.Back], box);
                }
            }
        }

        [Fact]
        public void RepeatShowsACardAgainAndShowAllWrapsBack()
        {
            using (MainForm form = Ui.Open(Ui.SixWords))
            {
                Label word = Ui.Get<Label>(form, "lblFCWord");
                // One repeat shows each card twice. With a word step and a meaning step per card,
                // apple fills four steps before bird.
                Ui.Get<CheckBox>(form, "cbRepeat").Checked = true;
                Ui.Get<TextBox>(form, "tbRepeatNo").Text = "1";
                Ui.Tab(form, 2);
                List<string> shown = new List<string>();
                for (int step = 0; step < 5; step++)
                {
                    shown.Add(word.Text);
                    Ui.Click(form, "btnFCNext");
                }
                Assert.Equal(new[] { "apple", "apple", "apple", "apple", "bird" }, shown);

                Ui.Tab(form, 1);
                Ui.Get<RadioButton>(form, "rbFCModeShowAll").Checked = true;
                Ui.Tab(form, 2);
                // In show-all mode, Previous from the first card wraps to the last card, fish, and
                // shows the word and meaning together, so swims appears at once.
                Ui.Click(form, "btnFCPrevious");
                Assert.Equal("fish", word.Text);
                Assert.Equal("swims", Ui.Get<TextBox>(form, "tbFCMeaning").Text);
            }
        }

        [Fact]
        public void AutoAdvanceStepsTheCardsOnEachTick()
        {
            using (MainForm form = Ui.Open(Ui.SixWords))
            {
                Ui.Get<CheckBox>(form, "cbAutoTest").Checked = true;
                Ui.Tab(form, 2);
                Timer timer = Ui.Get<Timer>(form, "WFTimer");
                // Auto test is expected to start WFTimer on the card tab.
                Assert.True(timer.Enabled);
                Ui.Raise(timer, "OnTick");
                Ui.Raise(timer, "OnTick");
                // Each tick acts as one Next, so two ticks pass apple's word and meaning steps and
                // reach bird.
                Assert.Equal("bird", Ui.Get<Label>(form, "lblFCWord").Text);
            }
        }

        [Fact]
        public void SmallWindowTakesTheLookOfTheMainWindow()
        {
            using (MainForm form = Ui.Open(Ui.SixWords))
            {
                Ui.Get<ColorDialog>(form, "colorDlg").Color = Color.Yellow;
                // Back colour, 80% opacity and always-on-top are set on the main form before the
                // small window opens. The small window is expected to copy all three.
                Ui.Answer(() => Ui.Raise(Ui.Get<PictureBox>(form, "pbBackColor"), "OnDoubleClick"), "OK");
                Ui.Get<RadioButton>(form, "rbOpac80").Checked = true;
                Ui.Get<CheckBox>(form, "cbAlwaysOnTop").Checked = true;
                Ui.Get<CheckBox>(form, "cbMicroFlash").Checked = true;
                Ui.Tab(form, 2);

                MicroFlashCard card = Ui.Get<MicroFlashCard>(form, "myMicroFlashCard");
                Assert.Equal(0.8, card.Opacity, 2);
                Assert.True(card.TopMost);
                // The back colour lands on the rich text box, since SetMicroFlashBackColor sets
                // rtbFC.BackColor, not the window's own colour.
                Assert.Equal(Color.Yellow.ToArgb(), Ui.Get<RichTextBox>(card, "rtbFC").BackColor.ToArgb());
                card.Close();
            }
        }

        [Fact]
        public void QuestionChoicesAreFiveRowsWithTheRightOneOnce()
        {
            using (MainForm form = Ui.Open(Ui.SixWords))
            {
                Ui.Tab(form, 1);
                // Meaning-first mode makes the question a meaning and the choices words, so each
                // choice is compared with CurQAAnsWord.
                Ui.Get<RadioButton>(form, "rbFCMeanFirst").Checked = true;
                Ui.Tab(form, 3);
                for (int question = 0; question < 6; question++)
                {
                    HashSet<string> choices = new HashSet<string>();
                    int right = 0;
                    for (int i = 1; i <= 5; i++)
                    {
                        string choice = Ui.Get<TextBox>(form, "tbQA_Answer" + i).Text;
                        choices.Add(choice);
                        if (choice == form.CurQAAnsWord)
                            right++;
                    }
                    // The set catches a repeated choice, which checking only for the right word
                    // would miss.
                    Assert.Equal(5, choices.Count);
                    Assert.Equal(1, right);
                    // Next is clicked without answering, which moves through all six questions.
                    Ui.Click(form, "btnQANext");
                }
                // After the skips, the test expects apple's wrong count to be 1.
                Assert.Equal(1, Ui.Word(form, "apple").wWrong);
            }
        }

        [Fact]
        public void QuestionTestNeedsMoreWordsThanChoicesAndATwoStepMode()
        {
            using (MainForm form = Ui.Open("a|a|a|a|0|0|0", "b|b|b|b|0|0|1", "c|c|c|c|0|0|2", "d|d|d|d|0|0|3", "e|e|e|e|0|0|4"))
            {
                Ui.Tab(form, 3);
                // Five words are not more than the five choices, so opening the question tab is
                // expected to send the user to the options tab, index 1.
                Assert.Equal(1, Ui.Get<TabControl>(form, "tabControlMain").SelectedIndex);
            }
            using (MainForm form = Ui.Open(Ui.SixWords))
            {
                Ui.Get<RadioButton>(form, "rbFCModeShowAll").Checked = true;
                Ui.Tab(form, 4);
                // Show-all mode has only one step per card, and hangman is expected to refuse to
                // start in the same way.
                Assert.Equal(1, Ui.Get<TabControl>(form, "tabControlMain").SelectedIndex);
            }
        }

        [Fact]
        public void AnswerKeysFollowTheAnswerButtons()
        {
            using (MainForm form = Ui.Open(Ui.SixWords))
            {
                Ui.Tab(form, 4);
                // Two hangman letters are clicked first. The question tab is then answered with
                // the keyboard instead of the buttons.
                Ui.Click(form, "lbl_HangA");
                Ui.Click(form, "lbl_HangE");
                Ui.Tab(form, 3);
                int right = 0;
                while (Ui.Get<TextBox>(form, "tbQA_Answer" + (right + 1)).Text != form.CurQAAnsMeaning)
                    right++;
                // right counts from zero here, so Keys.A + right is the right key and (right + 1)
                // % 5 gives the next key, wrapping E to A. For example, right 4 gives A.
                Keys wrongKey = Keys.A + (right + 1) % 5;
                Ui.Raise(form, "OnKeyUp", new KeyEventArgs(wrongKey));
                Ui.Raise(form, "OnKeyUp", new KeyEventArgs(wrongKey));
                // Both wrong presses fall on the same question, and apple's wrong count is
                // expected to be 1 after them.
                Assert.Equal(1, Ui.Word(form, "apple").wWrong);

                Ui.Raise(form, "OnKeyUp", new KeyEventArgs(Keys.A + right));
                // The right key is expected to score apple as right.
                Assert.Equal(1, Ui.Word(form, "apple").wRight);
            }
        }

        [Fact]
        public void HangmanMasksLettersOnlyAndEndsOutOfLives()
        {
            using (MainForm form = Ui.Open("apple|apl|x-ray 2b|s|0|0|0", "bird|b|42|s|0|0|1", "cat|c|m|s|0|0|2",
                "dog|d|m|s|0|0|3", "egg|e|m|s|0|0|4", "fish|f|m|s|0|0|5"))
            {
                Ui.Get<RadioButton>(form, "rbHangMaskQ").Checked = true;
                Ui.Tab(form, 4);
                // Only letters are masked. In x-ray 2b the hyphen, the space and the digit 2 stay,
                // giving ?-??? 2?.
                Assert.Equal("?-??? 2?", Ui.Get<TextBox>(form, "tbHang_Answer").Text);
                Assert.Equal(5, form.CurHangmanTotalLife);

                // The R key uncovers the r, just as the R letter button would.
                Ui.Raise(form, "OnKeyUp", new KeyEventArgs(Keys.R));
                Assert.Equal("?-r?? 2?", Ui.Get<TextBox>(form, "tbHang_Answer").Text);
                Ui.Raise(form, "OnKeyUp", new KeyEventArgs(Keys.Z));
                Ui.Raise(form, "OnKeyUp", new KeyEventArgs(Keys.Z));
                Assert.Equal(160, Ui.Get<ProgressBar>(form, "progBarHangLife").Value);

                // Z is sent twice, then C, D, E and F are clicked. None of these letters appears
                // in x-ray 2b, and afterwards apple is lost: counted wrong and not right.
                foreach (char letter in "CDEF")
                    Ui.Click(form, "lbl_Hang" + letter);
                Assert.Equal(1, Ui.Word(form, "apple").wWrong);
                Assert.Equal(0, Ui.Word(form, "apple").wRight);
                Assert.StartsWith("Q-2: bird", Ui.Get<TextBox>(form, "tbHang_Question").Text);
                // bird's meaning, 42, has no letters, so it is shown with nothing masked.
                Assert.Equal("42", Ui.Get<TextBox>(form, "tbHang_Answer").Text);
            }
        }

        [Fact]
        public void VocabularyButtonsNeedAKnownWord()
        {
            using (MainForm form = Ui.Open(Ui.SixWords))
            {
                Ui.Get<TextBox>(form, "tbWord").Text = "cow";
                // cow is not among the six words, so Delete only reports in the status bar.
                Ui.Click(form, "btnDelete");
                Assert.Equal("Please select word to delete.", Ui.Status(form));
                Ui.Get<TextBox>(form, "tbWord").Text = "";
                // With an empty word field, Rescore gives the modify message.
                Ui.Click(form, "btnReScore");
                Assert.Equal("Please select word to modify.", Ui.Status(form));

                Ui.Type(form, "apple", "apl", "changed", "");
                // Declining the overwrite keeps apple's old meaning.
                Ui.Answer(() => Ui.Click(form, "btnSave"), "No");
                Assert.Equal("a fruit", Ui.Word(form, "apple").wMeaning);
            }
        }
    }
}
