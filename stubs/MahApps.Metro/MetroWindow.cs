// Stands in for MahApps.Metro.Controls.MetroWindow (MahApps.Metro package, not served here): a plain
// WPF Window, with the XAML namespace the views use.
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]
[assembly: XmlnsPrefix("http://metro.mahapps.com/winfx/xaml/controls", "mah")]

namespace MahApps.Metro.Controls
{
    public class MetroWindow : Window
    {
    }
}

namespace MahApps.Metro.Theming
{
    // Only so the namespace MeldeBex.WPF imports exists (MahApps 2 keeps its theme helpers here).
    public static class ThemingNamespace
    {
    }
}

namespace MahApps.Metro
{
    // Only so the namespace MeldeBex.WPF imports exists.
    public static class MetroNamespace
    {
    }
}
