using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// Each test runs the built program as a user does, with the stand-in's desktop events on its
// standard input. The windows belong to real processes: this one and `sleep`s that it starts.
public class ProgramTests
{
    private static readonly Process self = Process.GetCurrentProcess();

    [Fact]
    public void WindowGetsBackTheLayoutItsProgramWasLeftWith()
    {
        Process first = Sleep();
        Process second = Sleep();
        Process program = Start("");
        Send(program, "focus " + first.Id, "layout 04190419", "focus " + self.Id, "focus " + second.Id);
        Assert.Equal(new[] { "sleep: 00000000 -> 04190419", self.ProcessName + ": 00000000 -> 04090409", "sleep: 04190419" }, Finish(program));
        End(first, second);
    }

    [Fact]
    public void LockedProgramGetsItsLayoutAtEveryFocusAndForgetsAChoiceMadeInside()
    {
        Process sleep = Sleep();
        Process program = Start("sleep lock 04190419\n");
        Send(program, "focus " + sleep.Id, "layout 04090409", "focus " + self.Id, "focus " + sleep.Id);
        Assert.Equal(new[] { "sleep: 04190419 (locked)", self.ProcessName + ": 00000000 -> 04090409", "sleep: 04190419 (locked)" }, Finish(program));
        End(sleep);
    }

    [Fact]
    public void StartLanguageBeatsTheLockOnlyWhenTheProgramIsLaunched()
    {
        Process first = Sleep();
        Process program = Start("sleep start 04190419\nsleep lock 040C040C\n");
        Send(program, "focus " + first.Id, "focus " + self.Id, "focus " + first.Id);
        Assert.Equal("sleep: 04190419 (start language)", program.StandardOutput.ReadLine());
        Assert.Equal(self.ProcessName + ": 00000000 -> 04090409", program.StandardOutput.ReadLine());
        Assert.Equal("sleep: 040C040C (locked)", program.StandardOutput.ReadLine());
        // The program has seen the first process, so once it ends the next one is a launch.
        End(first);
        Process next = Sleep();
        Send(program, "focus " + self.Id, "focus " + next.Id);
        Assert.Equal(new[] { "sleep: 04190419 (start language)" }, Finish(program));
        End(next);
    }

    [Fact]
    public void RulesLineOfTheWrongFormIsReportedAndTheOthersApply()
    {
        Process program = Start("sleep lock russian\n" + self.ProcessName + " lock 04190419\n");
        Send(program, "focus " + self.Id);
        Assert.Equal(new[] { "rules line 1 skipped, not <program> lock|start <layout>: sleep lock russian", self.ProcessName + ": 04190419 (locked)" }, Finish(program));
    }

    [Fact]
    public void WordTypedInTheWrongLayoutSwitchesTheWindow()
    {
        Process sleep = Sleep();
        Process program = Start(self.ProcessName + " lock 04090409\n");
        Send(program, "focus " + sleep.Id, "type hello", "type ghbdtn", "focus " + self.Id, "type ghbdtn");
        Assert.Equal(new[] { "sleep: \"привет\" reads as ru, 04190419", "sleep: 00000000 -> 04190419" }, Finish(program));
        End(sleep);
    }

    private static Process Sleep()
    {
        return Process.Start("sleep", "60");
    }

    private static void End(params Process[] processes)
    {
        foreach (Process process in processes)
        {
            process.Kill();
            process.WaitForExit();
        }
    }

    private static Process Start(string rules)
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, rules);
        ProcessStartInfo start = new ProcessStartInfo("dotnet");
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "KeepLanguage.dll"));
        start.ArgumentList.Add(path);
        start.RedirectStandardInput = true;
        start.RedirectStandardOutput = true;
        return Process.Start(start);
    }

    private static void Send(Process program, params string[] lines)
    {
        foreach (string line in lines)
            program.StandardInput.WriteLine(line);
        program.StandardInput.Flush();
    }

    // Ends the input and returns the lines that the program printed after those already read.
    private static string[] Finish(Process program)
    {
        program.StandardInput.Close();
        string output = program.StandardOutput.ReadToEnd();
        program.WaitForExit();
        File.Delete(program.StartInfo.ArgumentList[1]);
        return output.Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }
}
