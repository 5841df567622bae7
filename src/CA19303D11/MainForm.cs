/*
 * Holds the main view, two charts side by side in an MDI container, and stores every setting
 * passed to it in one ProgramPower object. The constructor gives the programming view its MDI
 * parent first and this form second, and on load the programming view is shown minimized while
 * this view is maximized. The setup methods only write fields of programPower. disLanguage also
 * retitles both forms and writes the language to the register file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GarviNia;

namespace CA19303D11
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 主界面，ContainerForm的MDI子窗体；每一项设置都保存在programPower中
        /// </summary>
        public MainForm(ContainerForm f)
        {
            InitializeComponent();
            // programPower must exist before any setup method runs, because they all write into it
            // without a null check.
            programPower = new ProgramPower();
            // Created here rather than in MainForm_Load, so the constructor can give it the MDI
            // parent and Load can show it.
            programForm = new ProgramForm();
            //编程界面先加入容器，启动时主界面才是活动的子窗体
            programForm.MdiParent = f;
            this.MdiParent = f;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            programForm.Show();
            // 与选中tab 0时一样
            programForm.WindowState = FormWindowState.Minimized;
            // Maximizing this view last leaves it filling the MDI area; the tests expect this pair
            // of states right after start.
            this.WindowState = FormWindowState.Maximized;
        }

        public void setupJoinMode(Join j)
        {
            programPower.joinMode = j;
        }

        /// <summary>
        /// 0为恒流输出，1为过流关断
        /// </summary>
        public void setupOverElectricity(int x)
        {
            // The int is cast to a byte as given; callers pass 0 or 1.
            programPower.overElectricity = (byte)x;
        }

        public void setupWarningEN(int x)
        {
            // The tests expect 1 when warnings are switched on and 0 when they are off.
            programPower.warningEN = (byte)x;
        }

        /// <summary>
        /// 切换两个界面的标题，并保存语言，下次启动时由languageCheck读取
        /// </summary>
        public void disLanguage(Language L)
        {
            programPower.language = L;
            // Every language other than 简体中文 gets the English titles.
            if (L == Language.简体中文)
            {
                this.Text = "主界面";
                programForm.Text = "编程界面";
            }
            else
            {
                this.Text = "MainForm";
                programForm.Text = "ProgramForm";
            }
            // Overwrites the file with just the enum name, for example English. The titles have
            // already changed if this write throws.
            File.WriteAllText(Path.Combine(programPower.powerRegister.fileFolder, programPower.powerRegister.fileName), L.ToString());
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.userChartV = new UserChart("V");
            this.userChartA = new UserChart("A");
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.userChartV, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.userChartA, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(100, 100);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // userChartV
            // 
            this.userChartV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userChartV.Name = "userChartV";
            this.userChartV.TabIndex = 0;
            // 
            // userChartA
            // 
            this.userChartA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userChartA.Name = "userChartA";
            this.userChartA.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 560);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MainForm";
            this.Text = "主界面";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private UserChart userChartV;
        private UserChart userChartA;
        public ProgramPower programPower;
        public ProgramForm programForm;
    }
}
