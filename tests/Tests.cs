/*
 * Runs the built game in a child dotnet process, optionally naming buttons to click, and checks
 * the lines the stubbed engine prints. Each test starts its own process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class Tests
{
    /// <summary>
    /// Button names follow Game.dll, so they reach the game as its arguments, in the order given.
    /// </summary>
    static string[] Run(params string[] buttons)
    {
        var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Game.dll"));
        buttons.ToList().ForEach(start.ArgumentList.Add);
        using var game = Process.Start(start);
        string output = game.StandardOutput.ReadToEnd();
        game.WaitForExit();
        return output.Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void ProtectionRedirectsAPageOutsideItsWebsite() =>
        Assert.Equal("OpenURL " + new Protection().RedirectTo, Run()[0]);

    [Fact]
    public void LogoRedirectsHoldsThenWipesAndShowsTheNoticeOffThePortal()
    {
        string[] lines = Run();
        Assert.Matches(@"^OpenURL http://www\.gameportal\.example/links/.*\.php\?game$", lines[1]);
        // Only Repaint prints, so each of the ten frames gives two DrawTexture lines. Odd indexes
        // pick the second line of each pair.
        var topWidths = lines.Where(line => line.StartsWith("DrawTexture")).Where((_, i) => i % 2 == 1)
            .Select(line => Regex.Match(line, @"width = (-?\d+)").Groups[1].Value);
        Assert.Equal(new[] { "900", "900", "900", "900", "720", "540", "360", "180", "0", "-180" }, topWidths);
        Assert.Equal(10, lines.Count(line => line.StartsWith("Box ") && line.Contains("This is unauthorized copy of the game.")));
        Assert.DoesNotContain(lines, line => line.StartsWith("LoadLevel"));
    }

    /// <summary>
    /// Only the last two lines are checked because the splash output comes first.
    /// </summary>
    [Fact]
    public void LinkButtonsOpenTheirPagesInANewWindowInTheOrderClicked() =>
        Assert.Equal(new[]
        {
            "openWindow https://www.facebook.com/ExampleGamesPage/",
            "openWindow https://play.google.com/store/apps/developer?id=ExampleStudioTwo",
        }, Run("OpenFacebook", "OpenPlayStoreTATA")[^2..]);
}
