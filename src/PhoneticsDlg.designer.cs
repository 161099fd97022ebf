namespace WordFlash
{
    partial class PhoneticsDlg
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flpSymbols;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        private void InitializeComponent()
        {
            this.flpSymbols = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flpSymbols
            // 
            this.flpSymbols.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // PhoneticsDlg
            // 
            this.ClientSize = new System.Drawing.Size(430, 80);
            this.Controls.Add(this.flpSymbols);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Phonetic symbols";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
