// Stand-in for the Silverlight plug-in runtime: the members src/ calls, with XAML loading reduced to named elements.
namespace System.Windows {
    /// <summary>
    /// Imitates Silverlight runtime types; Run sends any exception to UnhandledException and
    /// rethrows it unless a handler set Handled.
    /// </summary>
    public class Application {
        private static readonly System.Xml.Linq.XName XamlName = System.Xml.Linq.XName.Get("Name", "http://schemas.microsoft.com/winfx/2006/xaml");

        public event System.EventHandler<StartupEventArgs> Startup;
        public event System.EventHandler Exit;
        public event System.EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public UIElement RootVisual { get; set; }

        /// <summary>
        /// Silverlight builds the whole XAML tree; this stub only creates an empty instance per
        /// x:Name, matching the tag to a UIElement type name.
        /// </summary>
        public static void LoadComponent(object component, System.Uri resourceLocator) {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(";component/");
            System.IO.Stream stream = System.Reflection.Assembly.Load(parts[0]).GetManifestResourceStream(parts[1]);
            if (stream == null) {
                throw new System.IO.IOException("Resource not found: " + resourceLocator.OriginalString);
            }
            foreach (System.Xml.Linq.XElement element in System.Xml.Linq.XDocument.Load(stream).Descendants()) {
                System.Xml.Linq.XAttribute name = element.Attribute(XamlName);
                if (name != null) {
                    System.Type type = System.Linq.Enumerable.First(typeof(UIElement).Assembly.GetTypes(), t => t.Name == element.Name.LocalName && typeof(UIElement).IsAssignableFrom(t));
                    ((FrameworkElement)component).NamedElements[name.Value] = System.Activator.CreateInstance(type);
                }
            }
        }

        internal void Run(System.Action action) {
            try {
                action();
            }
            catch (System.Exception exception) {
                ApplicationUnhandledExceptionEventArgs e = new ApplicationUnhandledExceptionEventArgs(exception, false);
                this.UnhandledException?.Invoke(this, e);
                if (!e.Handled) {
                    throw;
                }
            }
        }

        internal void RaiseStartup() {
            this.Startup?.Invoke(this, new StartupEventArgs());
        }
    }

    public class StartupEventArgs : System.EventArgs {
    }

    public class ApplicationUnhandledExceptionEventArgs : System.EventArgs {
        public ApplicationUnhandledExceptionEventArgs(System.Exception ex, bool handled) {
            this.ExceptionObject = ex;
            this.Handled = handled;
        }

        public System.Exception ExceptionObject { get; set; }

        public bool Handled { get; set; }
    }

    public class DependencyObject {
        public System.Windows.Threading.Dispatcher Dispatcher { get; } = System.Windows.Threading.Dispatcher.UIThread;
    }

    public class Deployment : DependencyObject {
        public static Deployment Current { get; } = new Deployment();
    }

    public class UIElement : DependencyObject {
    }

    public class FrameworkElement : UIElement {
        internal readonly System.Collections.Generic.Dictionary<string, object> NamedElements = new System.Collections.Generic.Dictionary<string, object>();

        public object FindName(string name) {
            return this.NamedElements.TryGetValue(name, out object element) ? element : null;
        }
    }
}

namespace System.Windows.Threading {
    public class Dispatcher {
        internal static readonly Dispatcher UIThread = new Dispatcher();
        internal readonly System.Collections.Generic.Queue<System.Action> Queue = new System.Collections.Generic.Queue<System.Action>();

        /// <summary>
        /// Only queues the action for Host.Start and returns nothing, where Silverlight returns a
        /// DispatcherOperation.
        /// </summary>
        public void BeginInvoke(System.Action action) {
            this.Queue.Enqueue(action);
        }
    }
}

namespace System.Windows.Controls {
    public class UserControl : FrameworkElement {
    }

    public class Grid : FrameworkElement {
    }
}

namespace System.Windows.Media {
    public class Brush : DependencyObject {
    }

    public class SolidColorBrush : Brush {
        public SolidColorBrush(Color color) {
            this.Color = color;
        }

        public Color Color { get; set; }
    }

    public struct Color {
        public byte A, R, G, B;
    }

    public static class Colors {
        public static Color Green { get; } = new Color { A = 255, G = 128 };
        public static Color Red { get; } = new Color { A = 255, R = 255 };
    }
}

namespace System.Windows.Browser {
    public static class HtmlPage {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public class HtmlWindow {
        /// <summary>
        /// Writes the script to standard error and returns null instead of running it in the
        /// browser.
        /// </summary>
        public object Eval(string code) {
            System.Console.Error.WriteLine(code);
            return null;
        }
    }
}
