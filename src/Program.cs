using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

internal static class Program
{
    private static readonly LanguageMemory memory = new LanguageMemory();
    // Native code holds the hooks' delegates, which the garbage collector does not see, so these
    // fields keep them alive.
    private static readonly NativeMethods.WinEventDelegate foregroundHook = OnForeground;
    private static readonly NativeMethods.LowLevelKeyboardProc keyboardHook = OnKey;
    // The virtual keys pressed in the front window since it came to the front or since the last
    // word ended.
    private static readonly List<uint> keys = new List<uint>();
    private static IntPtr frontWindow;
    private static uint frontThread;
    // Null until a window of a running process has the focus.
    private static string frontProgram;

    public static void Main(string[] args)
    {
        if (args.Length > 0)
            ReadRules(args[0]);
        NativeMethods.SetWinEventHook(NativeMethods.EVENT_SYSTEM_FOREGROUND, NativeMethods.EVENT_SYSTEM_FOREGROUND, IntPtr.Zero, foregroundHook, 0, 0, NativeMethods.WINEVENT_OUTOFCONTEXT);
        NativeMethods.SetWindowsHookEx(NativeMethods.WH_KEYBOARD_LL, keyboardHook, NativeMethods.GetModuleHandle(null), 0);
        NativeMethods.MSG msg;
        while (NativeMethods.GetMessage(out msg, IntPtr.Zero, 0, 0) > 0)
        {
            // Both hooks are called inside GetMessage. The program has no window of its own, so
            // there is nothing to dispatch.
        }
    }

    // One rule a line: "<program> lock <layout>" or "<program> start <layout>". A line of another
    // form is reported and skipped, so the other rules still apply.
    private static void ReadRules(string path)
    {
        string[] lines = File.ReadAllLines(path);
        for (int i = 0; i < lines.Length; i++)
        {
            string[] parts = lines[i].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            int hkl;
            if (parts.Length != 3 || (parts[1] != "lock" && parts[1] != "start")
                || !int.TryParse(parts[2], NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out hkl))
            {
                Console.WriteLine("rules line " + (i + 1) + " skipped, not <program> lock|start <layout>: " + lines[i]);
                continue;
            }
            LangRule rule;
            if (!memory.Rules.TryGetValue(parts[0], out rule))
            {
                rule = new LangRule();
                memory.Rules[parts[0]] = rule;
            }
            if (parts[1] == "lock")
                rule.Lock = new IntPtr(hkl);
            else
                rule.Start = new IntPtr(hkl);
        }
    }

    private static void OnForeground(IntPtr hook, uint eventType, IntPtr hwnd, int idObject, int idChild, uint eventThread, uint time)
    {
        // The window that loses the focus leaves its program with the layout that it has now.
        if (frontProgram != null)
        {
            IntPtr left = NativeMethods.GetKeyboardLayout(frontThread);
            IntPtr old;
            if (memory.Record(frontProgram, left, out old))
                Console.WriteLine(frontProgram + ": " + Hex(old) + " -> " + Hex(left));
        }
        keys.Clear();
        frontProgram = null;
        frontWindow = hwnd;
        uint pid;
        frontThread = NativeMethods.GetWindowThreadProcessId(hwnd, out pid);
        try
        {
            using (Process process = Process.GetProcessById((int)pid))
                frontProgram = process.ProcessName;
        }
        catch (ArgumentException)
        {
            // The process has already gone, so there is no program to give a layout to.
            return;
        }
        string why;
        IntPtr wanted = memory.Focus(frontProgram, pid, out why);
        if (wanted != IntPtr.Zero && wanted != NativeMethods.GetKeyboardLayout(frontThread))
        {
            NativeMethods.PostMessage(hwnd, NativeMethods.WM_INPUTLANGCHANGEREQUEST, IntPtr.Zero, wanted);
            Console.WriteLine(frontProgram + ": " + Hex(wanted) + why);
        }
    }

    private static IntPtr OnKey(int code, IntPtr message, IntPtr data)
    {
        if (code >= 0 && (int)message == NativeMethods.WM_KEYDOWN)
        {
            NativeMethods.KBDLLHOOKSTRUCT key = Marshal.PtrToStructure<NativeMethods.KBDLLHOOKSTRUCT>(data);
            if (key.vkCode == NativeMethods.VK_SPACE || key.vkCode == NativeMethods.VK_RETURN)
            {
                CheckWord();
                keys.Clear();
            }
            else
                keys.Add(key.vkCode);
        }
        // The program only watches: every key goes on to the window as it was typed.
        return NativeMethods.CallNextHookEx(IntPtr.Zero, code, message, data);
    }

    // A word that does not read as the language of the window's layout, but reads as the language
    // of another installed layout, was typed in the wrong layout. The window switches to the
    // layout whose reading has the lowest margin; the typed word itself stays as it is.
    private static void CheckWord()
    {
        if (frontProgram == null || memory.IsLocked(frontProgram))
            return;
        IntPtr current = NativeMethods.GetKeyboardLayout(frontThread);
        string language = Language(current);
        if (!LetterStats.Has(language) || LetterStats.Margin(language, Read(current)) < 0)
            return;
        int count = NativeMethods.GetKeyboardLayoutList(0, null);
        IntPtr[] layouts = new IntPtr[count];
        NativeMethods.GetKeyboardLayoutList(count, layouts);
        IntPtr best = IntPtr.Zero;
        double bestMargin = 0;
        foreach (IntPtr layout in layouts)
        {
            string other = Language(layout);
            if (!LetterStats.Has(other))
                continue;
            double margin = LetterStats.Margin(other, Read(layout));
            if (margin < bestMargin)
            {
                best = layout;
                bestMargin = margin;
            }
        }
        if (best == IntPtr.Zero)
            return;
        NativeMethods.PostMessage(frontWindow, NativeMethods.WM_INPUTLANGCHANGEREQUEST, IntPtr.Zero, best);
        Console.WriteLine(frontProgram + ": \"" + Read(best) + "\" reads as " + Language(best) + ", " + Hex(best));
    }

    // The keys as the layout reads them with no shift state.
    private static string Read(IntPtr layout)
    {
        byte[] state = new byte[256];
        char[] buffer = new char[8];
        string word = "";
        foreach (uint key in keys)
        {
            int length = NativeMethods.ToUnicodeEx(key, 0, state, buffer, buffer.Length, 0, layout);
            // A dead key gives a negative length and a key with no character none.
            if (length > 0)
                word += new string(buffer, 0, length);
        }
        return word;
    }

    // A layout's language is that of the culture in the low word of its handle.
    private static string Language(IntPtr layout)
    {
        return CultureInfo.GetCultureInfo((int)layout & 0xFFFF).TwoLetterISOLanguageName;
    }

    private static string Hex(IntPtr layout)
    {
        return ((int)layout).ToString("X8");
    }
}
