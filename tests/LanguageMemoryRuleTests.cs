using System;
using Xunit;

public class LanguageMemoryRuleTests
{
    private static readonly IntPtr En = new IntPtr(0x04090409);
    private static readonly IntPtr Ru = new IntPtr(0x04190419);
    private static readonly IntPtr Fr = new IntPtr(0x040C040C);

    [Fact]
    public void LockFreezesMemoryAndStartBeatsItOnlyOnALaunch()
    {
        LanguageMemory memory = new LanguageMemory();
        IntPtr old;
        string why;
        // A locked program's memory stays frozen, and removing the lock brings back the earlier
        // layout.
        Assert.True(memory.Record("app", Ru, out old));
        LangRule locked = new LangRule();
        locked.Lock = En;
        memory.Rules["app"] = locked;
        Assert.False(memory.Record("app", Fr, out old));
        Assert.Equal(En, memory.Focus("app", 1, out why));
        Assert.Equal(" (locked)", why);
        memory.Rules.Remove("app");
        Assert.Equal(Ru, memory.Focus("app", 1, out why));
        Assert.Equal("", why);

        // The start layout beats the lock on a launch, here the first sight of the program, and
        // not on a later focus of the same process.
        LangRule both = new LangRule();
        both.Start = Fr;
        both.Lock = En;
        memory.Rules["editor"] = both;
        Assert.Equal(Fr, memory.Focus("editor", 10, out why));
        Assert.Equal(" (start language)", why);
        Assert.Equal(En, memory.Focus("editor", 10, out why));

        // A second instance while the old process runs is no launch; a new process after the old
        // one ended is.
        memory.IsRunning = pid => true;
        Assert.Equal(En, memory.Focus("editor", 11, out why));
        memory.IsRunning = pid => false;
        Assert.Equal(Fr, memory.Focus("editor", 12, out why));
    }
}
