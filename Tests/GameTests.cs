/*
 * Each test runs Program.Main with chosen arguments, captures all that it prints and checks for
 * substrings of that text. The expected about-panel strings come from the same
 * Resources/SystemCaller.txt that SystemCaller loads. Static state, such as the DataCenter
 * singleton and the panel map, persists from one run to the next in the same process.
 */
using System;
using System.IO;
using EnumDataDef;
using Xunit;

public class GameTests
{
    /// <summary>
    /// Index 0 is not compared because SystemCaller parses that line as a number rather than
    /// showing it.
    /// </summary>
    static readonly string[] Values = File.ReadAllLines(AppContext.BaseDirectory + "Resources/SystemCaller.txt");

    static string Run(params string[] args)
    {
        var output = new StringWriter();
        // The redirect stays in place after the run; each call installs a fresh writer, so it
        // captures only its own run.
        Console.SetOut(output);
        Program.Main(args);
        return output.ToString();
    }

    [Fact]
    public void AboutPanelShowsTheSettingsThenClosesOnItsCloseButton()
    {
        var output = Run("0");
        Assert.Contains($"GameName: {Values[1]}\n    CP\n    Company: {Values[2]}\n    Tel\n    Telephone: {Values[3]}\n    Version: {Values[4]}\n  StateMents: {Values[5]}\nAboutUSPanel (hidden)\n", output);
        Assert.Contains("UI_common_open (playing)\n  UI_common_close (playing)", output);
    }

    [Fact]
    public void PassButtonsShowTheirStarsAndTint()
    {
        // States 3, 1, 0 and -1 become passes 1 to 4, and each assertion picks out the stars or
        // tint of one pass.
        var output = Run("0", "3", "1", "0", "-1");
        Assert.Contains("Star2\n  Star3\n  tint white", output);
        Assert.Contains("Star1\n  Star2 (hidden)", output);
        Assert.Contains("Star3 (hidden)\n  tint white", output);
        Assert.Contains("tint cyan", output);
    }

    [Fact]
    public void PassesOpenUpToTheLastUnlockedAndTipBeyond()
    {
        // With pass 2 unlocked, clicking pass 2 fills PassNum with 2, and clicking pass 3, which
        // lies beyond it, shows the tip; curGamePass is expected to stay 2 after that final click.
        var output = Run("2", "0", "0", "0");
        Assert.Contains("TipPanel (hidden)\nPassInfoPanel\n  PassNum: 2\nCommonPanel (hidden)\nPass3", output);
        Assert.Contains("TipPanel\n  Content: 当前关卡未解锁\nPassInfoPanel (hidden)\nCommonPanel\n", output);
        Assert.Equal(2, DataCenter.Instance.PassData.curGamePass);
    }

    [Fact]
    public void EnabledPassButtonPlaysItsShowAnimation()
    {
        Assert.Contains("shown animated", Run("0", "0"));
    }

    [Fact]
    public void BillingNumbersKeepTheirValues()
    {
        // These pin the numeric values, so renumbering the enum fails here.
        Assert.Equal(96, (int)ShopDetailNumType.NewBieChannelMigu);
        Assert.Equal(104, (int)ShopDetailNumType.PinkDogFireFree);
    }
}
