using System;
using System.Drawing;
using System.Windows.Forms;

namespace WordFlash
{
    /// <summary>
    /// Small flash card window. It shows the card steps that the main form hands on while the
    /// main form is hidden.
    /// </summary>
    public partial class MicroFlashCard : Form
    {
        // The main form that opened this window.
        private MainForm ParentMainForm;

        // Set when a step has ended, so the next part starts a new card face.
        private bool StepShown = true;

        public MicroFlashCard(MainForm tParent)
        {
            InitializeComponent();
            ParentMainForm = tParent;
        }

        public Color SetMicroFlashBackColor
        {
            set
            {
                rtbFC.BackColor = value;
            }
        }

        public bool SetMicroFlashAlwaysOnTop
        {
            set
            {
                TopMost = value;
            }
        }

        public double SetMicroFlashOpacity
        {
            set
            {
                Opacity = value;
            }
        }

        /// <summary>
        /// The title ends one step of the card.
        /// </summary>
        public string SetMicroFlashTitle
        {
            set
            {
                Text = value;
                StepShown = true;
            }
        }

        public void SetRtbFCWord(Font tWordFont, Color tWordColor, string tWord, Font tSoundFont, Color tSoundColor, string tSound)
        {
            AddRtbFC(tWordFont, tWordColor, tWord);
            AddRtbFC(tSoundFont, tSoundColor, tSound);
        }

        public void SetRtbFCMeaning(Font tMeaningFont, Color tMeaningColor, string tMeaning)
        {
            AddRtbFC(tMeaningFont, tMeaningColor, tMeaning);
        }

        /// <summary>
        /// Adds one line in its own font and colour; the first part of a step clears the last one.
        /// </summary>
        private void AddRtbFC(Font tFont, Color tColor, string tText)
        {
            if (StepShown)
            {
                rtbFC.Clear();
                StepShown = false;
            }
            rtbFC.SelectionStart = rtbFC.TextLength;
            rtbFC.SelectionFont = tFont;
            rtbFC.SelectionColor = tColor;
            rtbFC.SelectedText = tText + Environment.NewLine;
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            ParentMainForm.ShowFCPrevious();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            ParentMainForm.ShowFCNext();
        }

        private void MicroFlashCard_FormClosed(object sender, FormClosedEventArgs e)
        {
            ParentMainForm.Show();
            ParentMainForm.setIndexTabControlMain(0);
        }
    }
}
