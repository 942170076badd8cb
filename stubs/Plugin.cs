// Stand-in for the Silverlight plug-in: creates App and starts it as the plug-in does, then prints
// what the page shows in place of drawing it.
namespace CustomDataPagerWithPageSizeDropDown {
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    public static class Plugin {
        public static void Main() {
            var app = new App();
            app.Start();
            Show(app.RootVisual);
            app.Stop();
        }

        private static void Show(UIElement element) {
            // Elements of any other type print nothing.
            switch (element) {
                case UserControl control:
                    Show(control.Content);
                    break;
                case Grid grid:
                    grid.Children.ForEach(Show);
                    break;
                case DataGrid grid:
                    foreach (object row in grid.ItemsSource) {
                        Console.WriteLine(string.Join(" | ", row.GetType().GetProperties().Select(p => p.GetValue(row))));
                    }
                    break;
                case DataPager pager:
                    Console.WriteLine("Pager: " + pager.ItemCount + " items, page size " + pager.PageSize);
                    break;
            }
        }
    }
}
