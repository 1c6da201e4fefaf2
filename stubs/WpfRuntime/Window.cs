// Stands in for System.Windows.Window and System.Windows.Application (WPF's PresentationFramework) at test
// run time under Mono: no window is ever shown; Application.Current stays null as in a process without UI.
namespace System.Windows
{
    public class Window
    {
        public object DataContext { get; set; }

        public bool IsClosed { get; private set; }

        public void Close()
        {
            IsClosed = true;
        }
    }

    public class Application
    {
        public static Application Current { get; private set; }

        public Window MainWindow { get; set; }
    }
}
