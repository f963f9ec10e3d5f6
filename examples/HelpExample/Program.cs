// Host example for 004: what the pages do on F1. It makes a product folder with a help file for the
// UI culture (EPOWER_CULTURE) and the English one, asks HelpFileLauncher for help twice (the second
// request starts no second viewer), then closes the viewer on Enter.
using System;
using System.IO;
using ePower_UI.Library;

class HelpExample
{
    static void Main(string[] args)
    {
        string folder = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "ePowerHelp");
        string culture = Framework.Utility.eAPHelper.GetCurrentUICulture().Parent.Name;
        Directory.CreateDirectory(Path.Combine(folder, "Help Files"));
        foreach (string name in new[] { "ePM_" + culture, "ePM_en" })
            File.WriteAllText(Path.Combine(folder, "Help Files", name + ".CHM"), name);

        Console.WriteLine("LaunchHelp({0}, ePM) with culture {1}", folder, culture);
        HelpFileLauncher.LaunchHelp(folder, "ePM", "ePower Management Help");
        Console.WriteLine("LaunchHelp again: the viewer that runs is brought up, no second one starts");
        HelpFileLauncher.LaunchHelp(folder, "ePM", "ePower Management Help");
        Console.WriteLine("Press Enter to close the viewer");
        Console.ReadLine();
        HelpFileLauncher.Close();
        System.Threading.Thread.Sleep(500);
    }
}
