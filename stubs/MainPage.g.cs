// Stand-in for what Silverlight's build generates from MainPage.xaml.
namespace CustomDataPagerWithPageSizeDropDown {
    using System;
    using System.Windows;
    using System.Windows.Controls;

    public partial class MainPage : UserControl {
        internal Grid LayoutRoot;
        internal DataGrid dgGrid;
        internal DataPager dpPager;

        public void InitializeComponent() {
            Application.LoadComponent(this, new Uri("/CustomDataPagerWithPageSizeDropDown;component/MainPage.xaml", UriKind.Relative));
            this.LayoutRoot = (Grid)this.FindName("LayoutRoot");
            this.dgGrid = (DataGrid)this.FindName("dgGrid");
            this.dpPager = (DataPager)this.FindName("dpPager");
        }
    }
}
