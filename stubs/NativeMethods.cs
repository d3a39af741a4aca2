// A stand-in for user32 and kernel32 away from Windows, not a part of the program: the build
// compiles it in place of src/NativeMethods.cs there (property UseUser32Stub). It is a small
// desktop driven by lines on standard input, read in GetMessage, which returns 0 at the end of
// the input:
//   focus <pid>    a window of that process comes to the front and the foreground hook is called;
//                  the window's handle stands for the process, and its thread id is the pid
//   layout <hkl>   the person switches the front window's layout, such as 04190419
//   type <text>    presses through the keyboard hook, for each character, the key that gives it
//                  on en-US, then Enter
// Each window has en-US 04090409 until it is switched. en-US and ru-RU are installed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

internal static class NativeMethods
{
    public const uint EVENT_SYSTEM_FOREGROUND = 0x0003;
    public const uint WINEVENT_OUTOFCONTEXT = 0x0000;
    public const uint WM_INPUTLANGCHANGEREQUEST = 0x0050;
    public const int WH_KEYBOARD_LL = 13;
    public const int WM_KEYDOWN = 0x0100;
    public const uint VK_RETURN = 0x0D;
    public const uint VK_SPACE = 0x20;

    public delegate void WinEventDelegate(IntPtr hWinEventHook, uint eventType, IntPtr hwnd, int idObject, int idChild, uint dwEventThread, uint dwmsEventTime);

    public delegate IntPtr LowLevelKeyboardProc(int nCode, IntPtr wParam, IntPtr lParam);

    [StructLayout(LayoutKind.Sequential)]
    public struct MSG
    {
        public IntPtr hwnd;
        public uint message;
        public IntPtr wParam;
        public IntPtr lParam;
        public uint time;
        public int ptX;
        public int ptY;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct KBDLLHOOKSTRUCT
    {
        public uint vkCode;
        public uint scanCode;
        public uint flags;
        public uint time;
        public IntPtr dwExtraInfo;
    }

    private static readonly IntPtr EnUs = new IntPtr(0x04090409);

    // The keys that have characters: A to Z, the keys of ; [ ] ' , . ` on en-US, Space and Enter.
    private static readonly uint[] Keys =
    {
        'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R', 'S',
        'T', 'U', 'V', 'W', 'X', 'Y', 'Z', 0xBA, 0xDB, 0xDD, 0xDE, 0xBC, 0xBE, 0xC0, VK_SPACE, VK_RETURN
    };

    // Each installed layout's characters on Keys, in the same order.
    private static readonly Dictionary<IntPtr, string> Installed = new Dictionary<IntPtr, string>
    {
        { EnUs, "abcdefghijklmnopqrstuvwxyz;[]',.` \r" },
        { new IntPtr(0x04190419), "фисвуапршолдьтщзйкыегмцчняжхъэбюё \r" },
    };

    // The layout of each window that has been switched; the others have en-US.
    private static readonly Dictionary<IntPtr, IntPtr> windowLayouts = new Dictionary<IntPtr, IntPtr>();
    private static IntPtr front;
    private static WinEventDelegate foregroundHook;
    private static LowLevelKeyboardProc keyboardHook;

    public static IntPtr SetWinEventHook(uint eventMin, uint eventMax, IntPtr hmodWinEventProc, WinEventDelegate lpfnWinEventProc, uint idProcess, uint idThread, uint dwFlags)
    {
        foregroundHook = lpfnWinEventProc;
        return new IntPtr(1);
    }

    public static IntPtr SetWindowsHookEx(int idHook, LowLevelKeyboardProc lpfn, IntPtr hMod, uint dwThreadId)
    {
        keyboardHook = lpfn;
        return new IntPtr(2);
    }

    public static IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam)
    {
        // There is no other hook to hand the key to.
        return IntPtr.Zero;
    }

    public static int GetMessage(out MSG lpMsg, IntPtr hWnd, uint wMsgFilterMin, uint wMsgFilterMax)
    {
        lpMsg = new MSG();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] parts = line.Split(' ', 2);
            string argument = parts.Length > 1 ? parts[1] : "";
            if (parts[0] == "focus")
            {
                front = new IntPtr(int.Parse(argument, CultureInfo.InvariantCulture));
                foregroundHook(new IntPtr(1), EVENT_SYSTEM_FOREGROUND, front, 0, 0, (uint)front, 0);
            }
            else if (parts[0] == "layout")
                windowLayouts[front] = new IntPtr(int.Parse(argument, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture));
            else if (parts[0] == "type")
            {
                foreach (char typed in argument + "\r")
                    Press(typed);
            }
            else
                Console.Error.WriteLine("stand-in: not focus, layout or type: " + line);
        }
        return 0;
    }

    private static void Press(char typed)
    {
        int index = Installed[EnUs].IndexOf(typed);
        if (index < 0)
        {
            Console.Error.WriteLine("stand-in: no key gives '" + typed + "' on en-US");
            return;
        }
        KBDLLHOOKSTRUCT key = new KBDLLHOOKSTRUCT();
        key.vkCode = Keys[index];
        IntPtr data = Marshal.AllocHGlobal(Marshal.SizeOf<KBDLLHOOKSTRUCT>());
        Marshal.StructureToPtr(key, data, false);
        keyboardHook(0, new IntPtr(WM_KEYDOWN), data);
        Marshal.FreeHGlobal(data);
    }

    public static uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId)
    {
        lpdwProcessId = (uint)hWnd;
        return (uint)hWnd;
    }

    public static IntPtr GetKeyboardLayout(uint idThread)
    {
        IntPtr layout;
        return windowLayouts.TryGetValue(new IntPtr(idThread), out layout) ? layout : EnUs;
    }

    public static int GetKeyboardLayoutList(int nBuff, IntPtr[] lpList)
    {
        // With no room given it only counts them, as the program's first call asks.
        if (nBuff > 0)
            Installed.Keys.CopyTo(lpList, 0);
        return Installed.Count;
    }

    public static int ToUnicodeEx(uint wVirtKey, uint wScanCode, byte[] lpKeyState, char[] pwszBuff, int cchBuff, uint wFlags, IntPtr dwhkl)
    {
        string characters;
        int index = Array.IndexOf(Keys, wVirtKey);
        if (index < 0 || !Installed.TryGetValue(dwhkl, out characters))
            return 0;
        pwszBuff[0] = characters[index];
        return 1;
    }

    public static bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam)
    {
        if (Msg == WM_INPUTLANGCHANGEREQUEST)
            windowLayouts[hWnd] = lParam;
        return true;
    }

    public static IntPtr GetModuleHandle(string lpModuleName)
    {
        // There are no modules here; the keyboard hook does not use it.
        return IntPtr.Zero;
    }
}
