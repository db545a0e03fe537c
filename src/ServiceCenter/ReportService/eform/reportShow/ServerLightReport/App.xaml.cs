/*
 * Starts the Silverlight app by reading four init parameters supplied by the host page and handing
 * them to MainPage, which becomes the root visual. When no debugger is attached, unhandled
 * exceptions are marked handled and later surfaced in the browser as a thrown JavaScript error
 * carrying the message and stack trace.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Browser; 
using System.Diagnostics;

namespace ServerLightReport
{
    public partial class App : Application
    {

        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            
            //获取传参的值 
            string title = e.InitParams["title"];  
            string column = e.InitParams["column"];  
            string value = e.InitParams["value"];
            string type = e.InitParams["type"];
       
            // All four keys must be present in InitParams, because the dictionary indexer throws
            // on a missing key before the page is created.
            this.RootVisual = new MainPage(title, column, value, type);
        }

        private void Application_Exit(object sender, EventArgs e)
        {

        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // With a debugger attached the exception stays unhandled so the debugger can break on
            // it.
            if (!Debugger.IsAttached)
            {
                e.Handled = true;
                // Reporting is queued on the dispatcher, so the handler returns at once with the
                // exception already marked handled.
                Deployment.Current.Dispatcher.BeginInvoke(delegate { ReportErrorToDOM(e); });
            }
        }

        private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
        {
            try
            {
                string exceptionInformation = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // Double quotes become single quotes and CRLF becomes a literal backslash-n, so
                // the text stays inside the double-quoted JavaScript string built below.
                exceptionInformation = exceptionInformation.Replace('"', '\'').Replace("\r\n", @"\n");

                HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight Application " + 
                    exceptionInformation + "\");");
            }
            catch (Exception)
            {
            }
        }
    }
}
