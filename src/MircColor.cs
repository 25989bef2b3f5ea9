namespace CSharpIrcBot
{
    /// <summary>
    /// mIRC colour codes 0 to 15, each named after the System.Drawing colour that shows it
    /// </summary>
    public enum MircColor
    {
        White,
        Black,
        Indigo,
        ForestGreen,
        FireBrick,
        Maroon,
        DarkViolet,
        Orange,
        Yellow,
        LightGreen,
        DarkCyan,
        Teal,
        Blue,
        MediumPurple,
        Gray,
        Silver
    }
}
