// Stand-in for Control.DeviceDpi, Form.DpiChanged and DpiChangedEventArgs, which Mono's
// System.Windows.Forms lacks. Mono draws every window at 96 DPI and never reports a DPI change,
// so DeviceDpi is always 96 and a DpiChanged handler is accepted but never raised.
namespace System.Windows.Forms
{
    internal sealed class DpiChangedEventArgs : EventArgs
    {
    }

    internal delegate void DpiChangedEventHandler(object? sender, DpiChangedEventArgs e);

    internal static class ControlDpiExtensions
    {
        extension(Control control)
        {
            public int DeviceDpi => 96;
        }

        extension(Form form)
        {
            // An extension property of the handler's type takes += and -= as an event does.
            public DpiChangedEventHandler? DpiChanged
            {
                get => null;
                set { }
            }
        }
    }
}
