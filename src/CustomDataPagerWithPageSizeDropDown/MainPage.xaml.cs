/*
 * Builds the book list and hands a single paged view to both the grid and the pager.
 */
namespace CustomDataPagerWithPageSizeDropDown {
    using System.Windows.Controls;
    using System.Windows.Data;

    public partial class MainPage : UserControl {
        public MainPage() {
            InitializeComponent();
            
            var books = Catelog.GetBooks();

            // Because the grid and the pager share one view, a page change in the pager changes
            // which rows the grid shows.
            PagedCollectionView pageViewOfBooks = new PagedCollectionView(books);
            dgGrid.ItemsSource = pageViewOfBooks;

            dpPager.Source = pageViewOfBooks;
        }
    }
}
