/*
 * Hosts the device's main window in an MDI container and offers language, output mode,
 * over-current and warning settings through a menu, with the first three also mirrored by combo
 * boxes. Each menu click or combo change updates the check marks, moves the matching combo box,
 * and passes the choice to mainForm through setupJoinMode, setupOverElectricity, setupWarningEN or
 * disLanguage. Load picks the start language, shows mainForm and then fixes the window at its
 * maximized size. disLanguage relabels everything and rebuilds the option lists, and restoring
 * their saved indices sends the output mode and over-current to mainForm again. The tab strip
 * holds no content; selecting a tab swaps which of mainForm and its programForm is maximized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;


namespace CA19303D11
{
    public partial class ContainerForm : Form
    {
        public ContainerForm()
        {
            InitializeComponent();
            // mainForm must exist before Load runs, because Load reaches disLanguage, which calls
            // mainForm.disLanguage first; every menu and combo handler also uses this field. The
            // form passes itself so MainForm holds a reference back to this container.
            mainForm = new MainForm(this);
        }

        /// <summary>
        /// Runs once at startup in this order: hide the form, wire the handlers, apply the start
        /// language, show the form and mainForm, then fix the size. The language step must follow
        /// the wiring so that the rebuilt output mode list reaches mainForm.setupJoinMode.
        /// </summary>
        private void ContainerForm_Load(object sender, EventArgs e)
        {
             
            // The form stays disabled and hidden while the language is applied and the combo lists
            // are rebuilt. It is enabled and shown again once that work is done.
            this.Enabled = false;
            this.Hide();
            outputModeComboBox.UseWaitCursor = false;
            // The mode handler is attached here rather than in the designer, so later index
            // changes, including the restore inside disLanguage, reach mainForm.setupJoinMode.
            outputModeComboBox.SelectedIndexChanged+=new EventHandler( outputModeComboBox_SelectedIndexChanged);
            // Leaving any of the three combo boxes with the mouse sends focus to label3, the same
            // call each SelectedIndexChanged handler makes.
            outputModeComboBox.MouseLeave+=new EventHandler(ComboBox_MouseLeave);
            overCurrentComboBox.MouseLeave += new EventHandler(ComboBox_MouseLeave);
            languageComboBox.MouseLeave += new EventHandler(ComboBox_MouseLeave);

            //判断语言
            GD6000.Form1 f = new GD6000.Form1();
            
            // The result of languageCheck picks the start language: true gives 简体中文 at index 0,
            // otherwise English at index 1. The temporary Form1 is used only for this check and is
            // disposed right after.
            if (f.languageCheck())
            {
                简体中文ToolStripMenuItem.Checked = true;
                englishToolStripMenuItem.Checked = false;
                // The designer gives the box text but no selected index, so it starts at -1. This
                // assignment therefore fires languageComboBox_SelectedIndexChanged, which already
                // calls disLanguage; the next line applies the same language again, keeping the
                // mode and over-current chosen by the first pass.
                languageComboBox.SelectedIndex = 0;
                disLanguage(GarviNia.Language.简体中文);
            }
            else 
            {
                简体中文ToolStripMenuItem.Checked = false;
                englishToolStripMenuItem.Checked = true;
                languageComboBox.SelectedIndex = 1;
                disLanguage(GarviNia.Language.English);
            }
            f.Dispose();

            this.Enabled = true;
            base.Show();
            OpenMainForm();
            WindowState = FormWindowState.Maximized;
            
            // Size is read after maximizing, so the maximum and minimum end up equal and the
            // window cannot be resized. For example, a maximized size of 1280×1000 becomes both
            // limits.
            this.MaximumSize = Size;
           
            this.MinimumSize = Size;
            }
        /// <summary>
        /// Shows the one MainForm created in the constructor. It is called from Load only after
        /// this form has been shown and enabled.
        /// </summary>
        public void OpenMainForm()
        {
            this.Dock = DockStyle.Fill;
            mainForm.Show();

            
        }
        private void 保存SToolStripButton_Click(object sender, EventArgs e)
        {
            
        }

       
        /// <summary>
        /// The tab pages are empty; the tab strip acts only as a switch. Index 0 maximizes mainForm
        /// and minimizes mainForm.programForm, and any other index does the reverse.
        /// </summary>
        private void tab_Selected(object sender, TabControlEventArgs e)
        {
            if (tab.SelectedIndex == 0)
            {
                mainForm.WindowState = FormWindowState.Maximized;
                mainForm.programForm.WindowState = FormWindowState.Minimized;
            }
            else
            {
                mainForm.WindowState = FormWindowState.Minimized;
                mainForm.programForm.WindowState = FormWindowState.Maximized;
            }
        }

        #region 主界面工具栏初始化
        /// <summary>
        /// Setting the index to 1 fires languageComboBox_SelectedIndexChanged when the box was on
        /// another entry, and that handler also calls disLanguage. The explicit call then reapplies
        /// English, and inside it the index is already 1, so no further event follows.
        /// </summary>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            简体中文ToolStripMenuItem.Checked = false;
            englishToolStripMenuItem.Checked = true;
            languageComboBox.SelectedIndex = 1;
            disLanguage(GarviNia.Language.English);
        }

        private void 简体中文ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            简体中文ToolStripMenuItem.Checked = true;
            englishToolStripMenuItem.Checked = false;
            languageComboBox.SelectedIndex = 0;
            disLanguage(GarviNia.Language.简体中文);
        }

        /// <summary>
        /// The four output-mode items behave alike. Each unchecks the other three, moves
        /// outputModeComboBox to its index 0–3, and calls setupJoinMode with zhengchang, chuanlian,
        /// binglian or duichen in that order. When the index changes, the combo handler repeats the
        /// same check marks and call.
        /// </summary>
        private void 标准输出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //标准输出
            标准输出ToolStripMenuItem.Checked = true;
            串联输出ToolStripMenuItem.Checked = false;
            并联输出ToolStripMenuItem.Checked = false;
            跟踪输出ToolStripMenuItem.Checked = false;
            outputModeComboBox.SelectedIndex = 0;
            mainForm.setupJoinMode(GarviNia.Join.zhengchang);
            
        }

        private void 串联输出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //串联输出
            标准输出ToolStripMenuItem.Checked = false;
            串联输出ToolStripMenuItem.Checked = true;
            并联输出ToolStripMenuItem.Checked = false;
            跟踪输出ToolStripMenuItem.Checked = false;
            outputModeComboBox.SelectedIndex = 1;
            mainForm.setupJoinMode(GarviNia.Join.chuanlian);
        }

        private void 并联输出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //并联输出
            标准输出ToolStripMenuItem.Checked = false;
            串联输出ToolStripMenuItem.Checked = false;
            并联输出ToolStripMenuItem.Checked = true;
            跟踪输出ToolStripMenuItem.Checked = false;
            outputModeComboBox.SelectedIndex = 2;
            mainForm.setupJoinMode(GarviNia.Join.binglian);
        }

        private void 跟踪输出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //跟踪输出
            标准输出ToolStripMenuItem.Checked = false;
            串联输出ToolStripMenuItem.Checked = false;
            并联输出ToolStripMenuItem.Checked = false;
            跟踪输出ToolStripMenuItem.Checked = true;
            outputModeComboBox.SelectedIndex = 3;
            mainForm.setupJoinMode(GarviNia.Join.duichen);
        }

        /// <summary>
        /// Warning has only menu items and no combo box: 是 sends 1 and 否 sends 0 to setupWarningEN.
        /// The designer starts with 否 checked.
        /// </summary>
        private void 是ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            是ToolStripMenuItem.Checked = true;
            否ToolStripMenuItem.Checked = false;
            mainForm.setupWarningEN(1);
        }

        private void 否ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            是ToolStripMenuItem.Checked = false;
            否ToolStripMenuItem.Checked = true;
            mainForm.setupWarningEN(0);
        }

        /// <summary>
        /// 恒流输出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 恒流输出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //恒流输出
            过流关断ToolStripMenuItem.Checked = false;
            恒流输出ToolStripMenuItem.Checked = true;
            // Combo index and the value sent match: index 0 (恒流输出) sends 0 and index 1 (过流关断)
            // sends 1. The combo handler uses the same mapping.
            overCurrentComboBox.SelectedIndex = 0;
            mainForm.setupOverElectricity(0);
        }

        private void 过流关断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //过流关断
            过流关断ToolStripMenuItem.Checked = true;
            恒流输出ToolStripMenuItem.Checked = false;
            overCurrentComboBox.SelectedIndex = 1;
            mainForm.setupOverElectricity(1);
        }
        /// <summary>
        /// Builds one line per setting from the current menu texts, so the help text follows the
        /// active language without any extra tables. The cn flag only switches the connecting
        /// punctuation and phrases between Chinese and English.
        /// </summary>
        private void 内容CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //每项设置一行：在哪里，设置什么
            bool cn = mainForm.programPower.language == GarviNia.Language.简体中文;
            string menu = 设置ToolStripMenuItem.Text + " → ";
            string combo = cn ? "（或下拉框）：" : " (or its combo box): ";
            MessageBox.Show(
                menu + 语言ToolStripMenuItem.Text + combo + englishToolStripMenuItem.Text + " / " + 简体中文ToolStripMenuItem.Text
                    + (cn ? "，下次启动时沿用" : ", kept for the next start") + "\n"
                + menu + 输出方式ToolStripMenuItem.Text + combo + 标准输出ToolStripMenuItem.Text + " / " + 串联输出ToolStripMenuItem.Text
                    + " / " + 并联输出ToolStripMenuItem.Text + " / " + 跟踪输出ToolStripMenuItem.Text + "\n"
                + menu + 过流设置ToolStripMenuItem.Text + combo + 恒流输出ToolStripMenuItem.Text + " / " + 过流关断ToolStripMenuItem.Text + "\n"
                + menu + 报警设置ToolStripMenuItem.Text + (cn ? "：" : ": ") + 是ToolStripMenuItem.Text + " / " + 否ToolStripMenuItem.Text,
                内容CToolStripMenuItem.Text.Replace("&", ""));
        }
        private void 关于AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The message shows the window title on the first line, then the model and software
            // read from mainForm.programPower.
            MessageBox.Show(this.Text + "\n" + mainForm.programPower.model + " " + mainForm.programPower.software,
                关于AToolStripMenuItem.Text.Replace("&", ""));
        }
        #endregion

        /// <summary>
        /// Index 0 checks 恒流输出 and sends 0, and index 1 checks 过流关断 and sends 1. Any other value,
        /// such as -1 while the list is empty, matches no case, so only the focus moves.
        /// </summary>
        private void overCurrentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            switch (overCurrentComboBox.SelectedIndex)
            {
                case 0:
                    过流关断ToolStripMenuItem.Checked = false;
                    恒流输出ToolStripMenuItem.Checked = true;
                    
                    
                    mainForm.setupOverElectricity(0); 
                    break;
                case 1:
                    过流关断ToolStripMenuItem.Checked = true;
                    恒流输出ToolStripMenuItem.Checked = false;
                    
                    
                    mainForm.setupOverElectricity(1);
                    break;
            }
            label3.Focus();
        }

        /// <summary>
        /// Index 0–3 maps to zhengchang, chuanlian, binglian and duichen, matching the four menu
        /// items. This handler is attached in Load, so it also runs when disLanguage restores the
        /// index after rebuilding the list.
        /// </summary>
        private void outputModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            switch (outputModeComboBox.SelectedIndex)
            {
                case 0:
                    标准输出ToolStripMenuItem.Checked = true;
                    串联输出ToolStripMenuItem.Checked = false;
                    并联输出ToolStripMenuItem.Checked = false;
                    跟踪输出ToolStripMenuItem.Checked = false;
                    
                    mainForm.setupJoinMode(GarviNia.Join.zhengchang);
                    break;
                case 1:
                    标准输出ToolStripMenuItem.Checked = false;
                    串联输出ToolStripMenuItem.Checked = true;
                    并联输出ToolStripMenuItem.Checked = false;
                    跟踪输出ToolStripMenuItem.Checked = false;
                    
                    mainForm.setupJoinMode(GarviNia.Join.chuanlian);
                    break;
                case 2:
                    标准输出ToolStripMenuItem.Checked = false;
                    串联输出ToolStripMenuItem.Checked = false;
                    并联输出ToolStripMenuItem.Checked = true;
                    跟踪输出ToolStripMenuItem.Checked = false;
                    
                    mainForm.setupJoinMode(GarviNia.Join.binglian);
                    break;
                case 3:
                    标准输出ToolStripMenuItem.Checked = false;
                    串联输出ToolStripMenuItem.Checked = false;
                    并联输出ToolStripMenuItem.Checked = false;
                    跟踪输出ToolStripMenuItem.Checked = true;
                    mainForm.setupJoinMode(GarviNia.Join.duichen);
                    break;
            }
            label3.Focus();
            
        }

        /// <summary>
        /// Only indices 0 and 1 exist, matching the two entries the designer puts in the language
        /// box. The handler keeps the menu checks in step and then relabels through disLanguage.
        /// </summary>
        private void languageComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (languageComboBox.SelectedIndex)
            {
                case 0:
                    简体中文ToolStripMenuItem.Checked = true;
                    englishToolStripMenuItem.Checked = false;
                    disLanguage(GarviNia.Language.简体中文);
                    break;
                case 1:
                    简体中文ToolStripMenuItem.Checked = false;
                    englishToolStripMenuItem.Checked = true;
                    disLanguage(GarviNia.Language.English);
                    break;
            }
            label3.Focus();
        }

        /// <summary>
        /// Relabels this form and mainForm and rebuilds both option lists, keeping the chosen output
        /// mode and over-current; at the first call nothing is chosen yet and index 0 is taken.
        /// </summary>
        public void disLanguage(GarviNia.Language L)
        {
            // mainForm is relabelled before this form's own controls are changed.
            mainForm.disLanguage(L);
            // A box with nothing selected reports -1, and Math.Max turns it into 0. For example,
            // at the first call -1 becomes 0 (标准输出), while a box on index 2 keeps 2.
            int mode = Math.Max(outputModeComboBox.SelectedIndex, 0);
            int over = Math.Max(overCurrentComboBox.SelectedIndex, 0);
            // Clearing the items drops the current selection, so the SelectedIndex assignments
            // below always count as a change and reach the handlers.
            outputModeComboBox.Items.Clear();
            overCurrentComboBox.Items.Clear();
            
            if (L == GarviNia.Language.简体中文)
            {

                设置ToolStripMenuItem.Text = "设置";

                #region 语言转换;
                //简体转换;
                语言ToolStripMenuItem.Text = "语言";
                englishToolStripMenuItem.Text = "English";
                简体中文ToolStripMenuItem.Text = "简体中文";

                //输出方式下简体转换;
                输出方式ToolStripMenuItem.Text = "输出方式";
                标准输出ToolStripMenuItem.Text = "标准输出";
                串联输出ToolStripMenuItem.Text = "串联输出";
                并联输出ToolStripMenuItem.Text = "并联输出";
                跟踪输出ToolStripMenuItem.Text = "跟踪输出";

                //过流设置下简体转换;
                过流设置ToolStripMenuItem.Text = "过流设置";
                恒流输出ToolStripMenuItem.Text = "恒流输出";
                过流关断ToolStripMenuItem.Text = "过流关断";

                报警设置ToolStripMenuItem.Text = "报警设置";
                是ToolStripMenuItem.Text = "是";
                否ToolStripMenuItem.Text = "否";
                                
                帮助HToolStripMenuItem.Text = "帮助(&H)";
                内容CToolStripMenuItem.Text = "内容(&C)";
                关于AToolStripMenuItem.Text = "关于(&A)...";
                tabPageMain.Text = "主界面";
                tabPageProgram.Text = "编程界面";
                #endregion

                label3.Text = "过流设置 ";
                label2.Text = "输出方式";
                label1.Text = "语言";
                outputModeComboBox.Items.AddRange(new object[]
                {
                    "标准输出",
                    "串联输出",
                    "并联输出",
                    "跟踪输出"
                });

                overCurrentComboBox.Items.AddRange(new object[]{
                    "恒流输出",
                    "过流关断"
                });
                

                //下拉选框保持原来的选项，启动时默认选中第一项;
                languageComboBox.SelectedIndex = 0;
                // If Output Parallel (index 2) was chosen in English, switching to Chinese
                // reselects index 2, now "并联输出". Its handler then sends binglian to setupJoinMode
                // again.
                outputModeComboBox.SelectedIndex = mode;
                overCurrentComboBox.SelectedIndex = over;
            }
            else
            {
                设置ToolStripMenuItem.Text = "Setup";

                #region 语言转换;
                语言ToolStripMenuItem.Text = "Language";
                englishToolStripMenuItem.Text = "English";
                简体中文ToolStripMenuItem.Text = "简体中文";

                输出方式ToolStripMenuItem.Text = "Output Mode";
                标准输出ToolStripMenuItem.Text = "Output Criterion";
                串联输出ToolStripMenuItem.Text = "Output Series";
                并联输出ToolStripMenuItem.Text = "Output Parallel";
                跟踪输出ToolStripMenuItem.Text = "Output Sysmetriy";

                过流设置ToolStripMenuItem.Text = "Over Current Setup";
                恒流输出ToolStripMenuItem.Text = "Steady Output";
                过流关断ToolStripMenuItem.Text = "Over Current Close";

                报警设置ToolStripMenuItem.Text = "Warning Setup";
                是ToolStripMenuItem.Text = "Yes";
                否ToolStripMenuItem.Text = "No";

                帮助HToolStripMenuItem.Text = "Help(&H)";
                内容CToolStripMenuItem.Text = "Content(&C)";
                关于AToolStripMenuItem.Text = "About(&A)...";
                tabPageMain.Text = "MainForm";
                tabPageProgram.Text = "ProgramForm";
                #endregion

                label3.Text = "Over Current Setup";
                label2.Text = "Output Mode";
                label1.Text = "Language";
                outputModeComboBox.Items.AddRange(new object[]
                {
                    "Output Criterion",
                    "Output Series",
                    "Output Parallel",
                    "Output Sysmetriy"
                });

                overCurrentComboBox.Items.AddRange(new object[]{
                    "Steady Output",
                    "Over Current Close"
                });

                // When the language box already shows index 1, this assignment raises no event, so
                // disLanguage does not call itself again.
                languageComboBox.SelectedIndex = 1;
                outputModeComboBox.SelectedIndex = mode;
                overCurrentComboBox.SelectedIndex = over;
            }
           
         }

        /// <summary>
        /// Shared by all three combo boxes through the handlers wired in Load.
        /// </summary>
        private void ComboBox_MouseLeave(object sender, EventArgs e)
        {
            label3.Focus();
        }

        /// <summary>
        /// The designer wires this empty handler to outputModeComboBox. The mode logic runs in
        /// outputModeComboBox_SelectedIndexChanged, which Load attaches as a second handler.
        /// </summary>
        private void outputModeComboBox_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        public int ic = 0;
        public int modeCount = 0;


        #region Dispose and InitializeComponent
        /// <summary>
        /// The components container is disposed only on an explicit dispose; base.Dispose runs in
        /// every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);

        }

        /// <summary>
        /// The menu strip and panel1, which holds the tab strip, each take 24 pixels at the top,
        /// filling rows 0–48. panel2 is not docked: it sits at x 338 with size 697×48, over those
        /// same rows, and holds the three combo boxes and their labels. The combo boxes get text
        /// but no selected index, and the designer checks 简体中文, 标准输出, 恒流输出 and 否 as the initial
        /// menu state.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.tab = new System.Windows.Forms.TabControl();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.tabPageProgram = new System.Windows.Forms.TabPage();
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.语言ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.简体中文ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.输出方式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标准输出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.串联输出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.并联输出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.跟踪输出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.过流设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.恒流输出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.过流关断ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.报警设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.是ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.否ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.内容CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.关于AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.languageComboBox = new System.Windows.Forms.ComboBox();
            this.outputModeComboBox = new System.Windows.Forms.ComboBox();
            this.overCurrentComboBox = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.tab.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tab);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1028, 24);
            this.panel1.TabIndex = 5;
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tabPageMain);
            this.tab.Controls.Add(this.tabPageProgram);
            this.tab.Dock = System.Windows.Forms.DockStyle.Top;
            this.tab.Location = new System.Drawing.Point(0, 0);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(1028, 24);
            this.tab.TabIndex = 4;
            this.tab.Selected+=new System.Windows.Forms.TabControlEventHandler(this.tab_Selected);
            // 
            // tabPageMain
            // 
            this.tabPageMain.Location = new System.Drawing.Point(4, 21);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMain.Size = new System.Drawing.Size(1020, 0);
            this.tabPageMain.TabIndex = 0;
            this.tabPageMain.Text = "主界面";
            this.tabPageMain.UseVisualStyleBackColor = true;
            // 
            // tabPageProgram
            // 
            this.tabPageProgram.Location = new System.Drawing.Point(4, 21);
            this.tabPageProgram.Name = "tabPageProgram";
            this.tabPageProgram.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProgram.Size = new System.Drawing.Size(1020, -1);
            this.tabPageProgram.TabIndex = 1;
            this.tabPageProgram.Text = "编程界面";
            this.tabPageProgram.UseVisualStyleBackColor = true;
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.语言ToolStripMenuItem,
            this.输出方式ToolStripMenuItem,
            this.过流设置ToolStripMenuItem,
            this.报警设置ToolStripMenuItem});
            this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
            this.设置ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.设置ToolStripMenuItem.Text = "设置";
            // 
            // 语言ToolStripMenuItem
            // 
            this.语言ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.简体中文ToolStripMenuItem});
            this.语言ToolStripMenuItem.Name = "语言ToolStripMenuItem";
            this.语言ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.语言ToolStripMenuItem.Text = "语言";
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // 简体中文ToolStripMenuItem
            // 
            this.简体中文ToolStripMenuItem.Checked = true;
            this.简体中文ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.简体中文ToolStripMenuItem.Name = "简体中文ToolStripMenuItem";
            this.简体中文ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.简体中文ToolStripMenuItem.Text = "简体中文";
            this.简体中文ToolStripMenuItem.Click += new System.EventHandler(this.简体中文ToolStripMenuItem_Click);
            // 
            // 输出方式ToolStripMenuItem
            // 
            this.输出方式ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标准输出ToolStripMenuItem,
            this.串联输出ToolStripMenuItem,
            this.并联输出ToolStripMenuItem,
            this.跟踪输出ToolStripMenuItem});
            this.输出方式ToolStripMenuItem.Name = "输出方式ToolStripMenuItem";
            this.输出方式ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.输出方式ToolStripMenuItem.Text = "输出方式";
            // 
            // 标准输出ToolStripMenuItem
            // 
            this.标准输出ToolStripMenuItem.Checked = true;
            this.标准输出ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.标准输出ToolStripMenuItem.Name = "标准输出ToolStripMenuItem";
            this.标准输出ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.标准输出ToolStripMenuItem.Text = "标准输出";
            this.标准输出ToolStripMenuItem.Click += new System.EventHandler(this.标准输出ToolStripMenuItem_Click);
            // 
            // 串联输出ToolStripMenuItem
            // 
            this.串联输出ToolStripMenuItem.Name = "串联输出ToolStripMenuItem";
            this.串联输出ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.串联输出ToolStripMenuItem.Text = "串联输出";
            this.串联输出ToolStripMenuItem.Click += new System.EventHandler(this.串联输出ToolStripMenuItem_Click);
            // 
            // 并联输出ToolStripMenuItem
            // 
            this.并联输出ToolStripMenuItem.Name = "并联输出ToolStripMenuItem";
            this.并联输出ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.并联输出ToolStripMenuItem.Text = "并联输出";
            this.并联输出ToolStripMenuItem.Click += new System.EventHandler(this.并联输出ToolStripMenuItem_Click);
            // 
            // 跟踪输出ToolStripMenuItem
            // 
            this.跟踪输出ToolStripMenuItem.Name = "跟踪输出ToolStripMenuItem";
            this.跟踪输出ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.跟踪输出ToolStripMenuItem.Text = "跟踪输出";
            this.跟踪输出ToolStripMenuItem.Click += new System.EventHandler(this.跟踪输出ToolStripMenuItem_Click);
            // 
            // 过流设置ToolStripMenuItem
            // 
            this.过流设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.恒流输出ToolStripMenuItem,
            this.过流关断ToolStripMenuItem});
            this.过流设置ToolStripMenuItem.Name = "过流设置ToolStripMenuItem";
            this.过流设置ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.过流设置ToolStripMenuItem.Text = "过流设置";
            // 
            // 恒流输出ToolStripMenuItem
            // 
            this.恒流输出ToolStripMenuItem.Checked = true;
            this.恒流输出ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.恒流输出ToolStripMenuItem.Name = "恒流输出ToolStripMenuItem";
            this.恒流输出ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.恒流输出ToolStripMenuItem.Text = "恒流输出";
            this.恒流输出ToolStripMenuItem.Click += new System.EventHandler(this.恒流输出ToolStripMenuItem_Click);
            // 
            // 过流关断ToolStripMenuItem
            // 
            this.过流关断ToolStripMenuItem.Name = "过流关断ToolStripMenuItem";
            this.过流关断ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.过流关断ToolStripMenuItem.Text = "过流关断";
            this.过流关断ToolStripMenuItem.Click += new System.EventHandler(this.过流关断ToolStripMenuItem_Click);
            // 
            // 报警设置ToolStripMenuItem
            // 
            this.报警设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.是ToolStripMenuItem,
            this.否ToolStripMenuItem});
            this.报警设置ToolStripMenuItem.Name = "报警设置ToolStripMenuItem";
            this.报警设置ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.报警设置ToolStripMenuItem.Text = "报警设置";
            // 
            // 是ToolStripMenuItem
            // 
            this.是ToolStripMenuItem.Name = "是ToolStripMenuItem";
            this.是ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.是ToolStripMenuItem.Text = "是";
            this.是ToolStripMenuItem.Click += new System.EventHandler(this.是ToolStripMenuItem_Click);
            // 
            // 否ToolStripMenuItem
            // 
            this.否ToolStripMenuItem.Checked = true;
            this.否ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.否ToolStripMenuItem.Name = "否ToolStripMenuItem";
            this.否ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.否ToolStripMenuItem.Text = "否";
            this.否ToolStripMenuItem.Click += new System.EventHandler(this.否ToolStripMenuItem_Click);
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.内容CToolStripMenuItem,
            this.toolStripSeparator5,
            this.关于AToolStripMenuItem,
            this.toolStripSeparator1});
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            // 
            // 内容CToolStripMenuItem
            // 
            this.内容CToolStripMenuItem.Name = "内容CToolStripMenuItem";
            this.内容CToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.内容CToolStripMenuItem.Text = "内容(&C)";
            this.内容CToolStripMenuItem.Click += new System.EventHandler(this.内容CToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(122, 6);
            // 
            // 关于AToolStripMenuItem
            // 
            this.关于AToolStripMenuItem.Name = "关于AToolStripMenuItem";
            this.关于AToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.关于AToolStripMenuItem.Text = "关于(&A)...";
            this.关于AToolStripMenuItem.Click += new System.EventHandler(this.关于AToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(122, 6);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置ToolStripMenuItem,
            this.帮助HToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1028, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 30;
            this.label3.Text = "过流设置 ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(202, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 31;
            this.label2.Text = "输出方式";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(381, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "语言";
            // 
            // languageComboBox
            // 
            this.languageComboBox.FormattingEnabled = true;
            this.languageComboBox.Items.AddRange(new object[] {
            "简体中文",
            "English"});
            this.languageComboBox.Location = new System.Drawing.Point(383, 20);
            this.languageComboBox.Name = "languageComboBox";
            this.languageComboBox.Size = new System.Drawing.Size(121, 20);
            this.languageComboBox.TabIndex = 27;
            this.languageComboBox.Text = "简体中文";
            this.languageComboBox.SelectedIndexChanged += new System.EventHandler(this.languageComboBox_SelectedIndexChanged);
            // 
            // outputModeComboBox
            // 
            this.outputModeComboBox.FormattingEnabled = true;
            this.outputModeComboBox.Items.AddRange(new object[] {
            "标准输出",
            "串联输出",
            "并联输出",
            "跟踪输出"});
            this.outputModeComboBox.Location = new System.Drawing.Point(204, 20);
            this.outputModeComboBox.Name = "outputModeComboBox";
            this.outputModeComboBox.Size = new System.Drawing.Size(121, 20);
            this.outputModeComboBox.TabIndex = 28;
            this.outputModeComboBox.Text = "标准输出";
            this.outputModeComboBox.SelectedIndexChanged+=new System.EventHandler(this.outputModeComboBox_SelectedIndexChanged_1);
            // 
            // overCurrentComboBox
            // 
            this.overCurrentComboBox.FormattingEnabled = true;
            this.overCurrentComboBox.Items.AddRange(new object[] {
            "恒流输出",
            "过流关断"});
            this.overCurrentComboBox.Location = new System.Drawing.Point(12, 20);
            this.overCurrentComboBox.Name = "overCurrentComboBox";
            this.overCurrentComboBox.Size = new System.Drawing.Size(121, 20);
            this.overCurrentComboBox.TabIndex = 29;
            this.overCurrentComboBox.Text = "恒流输出";
            this.overCurrentComboBox.SelectedIndexChanged += new System.EventHandler(this.overCurrentComboBox_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.languageComboBox);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.overCurrentComboBox);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.outputModeComboBox);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(338, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(697, 48);
            this.panel2.TabIndex = 33;
            // 
            // ContainerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 657);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ContainerForm";
            this.Text = "PPS3203T-3S";
            this.Load += new System.EventHandler(this.ContainerForm_Load);
            this.panel1.ResumeLayout(false);
            this.tab.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Panel panel1;
        /// <summary>
        /// Has two header-only pages; tab_Selected uses its index to decide which window is
        /// maximized.
        /// </summary>
        private TabControl tab;
        private TabPage tabPageMain;
        private TabPage tabPageProgram;
        private ToolStripMenuItem 设置ToolStripMenuItem;
        private ToolStripMenuItem 语言ToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripMenuItem 简体中文ToolStripMenuItem;
        private ToolStripMenuItem 输出方式ToolStripMenuItem;
        private ToolStripMenuItem 标准输出ToolStripMenuItem;
        private ToolStripMenuItem 串联输出ToolStripMenuItem;
        private ToolStripMenuItem 并联输出ToolStripMenuItem;
        private ToolStripMenuItem 跟踪输出ToolStripMenuItem;
        private ToolStripMenuItem 过流设置ToolStripMenuItem;
        private ToolStripMenuItem 恒流输出ToolStripMenuItem;
        private ToolStripMenuItem 过流关断ToolStripMenuItem;
        private ToolStripMenuItem 报警设置ToolStripMenuItem;
        private ToolStripMenuItem 是ToolStripMenuItem;
        private ToolStripMenuItem 否ToolStripMenuItem;
        private ToolStripMenuItem 帮助HToolStripMenuItem;
        private ToolStripMenuItem 内容CToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem 关于AToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private Label label3;
        private Label label2;
        private Label label1;
        private ComboBox languageComboBox;
        private ComboBox outputModeComboBox;
        private ComboBox overCurrentComboBox;
        private Panel panel2;
        private ToolStripSeparator toolStripSeparator1;
        
        /// <summary>
        /// Every setting change is forwarded to this form, and OpenMainForm shows it.
        /// </summary>
        private MainForm mainForm;


     



    }
}
