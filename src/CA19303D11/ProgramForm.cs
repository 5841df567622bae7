/*
 * Defines the empty programming view, a fixed 1028 by 560 form whose Chinese title
 * MainForm.disLanguage replaces when the language changes.
 */
using System.Windows.Forms;

namespace CA19303D11
{
    /// <summary>
    /// 编程界面，由MainForm创建并显示；programList尚无内容，只显示标题
    /// </summary>
    public partial class ProgramForm : Form
    {
        public ProgramForm()
        {
            InitializeComponent();
        }

        #region Dispose and InitializeComponent
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ProgramForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 560);
            this.Name = "ProgramForm";
            this.Text = "编程界面";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Nothing assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
