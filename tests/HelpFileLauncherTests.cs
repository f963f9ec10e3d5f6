using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using ePower_UI.Library;
using Xunit;

public class HelpFileLauncherTests : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), "help" + Guid.NewGuid().ToString("N"));

    public HelpFileLauncherTests()
    {
        Directory.CreateDirectory(Path.Combine(folder, "Help Files"));
        File.WriteAllText(Path.Combine(folder, "Help Files", "ePM_en.CHM"), "en");
    }

    public void Dispose()
    {
        CloseViewer();
        Environment.SetEnvironmentVariable("EPOWER_CULTURE", null);
        Directory.Delete(folder, true);
    }

    private static object Field(string name)
    {
        return typeof(HelpFileLauncher).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
    }

    private static Process Viewer { get { return (Process)Field("helpFileProcess"); } }

    private static void CloseViewer()
    {
        Process viewer = Viewer;
        int id = viewer == null ? 0 : viewer.Id;
        HelpFileLauncher.Close();
        for (int i = 0; i < 50 && Viewer != null; i++) Thread.Sleep(100);
        if (viewer != null) Assert.Throws<ArgumentException>(() => Process.GetProcessById(id));
    }

    [Fact]
    public void OpensTheCultureFileInOneViewerAndANewOneAfterClose()
    {
        File.WriteAllText(Path.Combine(folder, "Help Files", "ePM_de.CHM"), "de");
        Environment.SetEnvironmentVariable("EPOWER_CULTURE", "de-DE");

        HelpFileLauncher.LaunchHelp(folder, "ePM", "Help");
        Process first = Viewer;
        Assert.NotNull(first);
        Assert.False(first.HasExited);
        int firstId = first.Id;
        Assert.EndsWith("\\Help Files\\ePM_de.CHM", ((ProcessStartInfo)Field("startInfo")).FileName);

        HelpFileLauncher.LaunchHelp(folder, "ePM", "Help");
        Assert.Same(first, Viewer);

        CloseViewer();
        Assert.Null(Viewer);
        HelpFileLauncher.LaunchHelp(folder, "ePM", "Help");
        Assert.NotNull(Viewer);
        Assert.NotEqual(firstId, Viewer.Id);
    }

    [Fact]
    public void FallsBackToEnglishAndIgnoresAnEmptyName()
    {
        Environment.SetEnvironmentVariable("EPOWER_CULTURE", "fr-FR");
        HelpFileLauncher.LaunchHelp(folder, "", "Help");
        HelpFileLauncher.LaunchHelp(folder, null, "Help");
        Assert.Null(Viewer);

        HelpFileLauncher.LaunchHelp(folder, "ePM", "Help");
        Assert.NotNull(Viewer);
        Assert.EndsWith("\\Help Files\\ePM_en.CHM", ((ProcessStartInfo)Field("startInfo")).FileName);
    }
}
