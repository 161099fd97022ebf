using System;
using System.Windows.Forms;

namespace WordFlash
{
    /// <summary>
    /// Phonetic symbols for the Sound field: each click appends its symbol there.
    /// </summary>
    public partial class PhoneticsDlg : Form
    {
        // Symbols of English pronunciation that a keyboard lacks.
        private static readonly string[] Symbols = {
            "æ", "ɑ", "ɒ", "ɔ", "ə", "ɚ", "ɛ", "ɜ", "ɪ", "ʊ", "ʌ",
            "θ", "ð", "ʃ", "ʒ", "ŋ", "ˈ", "ˌ", "ː" };

        // The main form whose Sound field gets the symbols.
        private MainForm ParentMainForm;

        public PhoneticsDlg(MainForm tParent)
        {
            InitializeComponent();
            ParentMainForm = tParent;

            foreach (string tSymbol in Symbols)
            {
                Button tButton = new Button();
                tButton.Size = new System.Drawing.Size(36, 30);
                tButton.Text = tSymbol;
                tButton.Click += new EventHandler(SymbolButton_Click);
                flpSymbols.Controls.Add(tButton);
            }
        }

        private void SymbolButton_Click(object sender, EventArgs e)
        {
            ParentMainForm.SetTbSound(((Button)sender).Text);
        }
    }
}
