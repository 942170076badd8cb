// Stand-in for Silverlight's runtime (System.Windows and the namespaces below it that App.xaml.cs
// imports): only the members that the project calls. Application.LoadComponent reads the embedded
// .xaml and creates the elements that it declares; styles, templates, bindings, property elements
// and attached properties are the real runtime's work and are skipped.
namespace System.Windows {
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using System.Xml.Linq;

    public class Application {
        private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        public event EventHandler<StartupEventArgs> Startup;

        public event EventHandler Exit;

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public UIElement RootVisual { get; set; }

        public static void LoadComponent(object component, Uri resourceLocator) {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(";component/");
            using (var stream = component.GetType().Assembly.GetManifestResourceStream(parts[0] + "." + parts[1].Replace('/', '.'))) {
                Load(component, XElement.Load(stream), (component as FrameworkElement)?.Names ?? new Dictionary<string, object>());
            }
        }

        /// <summary>
        /// What the plug-in does once it has created the application: raises Startup, and
        /// UnhandledException for an exception that escapes it.
        /// </summary>
        internal void Start() {
            try {
                this.Startup?.Invoke(this, new StartupEventArgs());
            }
            catch (Exception ex) {
                this.UnhandledException?.Invoke(this, new ApplicationUnhandledExceptionEventArgs { ExceptionObject = ex });
            }
        }

        /// <summary>What the plug-in does when the page goes away.</summary>
        internal void Stop() {
            this.Exit?.Invoke(this, EventArgs.Empty);
        }

        private static void Load(object target, XElement element, IDictionary<string, object> names) {
            foreach (XAttribute attribute in element.Attributes().Where(a => !a.IsNamespaceDeclaration)) {
                if (attribute.Name == Xaml + "Name") {
                    names[attribute.Value] = target;
                }
                else if (!attribute.Name.LocalName.Contains('.') && !attribute.Value.StartsWith("{")) {
                    // An attribute that names no property of the element is skipped here;
                    // Silverlight's XAML parser throws instead.
                    var property = target.GetType().GetProperty(attribute.Name.LocalName);
                    property?.SetValue(target, Convert.ChangeType(attribute.Value, property.PropertyType, CultureInfo.InvariantCulture));
                }
            }
            foreach (XElement child in element.Elements().Where(e => !e.Name.LocalName.Contains('.'))) {
                // Types are looked up only in System.Windows.Controls, so other elements throw
                // here; Silverlight resolves them by their XML namespace.
                var item = (UIElement)Activator.CreateInstance(typeof(Grid).Assembly.GetType("System.Windows.Controls." + child.Name.LocalName, true));
                Load(item, child, names);
                if (target is Grid grid) {
                    grid.Children.Add(item);
                }
                else {
                    ((UserControl)target).Content = item;
                }
            }
        }
    }

    public class StartupEventArgs : EventArgs {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs {
        public Exception ExceptionObject { get; set; }

        public bool Handled { get; set; }
    }

    public class Deployment {
        public static Deployment Current { get; } = new Deployment();

        public Dispatcher Dispatcher { get; } = new Dispatcher();
    }

    public class UIElement {
    }

    public class FrameworkElement : UIElement {
        internal Dictionary<string, object> Names { get; } = new Dictionary<string, object>();

        public object FindName(string name) {
            return this.Names.TryGetValue(name, out object found) ? found : null;
        }
    }
}

namespace System.Windows.Threading {
    public class Dispatcher {
        /// <summary>Runs the action at once: the stand-in has no message loop.</summary>
        public void BeginInvoke(Action action) {
            action();
        }
    }
}

namespace System.Windows.Browser {
    public static class HtmlPage {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public class HtmlWindow {
        /// <summary>No browser's script engine is here: writes the script to the standard error.</summary>
        public object Eval(string code) {
            Console.Error.WriteLine(code);
            return null;
        }
    }
}

namespace System.Windows.Ink {
}
