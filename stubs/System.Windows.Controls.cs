// Stand-in for Silverlight's controls and data views (System.Windows.Controls, its SDK's DataGrid
// and DataPager, and System.Windows.Data): only the members that the project calls or that its
// XAML sets. Nothing is drawn; the grid's rows are what its ItemsSource enumerates.
namespace System.Windows.Controls {
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Data;

    public class UserControl : FrameworkElement {
        public UIElement Content { get; set; }
    }

    public class Grid : FrameworkElement {
        public List<UIElement> Children { get; } = new List<UIElement>();
    }

    public class DataGrid : FrameworkElement {
        public IEnumerable ItemsSource { get; set; }
    }

    public class DataPager : FrameworkElement {
        private IEnumerable source;
        private int pageSize;

        /// <summary>The view that the pager pages; it takes the pager's page size.</summary>
        public IEnumerable Source {
            get { return this.source; }
            set { this.source = value; this.PageSize = this.pageSize; }
        }

        public int PageSize {
            get { return this.pageSize; }
            set {
                this.pageSize = value;
                if (this.source is PagedCollectionView view) {
                    view.PageSize = value;
                }
            }
        }

        public int ItemCount {
            get { return (this.source as PagedCollectionView)?.ItemCount ?? 0; }
        }
    }
}

namespace System.Windows.Data {
    using System.Collections;
    using System.Globalization;
    using System.Linq;

    public interface IValueConverter {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public class PagedCollectionView : IEnumerable {
        private readonly IEnumerable source;

        public PagedCollectionView(IEnumerable source) {
            this.source = source;
        }

        /// <summary>Items on a page; 0 turns paging off.</summary>
        public int PageSize { get; set; }

        public int ItemCount {
            get { return this.source.Cast<object>().Count(); }
        }

        /// <summary>Enumerates the current page of the source: the first, as nothing here moves between pages.</summary>
        public IEnumerator GetEnumerator() {
            var items = this.source.Cast<object>();
            return (this.PageSize == 0 ? items : items.Take(this.PageSize)).GetEnumerator();
        }
    }
}
