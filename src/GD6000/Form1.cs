/*
 * Provides a plain form whose languageCheck reports whether the saved language, read from the file
 * that a new PowerRegister names, is not English.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace GD6000
{
    public class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 读取保存的语言，true为简体中文；只有文件内容为English时返回false
        /// </summary>
        public bool languageCheck()
        {
            GarviNia.PowerRegister r = new GarviNia.PowerRegister();
            string path = Path.Combine(r.fileFolder, r.fileName);
            // A missing file counts as Chinese. Otherwise the trimmed text is compared exactly, so
            // "English" followed by a newline still gives false, but "english" gives true.
            return !File.Exists(path) || File.ReadAllText(path).Trim() != GarviNia.Language.English.ToString();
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
    }
}
