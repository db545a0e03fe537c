// Stands for what the Silverlight build generates from App.xaml and MainPage.xaml.
using System.Windows.Controls;

namespace ServerLightReport
{
    public partial class App
    {
        /// <summary>
        /// Loads no App.xaml here.
        /// </summary>
        public void InitializeComponent()
        {
        }
    }

    public partial class MainPage
    {
        internal Grid LayoutRoot;

        public void InitializeComponent()
        {
            this.LayoutRoot = new Grid();
            this.Content = this.LayoutRoot;
        }
    }
}
