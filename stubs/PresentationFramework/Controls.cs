// Stand-in for WPF's PresentationFramework, which Mono does not have: just the types a WPF user
// control of the plug-in needs to be constructed (BrinerenControl, which BrinerenManager keeps
// in its device list). Nothing is shown: LoadComponent loads no XAML, so the named parts stay
// null. It is copied only beside what runs under Mono (the tests); on Windows the framework's
// own assembly is used.
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]

namespace System.Windows
{
    public class FrameworkElement
    {
        public double Width { get; set; }
        public object DataContext { get; set; }
    }

    public class Application
    {
        /// <summary>Loads nothing.</summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
        }
    }
}

namespace System.Windows.Controls
{
    public class Control : FrameworkElement { }
    public class ContentControl : Control { }
    public class UserControl : ContentControl { }
    public class Label : ContentControl { }
    public class CheckBox : ContentControl { }
    public class TextBox : Control { public string Text { get; set; } }
    public class ComboBox : Control { }
}

namespace System.Windows.Shapes
{
    public class Rectangle : FrameworkElement { }
}
