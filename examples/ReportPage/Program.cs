using System;
using ServerLightReport;

namespace ReportPage
{
    /// <summary>
    /// Does the web page's part: embeds ServerLightReport with args[0] as its initParams and shows what it drew.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            App app = new App();
            // Needs one argument, the initParams string; with none, args[0] throws
            // IndexOutOfRangeException.
            app.Start(args[0]);
            Console.WriteLine(app.RootVisual);
        }
    }
}
