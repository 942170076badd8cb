// Stand-in for what Silverlight's build generates from App.xaml.
namespace CustomDataPagerWithPageSizeDropDown {
    using System;
    using System.Windows;

    public partial class App : Application {
        public void InitializeComponent() {
            Application.LoadComponent(this, new Uri("/CustomDataPagerWithPageSizeDropDown;component/App.xaml", UriKind.Relative));
        }
    }
}
