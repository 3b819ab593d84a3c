// A stand-in for WPF's PresentationFramework, which Mono lacks: only the two enums the library
// uses, loaded at run time in place of the real assembly.
namespace System.Windows
{
    public enum WindowState
    {
        Normal,
        Minimized,
        Maximized
    }

    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 6,
        No = 7
    }
}
