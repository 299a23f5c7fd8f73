using System.Diagnostics;
using System.Text.RegularExpressions;

/// <summary>
/// Starts a command beside the built program in a pseudo-terminal of a fixed size, as a user's
/// terminal would, and returns what it wrote. Without a terminal Mono reports a 0 x 0 window and
/// nothing is drawn.
/// </summary>
public static class Terminal
{
    public static (string Output, int ExitCode) Run(string command, int columns, int rows)
    {
        ProcessStartInfo info = new ("script", $"-qec \"stty cols {columns} rows {rows}; {command}\" /dev/null")
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
        };
        info.EnvironmentVariables["TERM"] = "xterm";
        using Process process = Process.Start(info);
        process.StandardInput.Close();
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return (output, process.ExitCode);
    }

    /// <summary>
    /// Runs C# statements, written without quotes, against the built program in Mono's csharp shell.
    /// </summary>
    public static string Eval(string code, int columns, int rows)
    {
        return Run($"csharp -r:PinkSineWaves.exe -e '{code}'", columns, rows).Output;
    }

    /// <summary>
    /// Each cursor move, 1-based as the terminal counts, with the colors and text written after it.
    /// </summary>
    public static List<(int Row, int Column, string Colors, string Text)> Cells(string output)
    {
        return Regex.Matches(output, @"\x1b\[(\d+);(\d+)H((?:\x1b\[\d+m)*)([^\x1b]*)")
            .Cast<Match>()
            .Select(m => (int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), m.Groups[3].Value, m.Groups[4].Value))
            .ToList();
    }

    /// <summary>
    /// The text alone, with every escape sequence taken out.
    /// </summary>
    public static string Plain(string output)
    {
        return Regex.Replace(output, @"\x1b(\[[0-9;?]*[A-Za-z]|[=>])", "");
    }
}
