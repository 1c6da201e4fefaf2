// Stands in for ControlzEx.Theming.ThemeManager and Theme (ControlzEx package, not served here):
// only DetectTheme and the two scheme names MeldeBex.WPF reads.
using System.Windows;

namespace ControlzEx.Theming
{
    public class Theme
    {
        public Theme(string baseColorScheme, string colorScheme)
        {
            BaseColorScheme = baseColorScheme;
            ColorScheme = colorScheme;
        }

        public string BaseColorScheme { get; }

        public string ColorScheme { get; }
    }

    public class ThemeManager
    {
        public static ThemeManager Current { get; } = new ThemeManager();

        /// <summary>
        /// Reads the "Theme.BaseColorScheme" and "Theme.ColorScheme" string resources of the
        /// application, as ControlzEx's generated theme dictionaries carry them; null when absent.
        /// </summary>
        public Theme DetectTheme(Application app)
        {
            var resources = app?.Resources;
            var baseColorScheme = resources?["Theme.BaseColorScheme"] as string;
            var colorScheme = resources?["Theme.ColorScheme"] as string;
            if (baseColorScheme == null || colorScheme == null)
                return null;

            return new Theme(baseColorScheme, colorScheme);
        }
    }
}
