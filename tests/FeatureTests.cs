/*
 * Drives MainForm through its own controls, one test per feature, and checks what the window then
 * shows: the word list, search, scores, phonetic input, opening, saving, importing and exporting
 * lists, options, card colours, window look, flash cards, the small card window, the question
 * test, hangman, about and quit. Fourteen tests build the form inside using so it is disposed.
 * OpenAList and AboutAndQuit keep it outside: one disposes it by hand, the other quits through the
 * menu. Word records use the field order word, sound, meaning, sentence, right count, wrong count,
 * index, matching WordContent's constructor.
 */
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace WordFlash.Tests
{
    /// <summary>
    /// One short test for each feature of the window, acting through its own controls.
    /// </summary>
    public class FeatureTests
    {
        /// <summary>
        /// Covers the empty-word message, adding, overwriting an answered word and deleting, all
        /// through the word tab's buttons.
        /// </summary>
        [Fact]
        public void KeepTheWordList()
        {
            using (MainForm form = Ui.Start())
            {
                Ui.Click(form, "btnSave");
                // Saving with an empty word field is expected to change nothing but the status
                // message.
                Assert.Equal("Please enter word to add.", Ui.Status(form));

                Ui.Type(form, "apple", "apl", "a fruit", "An apple a day.");
                Ui.Click(form, "btnSave");
                // Column 0 of the list holds the word, and one save gives exactly one row.
                Assert.Equal(new[] { "apple" }, Ui.Column(form, 0));

                // Gives apple three right and one wrong answer directly in the dictionary, so the
                // overwrite below can show that saving a new meaning keeps the counts.
                form.WordDic["apple"] = new WordContent("apl", "a fruit", "", 3, 1, 0);
                Ui.Type(form, "apple", "apl", "red fruit", "");
                // Saving under an existing word asks first. The Yes reply lets the new meaning
                // replace the old one, while wRight and wWrong stay at 3 and 1.
                Ui.Answer(() => Ui.Click(form, "btnSave"), "Yes");
                Assert.Equal("red fruit", Ui.Word(form, "apple").wMeaning);
                Assert.Equal(3, Ui.Word(form, "apple").wRight);
                Assert.Equal(1, Ui.Word(form, "apple").wWrong);

                // Only the word field is filled for deletion, so that field alone picks the entry
                // to remove.
                Ui.Get<TextBox>(form, "tbWord").Text = "apple";
                Ui.Answer(() => Ui.Click(form, "btnDelete"), "Yes");
                Assert.Empty(Ui.Column(form, 0));
            }
        }

        [Fact]
        public void FindAndPickAWord()
        {
            using (MainForm form = Ui.Open(Ui.SixWords))
            {
                TextBox find = Ui.Get<TextBox>(form, "tbFind");
                find.Text = "cat";
                // Return in the find box is expected to search the way the Find button does,
                // loading cat's meaning into the edit fields.
                Ui.Raise(find, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("a pet", Ui.Get<TextBox>(form, "tbMeaning").Text);

                find.Text = "cow";
                Ui.Click(form, "btnFind");
                // A word that is not among the six loaded is reported in the status bar instead of
                // changing the fields.
                Assert.Equal("No match.", Ui.Status(form));

                DataGridView grid = Ui.Get<DataGridView>(form, "WordList");
                // The current cell and the event both point at row 3. Counted from zero, that row
                // is expected to be dog.
                grid.CurrentCell = grid.Rows[3].Cells[0];
                Ui.Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 3));
                Assert.Equal("dog", Ui.Get<TextBox>(form, "tbWord").Text);
                Assert.Equal("The dog barks.", Ui.Get<TextBox>(form, "tbSentence").Text);
            }
        }

        [Fact]
        public void ResetAWordsScore()
        {
            // apple starts with four right and two wrong answers.
            using (MainForm form = Ui.Open("apple|apl|a fruit|An apple a day.|4|2|0"))
            {
                Ui.Type(form, "apple", "apl", "a fruit", "An apple a day.");
                // After the confirmed rescore, both counts are expected to be back at zero.
                Ui.Answer(() => Ui.Click(form, "btnReScore"), "Yes");
                Assert.Equal(0, Ui.Word(form, "apple").wRight);
                Assert.Equal(0, Ui.Word(form, "apple").wWrong);
            }
        }

        [Fact]
        public void PhoneticSymbols()
        {
            using (MainForm form = Ui.Start())
            {
                // The Sound field starts as f, so the result shows that symbols are appended
                // rather than replacing the text.
                form.tbSound.Text = "f";
                // Clicking the Sound label opens a PhoneticsDlg as a separate window, which the
                // loop below finds by scanning Application.OpenForms.
                Ui.Click(form, "lblSound");
                PhoneticsDlg symbols = null;
                foreach (Form open in Application.OpenForms)
                    if (open is PhoneticsDlg)
                        symbols = (PhoneticsDlg)open;
                // PhoneticsDlg builds one button per symbol into flpSymbols, so each symbol is
                // found by matching the button text.
                FlowLayoutPanel buttons = Ui.Get<FlowLayoutPanel>(symbols, "flpSymbols");
                foreach (string symbol in new[] { "ə", "ʃ" })
                    foreach (Button button in buttons.Controls)
                        if (button.Text == symbol)
                            button.PerformClick();
                // The dialog lives outside the using block, so it is disposed here. Its
                // SymbolButton_Click has already passed each button text to SetTbSound, giving f,
                // then fə, then fəʃ.
                symbols.Dispose();
                Assert.Equal("fəʃ", form.tbSound.Text);
            }
        }

        [Fact]
        public void OpenAList()
        {
            // Not wrapped in using. The form is disposed by hand at the end, after two opens.
            MainForm form = Ui.Start();
            // A .wfh file with two records. apple's right count of 3 and bird's 0 are expected in
            // column 4.
            string path = Ui.File(".wfh", "apple|apl|a fruit|An apple a day.|3|1|7", "bird|berd|it flies|The bird sings.|0|2|8");
            Ui.Answer(() => Ui.Click(form, "menu_Open"), path);
            Assert.Equal(new[] { "apple", "bird" }, Ui.Column(form, 0));
            Assert.Equal(new[] { "3", "0" }, Ui.Column(form, 4));
            // The title is expected to be the fixed text WordFlash 2008 @ followed by the open
            // file's name.
            Assert.Equal("WordFlash 2008 @ " + Path.GetFileName(path), form.Text);
            Assert.Equal("File open successful.", Ui.Status(form));

            // A broken file leaves the open list as it was, so Replace cannot write part of it.
            Ui.Answer(() => Ui.Click(form, "menu_Open"), Ui.File(".wfh", "cat|kat|a pet|The cat sleeps.|0|0|0", "cat"), "OK");
            // The second file's second record is just cat, a single field, so that open fails and
            // the keys stay apple and bird from the first file.
            Assert.Equal(new[] { "apple", "bird" }, form.WordDic.Keys);
            form.Dispose();
        }

        [Fact]
        public void SaveAList()
        {
            // One answered word is loaded, with three right and one wrong.
            using (MainForm form = Ui.Open("apple|apl|a fruit|An apple a day.|3|1|0"))
            {
                string copy = Ui.NewPath(".wfh");
                // menu_New writes the current list to the chosen path as UTF-16, one record per
                // line, in the same field order as the file that was read in.
                Ui.Answer(() => Ui.Click(form, "menu_New"), copy);
                Assert.Equal(new[] { "apple|apl|a fruit|An apple a day.|3|1|0" }, File.ReadAllLines(copy, Encoding.Unicode));

                Ui.Type(form, "bird", "berd", "it flies", "");
                // bird is added after the copy was written and is expected to get index 1, one
                // above apple's 0.
                Ui.Click(form, "btnSave");
                // Replace rewrites the file last written by menu_New, so the copy now also holds
                // bird, with an empty sentence and zero counts.
                Ui.Answer(() => Ui.Click(form, "menu_Replace"), "Yes");
                Assert.Equal(new[] { "apple|apl|a fruit|An apple a day.|3|1|0", "bird|berd|it flies||0|0|1" },
                    File.ReadAllLines(copy, Encoding.Unicode));
            }
        }

        [Fact]
        public void ImportATextList()
        {
            using (MainForm form = Ui.Start())
            {
                // Lines carry one to five fields. Extra fields are ignored, missing ones become
                // empty, and the last apple line duplicates the first.
                string path = Ui.File(".txt", "apple|apl|a fruit|An apple a day.|extra", "bird|berd|it flies", "cat|kat", "dog", "apple|xx|yy|zz");
                Ui.Answer(() => Ui.Click(form, "menu_ImportTXT"), path);
                // The duplicate apple yields no second row, so each of the four words appears
                // once.
                Assert.Equal(new[] { "apple", "bird", "cat", "dog" }, Ui.Column(form, 0));
                // The first apple line wins: its sentence stays, not the zz of the duplicate.
                Assert.Equal("An apple a day.", Ui.Word(form, "apple").wSentence);
                Assert.Equal("it flies", Ui.Word(form, "bird").wMeaning);
                Assert.Equal("", Ui.Word(form, "bird").wSentence);
                Assert.Equal("", Ui.Word(form, "dog").wSound);
                // Imported text carries no counts, so cat starts with zero right and zero wrong.
                Assert.Equal(0, Ui.Word(form, "cat").wRight + Ui.Word(form, "cat").wWrong);
                Assert.Equal("File import successful.", Ui.Status(form));
            }
        }

        [Fact]
        public void SaveTheListAsText()
        {
            using (MainForm form = Ui.Open("apple|apl|a fruit|An apple a day.|3|1|0"))
            {
                string path = Ui.NewPath(".txt");
                // menu_List writes a readable list: a numbered word line with the sound in
                // brackets and the score as three digits with a percent sign, then the meaning,
                // the example and a blank line. Here 3 right of 4 answers gives 3 * 100 / 4 = 75,
                // shown as 075%.
                Ui.Answer(() => Ui.Click(form, "menu_List"), path);
                Assert.Equal(new[] { "Word-1: apple [apl] (075%)", "Meaning: a fruit", "Example: An apple a day.", "" },
                    File.ReadAllLines(path, Encoding.Unicode));
            }
        }

        [Fact]
        public void Options()
        {
            using (MainForm form = Ui.Open(Ui.SixWords))
            {
                // Z to A order, with all-words testing off and two problems, makes the first card
                // fish (the last card in the default order) and limits the test to two problems.
                Ui.Get<RadioButton>(form, "rbZToA").Checked = true;
                Ui.Get<CheckBox>(form, "cbAllTest").Checked = false;
                Ui.Get<TextBox>(form, "tbNoProblems").Text = "2";
                // Once the flash card tab is entered, the options set above are expected to be in
                // force.
                Ui.Tab(form, 2);
                Assert.Equal("fish", Ui.Get<Label>(form, "lblFCWord").Text);
                Assert.Equal(2, form.NoTotalProblems);
            }
        }

        [Fact]
        public void LookOfTheCards()
        {
            using (MainForm form = Ui.Start())
            {
                // The colour dialog is primed with red before the double click opens it, so the OK
                // reply picks red.
                Ui.Get<ColorDialog>(form, "colorDlg").Color = Color.Red;
                Ui.Answer(() => Ui.Raise(Ui.Get<PictureBox>(form, "pbFCWordColor"), "OnDoubleClick"), "OK");
                // ToArgb is compared because Color equality also weighs whether a colour is named.
                // The word colour must reach all three question displays: the card label and the
                // question boxes of the question test and of hangman.
                Assert.Equal(Color.Red.ToArgb(), Ui.Get<Label>(form, "lblFCWord").ForeColor.ToArgb());
                Assert.Equal(Color.Red.ToArgb(), Ui.Get<TextBox>(form, "tbQA_Question").ForeColor.ToArgb());
                Assert.Equal(Color.Red.ToArgb(), Ui.Get<TextBox>(form, "tbHang_Question").ForeColor.ToArgb());
            }
        }

        [Fact]
        public void Window()
        {
            using (MainForm form = Ui.Start())
            {
                Ui.Get<RadioButton>(form, "rbOpac60").Checked = true;
                Ui.Get<CheckBox>(form, "cbAlwaysOnTop").Checked = true;
                // The 60 option is expected to set Opacity to 0.6, compared to two decimal places.
                Assert.Equal(0.6, form.Opacity, 2);
                Assert.True(form.TopMost);
            }
        }

        [Fact]
        public void FlashCards()
        {
            using (MainForm form = Ui.Open(Ui.SixWords))
            {
                Ui.Tab(form, 2);
                Assert.Equal("apple", Ui.Get<Label>(form, "lblFCWord").Text);
                // A card takes two steps: first the word with the meaning left blank, then the
                // meaning.
                Assert.Equal("", Ui.Get<TextBox>(form, "tbFCMeaning").Text);
                // Back past the first card, then on again: the cards start over at the first.
                Ui.Click(form, "btnFCPrevious");
                // Previous from the first card, then Next, brings back apple's word step rather
                // than moving past it.
                Ui.Click(form, "btnFCNext");
                Assert.Equal("apple", Ui.Get<Label>(form, "lblFCWord").Text);
                Ui.Click(form, "btnFCNext");
                // The second Next on apple fills in its meaning, and the third moves on to bird.
                Assert.Equal("a fruit", Ui.Get<TextBox>(form, "tbFCMeaning").Text);
                Ui.Click(form, "btnFCNext");
                Assert.Equal("bird", Ui.Get<Label>(form, "lblFCWord").Text);
                Assert.Equal(67, Ui.Get<ProgressBar>(form, "progressBarFC").Value);
            }
        }

        [Fact]
        public void SmallFlashCardWindow()
        {
            using (MainForm form = Ui.Open(Ui.SixWords))
            {
                // With the small window box ticked, opening the card tab is expected to hide the
                // main form and show the steps in MicroFlashCard.
                Ui.Get<CheckBox>(form, "cbMicroFlash").Checked = true;
                Ui.Tab(form, 2);
                MicroFlashCard card = Ui.Get<MicroFlashCard>(form, "myMicroFlashCard");
                RichTextBox text = Ui.Get<RichTextBox>(card, "rtbFC");
                Assert.False(form.Visible);
                // The title, set through SetMicroFlashTitle, counts cards as current / total.
                // Setting it ends a step, so the next line added clears the box.
                Assert.Equal("1 / 6", card.Text);
                // SetRtbFCWord adds the word line and the sound line, each ended by a line break.
                // Carriage returns are removed so the comparison does not depend on how the box
                // reports line breaks.
                Assert.Equal("apple\napl\n", text.Text.Replace("\r", ""));

                Ui.Click(card, "btnNext");
                // The meaning step is appended below the word and sound rather than replacing
                // them.
                Assert.Equal("apple\napl\na fruit\n", text.Text.Replace("\r", ""));
                Ui.Click(card, "btnNext");
                Assert.Equal("2 / 6", card.Text);
                // Moving to bird starts a new card face: the old lines are cleared and the title
                // reads 2 / 6.
                Assert.Equal("bird\nberd\n", text.Text.Replace("\r", ""));

                card.Close();
                // DoEvents lets the close finish. MicroFlashCard_FormClosed then shows the main
                // form again and selects tab 0.
                Application.DoEvents();
                Assert.True(form.Visible);
                Assert.Equal(0, Ui.Get<TabControl>(form, "tabControlMain").SelectedIndex);
            }
        }

        [Fact]
        public void QuestionAndAnswerTest()
        {
            using (MainForm form = Ui.Open(Ui.SixWords))
            {
                Ui.Tab(form, 3);
                // The answer word is read before answering, because the question moves on after a
                // right answer.
                string word = form.CurQAAnsWord;
                int right = 1;
                while (Ui.Get<TextBox>(form, "tbQA_Answer" + right).Text != form.CurQAAnsMeaning)
                    right++;
                // right runs from 1 to 5, so right % 5 picks the button after the right one,
                // wrapping E back to A. For example, right 5 gives A, a wrong choice, and right -
                // 1 then picks E, the right button.
                Ui.Click(form, "btnQA_" + "ABCDE"[right % 5]);
                Assert.Equal("Wrong!", Ui.Get<Label>(form, "lblQA_State").Text);
                Ui.Click(form, "btnQA_" + "ABCDE"[right - 1]);
                Assert.StartsWith("Q-2: ", Ui.Get<TextBox>(form, "tbQA_Question").Text);
                // One wrong and one right answer give a running score of 50%, and both are counted
                // on the same word.
                Assert.StartsWith("Now: 50%", Ui.Get<Label>(form, "lblQA_Score").Text);
                Assert.Equal(1, Ui.Word(form, word).wWrong);
                Assert.Equal(1, Ui.Word(form, word).wRight);
            }
        }

        [Fact]
        public void Hangman()
        {
            using (MainForm form = Ui.Open(Ui.SixWords))
            {
                Ui.Tab(form, 4);
                string word = form.CurQAAnsWord;
                // The meaning a fruit is shown with each letter masked by an underscore and the
                // space kept.
                Assert.Equal("_ _____", Ui.Get<TextBox>(form, "tbHang_Answer").Text);
                // Clicking every letter of a fruit uncovers it all. The word is scored right, and
                // the next question, bird with its sound in brackets, follows.
                foreach (char letter in "AFRUIT")
                    Ui.Click(form, "lbl_Hang" + letter);
                Assert.Equal(1, Ui.Word(form, word).wRight);
                Assert.Equal("Q-2: bird [berd]", Ui.Get<TextBox>(form, "tbHang_Question").Text);
            }
        }

        [Fact]
        public void AboutAndQuit()
        {
            // Not wrapped in using, because quitting is expected to close or dispose the form
            // itself.
            MainForm form = Ui.Start();
            Ui.Answer(() => Ui.Click(form, "aboutAToolStripMenuItem"), "OK");
            // Declining the quit question leaves the window up. Accepting it must leave the form
            // disposed or hidden.
            Ui.Answer(() => Ui.Click(form, "menu_Quit"), "No");
            Assert.True(form.Visible);
            Ui.Answer(() => Ui.Click(form, "menu_Quit"), "Yes");
            Assert.True(form.IsDisposed || !form.Visible);
        }
    }
}
