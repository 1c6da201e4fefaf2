namespace MeldeBex.Core.Enums
{
    /// <summary>
    /// MahApps.Metro accent names (the theme is "{BaseTheme}.{ColorScheme}"); none means "detect".
    /// </summary>
    public enum MahAppsColorScheme
    {
        none = 0,
        Red,
        Green,
        Blue,
        Purple,
        Orange,
        Lime,
        Emerald,
        Teal,
        Cyan,
        Cobalt,
        Indigo,
        Violet,
        Pink,
        Magenta,
        Crimson,
        Amber,
        Yellow,
        Brown,
        Olive,
        Steel,
        Mauve,
        Taupe,
        Sienna
    }
}
