using System.Linq;
using Xunit;

public class LetterStatsTests
{
    [Fact]
    public void EveryLanguageReadsItsOwnSampleWords()
    {
        // A table read out of place, or a cost matrix read with the wrong width, breaks this.
        foreach (string lang in LetterStats.Languages)
            Assert.True(LetterStats.Samples(lang).Sum(word => LetterStats.Margin(lang, word)) < 0, lang);
    }

    [Fact]
    public void MarginFoldsCaseAndCostsForeignLettersMost()
    {
        Assert.Equal(LetterStats.Margin("en", "hello"), LetterStats.Margin("en", "HELLO"));
        foreach (string lang in LetterStats.Languages)
        {
            foreach (char letter in string.Concat(LetterStats.Samples(lang)))
                Assert.True(LetterStats.Margin(lang, "#") > LetterStats.Margin(lang, letter.ToString()), lang + " " + letter);
        }
        Assert.False(LetterStats.Has(null));
        Assert.False(LetterStats.Has("xx"));
    }
}
