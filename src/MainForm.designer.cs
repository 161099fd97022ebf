namespace WordFlash
{
    partial class MainForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private System.Windows.Forms.ToolStripStatusLabel toolStripCurState; 
        private System.Windows.Forms.ToolStripMenuItem menu_Replace;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TextBox tbMeaning;
        private System.Windows.Forms.TextBox tbSentence;
        private System.Windows.Forms.TextBox tbWord;
        private System.Windows.Forms.Button btnFCNext;
        private System.Windows.Forms.Button btnFCPrevious;
        private System.Windows.Forms.RadioButton rbFCMeanFirst;
        private System.Windows.Forms.RadioButton rbFCWordFirst;
        private System.Windows.Forms.CheckBox cbAutoTest;
        private System.Windows.Forms.Button btnQANext;
        private System.Windows.Forms.Label lblQA_State;
        private System.Windows.Forms.Label lbl_HangZ;
        private System.Windows.Forms.Label lbl_HangY;
        private System.Windows.Forms.Label lbl_HangX;
        private System.Windows.Forms.Label lbl_HangW;
        private System.Windows.Forms.Label lbl_HangV;
        private System.Windows.Forms.Label lbl_HangU;
        private System.Windows.Forms.Label lbl_HangT;
        private System.Windows.Forms.Label lbl_HangS;
        private System.Windows.Forms.Label lbl_HangR;
        private System.Windows.Forms.Label lbl_HangQ;
        private System.Windows.Forms.Label lbl_HangP;
        private System.Windows.Forms.Label lbl_HangO;
        private System.Windows.Forms.Label lbl_HangN;
        private System.Windows.Forms.Label lbl_HangA;
        private System.Windows.Forms.Label lbl_HangB;
        private System.Windows.Forms.Label lbl_HangC;
        private System.Windows.Forms.Label lbl_HangD;
        private System.Windows.Forms.Label lbl_HangE;
        private System.Windows.Forms.Label lbl_HangF;
        private System.Windows.Forms.Label lbl_HangG;
        private System.Windows.Forms.Label lbl_HangH;
        private System.Windows.Forms.Label lbl_HangI;
        private System.Windows.Forms.Label lbl_HangJ;
        private System.Windows.Forms.Label lbl_HangK;
        private System.Windows.Forms.Label lbl_HangL;
        private System.Windows.Forms.Label lbl_HangM;
        private System.Windows.Forms.Label lblHang_State;
        private System.Windows.Forms.TextBox tbHang_Question;
        private System.Windows.Forms.TextBox tbHang_Answer;
        private System.Windows.Forms.ProgressBar progBarHangLife;
        private System.Windows.Forms.Button btnHangNext;
        private System.Windows.Forms.RadioButton rbHangMaskS;
        private System.Windows.Forms.RadioButton rbHangMaskU;
        private System.Windows.Forms.RadioButton rbHangMaskQ;
        private System.Windows.Forms.RadioButton rbHangMaskD;
        private System.Windows.Forms.CheckBox cbAlwaysOnTop;
        public System.Windows.Forms.TextBox tbSound;
    }
}
