namespace DralaTix
{
    /// <summary>
    /// Line draws one ride's samples (the Chart view); Bar draws the Analyze view's summaries.
    /// </summary>
    public enum ChartStyles
    {
        Line,
        Bar
    }

    /// <summary>
    /// The x axis of the Chart view: time or distance.
    /// </summary>
    public enum XBase
    {
        Time,
        Distance
    }

    /// <summary>
    /// What one bar of the Analyze view sums up.
    /// </summary>
    public enum AnlBas
    {
        File,
        Day,
        Week,
        Month,
        Year
    }

    public enum TimeBase
    {
        Second,
        Minument,
        Hour
    }
}
