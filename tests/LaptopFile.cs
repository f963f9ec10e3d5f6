using System;
using System.IO;

/// <summary>Points the laptop stand-ins at a state file of the test's own for as long as it lives.</summary>
public sealed class LaptopFile : IDisposable
{
    public readonly string Path = System.IO.Path.GetTempFileName();
    private readonly string previous = Environment.GetEnvironmentVariable("LAPTOP_INI");

    public LaptopFile(params string[] lines)
    {
        Write(lines);
        Environment.SetEnvironmentVariable("LAPTOP_INI", Path);
    }

    public void Write(params string[] lines)
    {
        File.WriteAllLines(Path, lines);
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("LAPTOP_INI", previous);
        File.Delete(Path);
    }
}
