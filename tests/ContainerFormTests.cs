/*
 * Tests the container window end to end. Each test builds a fresh ContainerForm and drives it
 * through its menu items, combo boxes and tab control. It then checks the MainForm child's
 * programPower, titles, check marks and window states. The constructor deletes the language
 * register file so each start begins in Chinese, and Dispose restores the file's earlier content
 * or removes it. Exceptions raised on the UI thread are recorded through
 * Application.ThreadException and asserted to be absent. Parallel runs are off because all tests
 * share that file and the static event.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CA19303D11;
using GarviNia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// 通过ContainerForm测试各项功能：菜单用MainMenuStrip，下拉框与tab用Controls.Find，界面用MdiChildren
public class ContainerFormTests : IDisposable
{
    static readonly string register = Path.Combine(new PowerRegister().fileFolder, new PowerRegister().fileName);
    /// <summary>
    /// Field initializers run before the constructor body, so this captures the file before it is
    /// deleted; null means no file existed.
    /// </summary>
    readonly string saved = File.Exists(register) ? File.ReadAllText(register) : null;
    ContainerForm c;
    Exception error;

    public ContainerFormTests()
    {
        // File.Delete does not throw when the file is absent, so a clean machine also works.
        File.Delete(register);
        Application.ThreadException += Record;
    }

    public void Dispose()
    {
        Application.ThreadException -= Record;
        // The form is disposed before the file is restored, so nothing it does on closing can
        // overwrite the restored content.
        if (c != null) c.Dispose();
        if (saved == null) File.Delete(register); else File.WriteAllText(register, saved);
    }

    /// <summary>
    /// Only the latest exception is kept; one is enough to fail Assert.Null(error).
    /// </summary>
    void Record(object sender, System.Threading.ThreadExceptionEventArgs e) { error = e.Exception; }

    ContainerForm Start()
    {
        // A second call in the same test disposes the old window and acts as a restart that reads
        // the saved language again.
        if (c != null) c.Dispose();
        c = new ContainerForm();
        c.Show();
        // Pumps pending window messages so that state set while showing has settled before the
        // assertions.
        Application.DoEvents();
        return c;
    }

    /// <summary>
    /// OfType filters out the programming view, which is also an MDI child; Single fails unless
    /// exactly one MainForm is present.
    /// </summary>
    MainForm Main() { return c.MdiChildren.OfType<MainForm>().Single(); }

    ToolStripMenuItem Item(string name) { return Items(c.MainMenuStrip.Items).Single(i => i.Name == name); }

    static System.Collections.Generic.IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items)
    {
        // Lists each item followed by all of its descendants, depth first, and skips entries that
        // are not menu items, such as separators.
        return items.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(Items(i.DropDownItems)));
    }

    /// <summary>
    /// Searches nested controls too. Single fails when the name is absent or repeated.
    /// </summary>
    T Find<T>(Control parent, string name) where T : Control { return (T)parent.Controls.Find(name, true).Single(); }

    [Fact]
    public void Start_ShowsMenusCombosTabsAndMainViewWithBothCharts()
    {
        Start();
        MainForm m = Main();
        // Only the first 11 characters are compared, so any suffix in the title is ignored.
        Assert.Equal("PPS3203T-3S", c.Text.Substring(0, 11));
        // Equal minimum and maximum sizes mean the window cannot be resized.
        Assert.Equal(c.Size, c.MaximumSize);
        Assert.Equal(c.Size, c.MinimumSize);
        Assert.Equal("设置", Item("设置ToolStripMenuItem").Text);
        Assert.Equal(0, Find<ComboBox>(c, "languageComboBox").SelectedIndex);
        Assert.Equal(0, Find<ComboBox>(c, "outputModeComboBox").SelectedIndex);
        Assert.Equal(0, Find<ComboBox>(c, "overCurrentComboBox").SelectedIndex);
        Assert.Equal(2, Find<TabControl>(c, "tab").TabCount);
        Assert.Equal(FormWindowState.Maximized, m.WindowState);
        Assert.Equal(FormWindowState.Minimized, m.programForm.WindowState);
        Assert.Equal("V", Find<UserChart>(m, "userChartV").disVorI);
        Assert.Equal("A", Find<UserChart>(m, "userChartA").disVorI);
        Assert.Null(error);
    }

    [Fact]
    public void Language_RelabelsKeepsSettingsAndIsStoredForNextStart()
    {
        Start();
        // Settings are changed before the language switch, to prove they survive it: index 2 is
        // expected to map to binglian and index 1 to overElectricity 1.
        Find<ComboBox>(c, "outputModeComboBox").SelectedIndex = 2;
        Find<ComboBox>(c, "overCurrentComboBox").SelectedIndex = 1;
        Item("englishToolStripMenuItem").PerformClick();
        MainForm m = Main();
        Assert.Equal(Language.English, m.programPower.language);
        Assert.Equal("MainForm", m.Text);
        Assert.Equal("ProgramForm", m.programForm.Text);
        Assert.Equal("Setup", Item("设置ToolStripMenuItem").Text);
        Assert.Equal("ProgramForm", Find<TabControl>(c, "tab").TabPages[1].Text);
        Assert.Equal(Join.binglian, m.programPower.joinMode);
        Assert.Equal(1, m.programPower.overElectricity);
        Assert.Equal("Output Parallel", Find<ComboBox>(c, "outputModeComboBox").Text);
        Assert.True(Item("并联输出ToolStripMenuItem").Checked);
        Assert.True(Item("过流关断ToolStripMenuItem").Checked);
        Assert.Equal("English", File.ReadAllText(register));

        // After the restart the language comes back from the file, while the output mode is
        // expected back at its first entry.
        Start();
        Assert.Equal("Setup", Item("设置ToolStripMenuItem").Text);
        Assert.True(Item("englishToolStripMenuItem").Checked);
        Assert.Equal("Output Criterion", Find<ComboBox>(c, "outputModeComboBox").Text);

        // Changing only the combo, without a menu click, must also relabel the views and rewrite
        // the file.
        Find<ComboBox>(c, "languageComboBox").SelectedIndex = 0;
        Assert.Equal("主界面", Main().Text);
        Assert.True(Item("简体中文ToolStripMenuItem").Checked);
        Assert.Equal("简体中文", File.ReadAllText(register));
    }

    [Fact]
    public void OutputMode_MenuAndComboSetJoinMode()
    {
        Start();
        // items, modes and the combo's indexes line up position by position.
        string[] items = { "标准输出ToolStripMenuItem", "串联输出ToolStripMenuItem", "并联输出ToolStripMenuItem", "跟踪输出ToolStripMenuItem" };
        Join[] modes = { Join.zhengchang, Join.chuanlian, Join.binglian, Join.duichen };
        ComboBox combo = Find<ComboBox>(c, "outputModeComboBox");
        // Counting down from 3 makes every click differ from the current mode, which starts at
        // index 0.
        for (int i = 3; i >= 0; i--)
        {
            Item(items[i]).PerformClick();
            Assert.Equal(modes[i], Main().programPower.joinMode);
            Assert.Equal(i, combo.SelectedIndex);
            // Exactly one output-mode item may be checked, like a radio group.
            Assert.Equal(new[] { items[i] }, items.Where(n => Item(n).Checked));
        }
        // Starts at 1 because the first loop ends at 0, and assigning the same SelectedIndex
        // raises no change event.
        for (int i = 1; i < 4; i++)
        {
            combo.SelectedIndex = i;
            Assert.Equal(modes[i], Main().programPower.joinMode);
            Assert.Equal(new[] { items[i] }, items.Where(n => Item(n).Checked));
        }
    }

    [Fact]
    public void OverCurrent_MenuAndComboSetOverElectricity()
    {
        Start();
        ComboBox combo = Find<ComboBox>(c, "overCurrentComboBox");
        Item("过流关断ToolStripMenuItem").PerformClick();
        Assert.Equal(1, Main().programPower.overElectricity);
        Assert.Equal(1, combo.SelectedIndex);
        Assert.False(Item("恒流输出ToolStripMenuItem").Checked);
        combo.SelectedIndex = 0;
        Assert.Equal(0, Main().programPower.overElectricity);
        Assert.True(Item("恒流输出ToolStripMenuItem").Checked);
        Assert.False(Item("过流关断ToolStripMenuItem").Checked);
        // Two clicks in a row check that the last click wins and that both the model and the combo
        // follow it.
        Item("过流关断ToolStripMenuItem").PerformClick();
        Item("恒流输出ToolStripMenuItem").PerformClick();
        Assert.Equal(0, Main().programPower.overElectricity);
        Assert.Equal(0, combo.SelectedIndex);
    }

    [Fact]
    public void Warning_MenuSetsWarningEN()
    {
        Start();
        // Warnings are expected to start switched off.
        Assert.True(Item("否ToolStripMenuItem").Checked);
        Item("是ToolStripMenuItem").PerformClick();
        Assert.Equal(1, Main().programPower.warningEN);
        Assert.True(Item("是ToolStripMenuItem").Checked);
        Assert.False(Item("否ToolStripMenuItem").Checked);
        Item("否ToolStripMenuItem").PerformClick();
        Assert.Equal(0, Main().programPower.warningEN);
        Assert.False(Item("是ToolStripMenuItem").Checked);
        Item("englishToolStripMenuItem").PerformClick();
        Assert.Equal(new[] { "Warning Setup", "Yes", "No" },
            new[] { "报警设置ToolStripMenuItem", "是ToolStripMenuItem", "否ToolStripMenuItem" }.Select(n => Item(n).Text));
    }

    [Fact]
    public void Tabs_SwitchBetweenMainAndProgramView()
    {
        Start();
        MainForm m = Main();
        TabControl tab = Find<TabControl>(c, "tab");
        // Three rounds catch state that drifts after repeated switching.
        for (int i = 0; i < 3; i++)
        {
            tab.SelectedIndex = 1;
            Application.DoEvents();
            Assert.Equal(FormWindowState.Maximized, m.programForm.WindowState);
            Assert.Equal(FormWindowState.Minimized, m.WindowState);
            // The programming view is maximized only if its bounds cover the MdiClient's whole
            // client area.
            Assert.True(m.programForm.Bounds.Contains(c.Controls.OfType<MdiClient>().Single().ClientRectangle));
            tab.SelectedIndex = 0;
            Application.DoEvents();
            Assert.Equal(FormWindowState.Maximized, m.WindowState);
            Assert.Equal(FormWindowState.Minimized, m.programForm.WindowState);
        }
        Assert.Null(error);
    }

    [Fact]
    public void Chart_PlotsStepTracesAndResizeRedrawsAxes()
    {
        Start();
        UserChart chart = Find<UserChart>(Main(), "userChartV");
        // The expected pixels assume 40-pixel left and bottom margins and a plot area 60 pixels
        // smaller than the bitmap, spanning 100 units across and 80 up. For a 400-pixel-high
        // bitmap, yScale is 340 / 80 = 4.25, so 12 lands on row 360 - 51 = 309.
        chart.plot("T O 12V 5V 3.3V T O 12.5V 5V 3.3V", 0, 100, 10, 80, 20, 0);
        Bitmap b = (Bitmap)Find<PictureBox>(chart, "pictureBox1").Image;
        int yAxes = b.Height - 40;
        float yScale = (b.Height - 60) / 80f;
        // Half a unit into the first step: for a 460-pixel-wide bitmap, 0.5 * 400 / 100 = 2, so x
        // = 42.
        int x = 40 + (int)(0.5 * (b.Width - 60) / 100);
        // The first, second and third values of each step are expected in red, blue and green.
        Assert.Equal(Color.Red.ToArgb(), b.GetPixel(x, yAxes - (int)(12 * yScale)).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), b.GetPixel(x, yAxes - (int)(5 * yScale)).ToArgb());
        Assert.Equal(Color.Green.ToArgb(), b.GetPixel(x, yAxes - (int)(3.3 * yScale)).ToArgb());
        // At 1.5 units x falls inside the second step, where the first trace is at 12.5.
        x = 40 + (int)(1.5 * (b.Width - 60) / 100);
        Assert.Equal(Color.Red.ToArgb(), b.GetPixel(x, yAxes - (int)(12.5 * yScale)).ToArgb());

        // Only the width changes, so yAxes and yScale still pick the same row. After the redraw no
        // red may remain on that row.
        chart.Width -= 10;
        b = (Bitmap)Find<PictureBox>(chart, "pictureBox1").Image;
        Assert.DoesNotContain(Color.Red.ToArgb(),
            Enumerable.Range(0, b.Width).Select(i => b.GetPixel(i, yAxes - (int)(12 * yScale)).ToArgb()));
    }

    [Fact]
    public void Model_SetValueRefusesAboveMaximum()
    {
        Start();
        ProgramPower p = Main().programPower;
        // Each pair first sets an allowed value and then one above the channel's maximum; the
        // second value is expected to be ignored, leaving the first.
        p.ch1SetValue.V = 30;
        p.ch1SetValue.V = 32.5f;
        p.ch2SetValue.I = 2;
        p.ch2SetValue.I = 3.1f;
        p.ch3SetValue.V = 6;
        p.ch3SetValue.V = 7;
        Assert.Equal(30, p.ch1SetValue.V);
        Assert.Equal(2, p.ch2SetValue.I);
        Assert.Equal(6, p.ch3SetValue.V);
    }
}
