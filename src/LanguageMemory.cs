using System;
using System.Collections.Generic;
using System.Diagnostics;

internal class LangRule
{
    public IntPtr Lock;
    public IntPtr Start;
}

internal class LanguageMemory
{
    public readonly SortedDictionary<string, IntPtr> Map = new SortedDictionary<string, IntPtr>(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, LangRule> Rules = new Dictionary<string, LangRule>(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, uint> lastPid = new Dictionary<string, uint>(StringComparer.OrdinalIgnoreCase);

    // Replaceable so the launch detection can be exercised without real processes.
    public Func<uint, bool> IsRunning = ProcessIsRunning;

    public IntPtr Focus(string exe, uint pid, out string why)
    {
        IntPtr remembered;
        Map.TryGetValue(exe, out remembered);
        LangRule rule;
        Rules.TryGetValue(exe, out rule);
        // JustLaunched runs on every focus, with or without a rule, so the stored pid stays
        // current.
        IntPtr wanted = Wanted(rule, JustLaunched(exe, pid), remembered);
        // Zero means no layout is wanted, and would otherwise match an unset Lock or Start.
        if (rule != null && wanted != IntPtr.Zero && (wanted == rule.Lock || wanted == rule.Start))
            why = wanted == rule.Start ? " (start language)" : " (locked)";
        else
            why = "";
        return wanted;
    }

    public bool Record(string exe, IntPtr hkl, out IntPtr old)
    {
        bool known = Map.TryGetValue(exe, out old);
        // A locked program's memory stays frozen, so removing the lock brings back its earlier
        // language.
        if (IsLocked(exe) || (known && old == hkl))
            return false;
        Map[exe] = hkl;
        return true;
    }

    public bool IsLocked(string exe)
    {
        LangRule rule;
        return exe != null && Rules.TryGetValue(exe, out rule) && rule.Lock != IntPtr.Zero;
    }

    /// <summary>
    /// Start wins only on a launch, and then it beats Lock. Otherwise Lock applies, and otherwise
    /// the remembered value, which is zero for a program never recorded.
    /// </summary>
    public static IntPtr Wanted(LangRule rule, bool launched, IntPtr remembered)
    {
        if (rule != null && launched && rule.Start != IntPtr.Zero)
            return rule.Start;
        if (rule != null && rule.Lock != IntPtr.Zero)
            return rule.Lock;
        return remembered;
    }

    // A program counts as launched when it is seen for the first time, or when its
    // previous process has gone away and a different one now has the focus.
    private bool JustLaunched(string exe, uint pid)
    {
        uint previous;
        bool seen = lastPid.TryGetValue(exe, out previous);
        lastPid[exe] = pid;
        if (!seen)
            return true;
        // If the pid is new but the old process is still running, as with a second instance, the
        // program is not treated as launched.
        return previous != pid && !IsRunning(previous);
    }

    private static bool ProcessIsRunning(uint pid)
    {
        Process process;
        try
        {
            process = Process.GetProcessById((int)pid);
        }
        catch (ArgumentException)
        {
            return false;
        }
        try
        {
            return !process.HasExited;
        }
        catch
        {
            return true;
        }
        finally
        {
            process.Dispose();
        }
    }
}
