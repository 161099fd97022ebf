namespace WordFlash
{
    partial class MicroFlashCard
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RichTextBox rtbFC;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;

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
            this.rtbFC = new System.Windows.Forms.RichTextBox();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rtbFC
            // 
            this.rtbFC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbFC.ReadOnly = true;
            // 
            // btnPrevious
            // 
            this.btnPrevious.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrevious.Text = "<";
            this.btnPrevious.Width = 30;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNext.Text = ">";
            this.btnNext.Width = 30;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // MicroFlashCard
            // 
            this.ClientSize = new System.Drawing.Size(320, 120);
            this.Controls.Add(this.rtbFC);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MicroFlashCard_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
