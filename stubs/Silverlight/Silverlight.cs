// Plain stand-in for the Silverlight runtime and browser plug-in: only what ServerLightReport calls.
// There is no browser: the page's script goes to standard error, and elements draw as text through ToString.
using System.Collections.Generic;

namespace System.Windows
{
    public class UIElement
    {
    }

    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public class StartupEventArgs : EventArgs
    {
        public IDictionary<string, string> InitParams { get; } = new Dictionary<string, string>();
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public Exception ExceptionObject { get; init; }
        public bool Handled { get; set; }
    }

    public class Application
    {
        public event StartupEventHandler Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;
        public UIElement RootVisual { get; set; }

        // The plug-in's start, with the page's initParams: "key=value,key=value".
        public void Start(string initParams)
        {
            StartupEventArgs e = new StartupEventArgs();
            foreach (string pair in initParams.Split(','))
            {
                string[] keyValue = pair.Split('=', 2);
                e.InitParams[keyValue[0]] = keyValue[1];
            }
            try
            {
                Startup?.Invoke(this, e);
            }
            catch (Exception exception)
            {
                var unhandled = new ApplicationUnhandledExceptionEventArgs { ExceptionObject = exception };
                UnhandledException?.Invoke(this, unhandled);
                if (!unhandled.Handled)
                {
                    throw;
                }
            }
        }
    }

    public class Deployment
    {
        public static Deployment Current { get; } = new Deployment();
        public Dispatcher Dispatcher { get; } = new Dispatcher();
    }

    public class Dispatcher
    {
        /// <summary>
        /// In this stub BeginInvoke runs the action at once on the calling thread, whereas
        /// Silverlight's Dispatcher queues it to run later on the UI thread, so here any work sent
        /// through it is finished before Start returns.
        /// </summary>
        public void BeginInvoke(Action action)
        {
            action();
        }
    }
}

namespace System.Windows.Controls
{
    public class UserControl : UIElement
    {
        public UIElement Content { get; set; }

        public override string ToString()
        {
            return Content?.ToString();
        }
    }

    public class Grid : UIElement
    {
        public List<UIElement> Children { get; } = new List<UIElement>();

        public override string ToString()
        {
            return String.Join(Environment.NewLine, Children);
        }
    }
}

namespace System.Windows.Media
{
    public class FontFamily
    {
        /// <summary>
        /// This stub drops the family name, while Silverlight's FontFamily keeps it in its Source
        /// property.
        /// </summary>
        public FontFamily(string familyName)
        {
        }
    }
}

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public class HtmlWindow
    {
        public void Eval(string code)
        {
            Console.Error.WriteLine(code);
        }
    }
}

namespace System.Windows.Documents
{
}

namespace System.Windows.Ink
{
}

namespace System.Windows.Media.Animation
{
}

namespace System.Windows.Shapes
{
}
