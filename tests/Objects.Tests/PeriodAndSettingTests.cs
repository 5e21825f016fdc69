/*
 * Checks Period.IsWithin in its instance and static forms, and ConfigSet.ResolveDate, which turns
 * the datestring text into a date.
 */
namespace Objects.Tests;

public class PeriodAndSettingTests
{
    /// <summary>
    /// Builds a March 2024 period running from day start to day end, both at midnight.
    /// </summary>
    static Period Days(int start, int end) => new() { DateStart = new DateTime(2024, 3, start), DateEnd = new DateTime(2024, 3, end) };

    [Theory]
    [InlineData(5, 10, true)]
    [InlineData(4, 10, false)]
    [InlineData(5, 11, false)]
    public void IsWithinIncludesBothEnds(int start, int end, bool within)
    {
        // The first period must lie inside the second: 5 to 10 fits inside 5 to 10 because both
        // ends are inclusive, while 4 to 10 and 5 to 11 each cross one end.
        Assert.Equal(within, Days(start, end).IsWithin(Days(5, 10)));
        Assert.Equal(within, Period.IsWithin(Days(start, end), Days(5, 10)));
    }

    [Fact]
    public void IsWithinANullPeriodIsFalse()
    {
        Assert.False(Days(5, 10).IsWithin(null));
        Assert.False(Period.IsWithin(null, Days(5, 10)));
        Assert.False(Period.IsWithin(Days(5, 10), null));
    }

    [Fact]
    public void ResolveDateTakesTheGivenFirstDateInAnyCase()
    {
        // The FirstDate keyword is matched in any case and takes the given date together with its
        // time.
        var set = new ConfigSet { datestring = "fIRSTdATE" };
        set.ResolveDate(new DateTime(2024, 1, 2, 8, 0, 0));
        Assert.Equal(new DateTime(2024, 1, 2, 8, 0, 0), set.date);
    }

    [Theory]
    [InlineData("05 Mar 2024")]
    [InlineData("05 March 2024")]
    [InlineData("2024-03-05")]
    public void ResolveDateParsesTheThreeFormats(string text)
    {
        var set = new ConfigSet { datestring = text };
        set.ResolveDate(new DateTime(2024, 1, 2));
        Assert.Equal(new DateTime(2024, 3, 5), set.date);
    }

    [Fact]
    public void ResolveDateKeepsThePreviousDateOnUnreadableText()
    {
        // A single-digit day, as in 5 Mar, fits none of the three formats, so date keeps its
        // earlier value.
        var set = new ConfigSet { datestring = "5 Mar 2024", date = new DateTime(2023, 12, 31) };
        set.ResolveDate(new DateTime(2024, 1, 2));
        Assert.Equal(new DateTime(2023, 12, 31), set.date);
    }
}
