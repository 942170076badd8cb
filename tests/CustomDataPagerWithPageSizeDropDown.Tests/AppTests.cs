namespace CustomDataPagerWithPageSizeDropDown.Tests {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Data;
    using Xunit;

    public class AppTests {
        [Fact]
        public void StartupShowsTheFirstPageOfTheCatalogue() {
            var app = new App();
            app.Start();

            var page = Assert.IsType<MainPage>(app.RootVisual);
            // Only the first 10 books reach the grid, as the view enumerates just its first page,
            // while the pager counts all 27.
            Assert.Equal(Catelog.GetBooks().Take(10).Select(b => b.Title), page.dgGrid.ItemsSource.Cast<Book>().Select(b => b.Title));
            Assert.Equal(27, page.dpPager.ItemCount);
        }

        [Fact]
        public void ThePageSizeDropDownOffersMultiplesOfFiveUpToTheItemCount() {
            var app = new App();
            app.Start();
            var converter = new PageComboConvertor();
            // Four books are fewer than the smallest choice, five, so no sizes are expected.
            var fewBooks = new DataPager { Source = new PagedCollectionView(Catelog.GetBooks().Take(4)) };

            Assert.Equal(new[] { 5, 10, 15, 20, 25 }, (List<int>)converter.Convert(((MainPage)app.RootVisual).dpPager, typeof(object), null, null));
            Assert.Empty((List<int>)converter.Convert(fewBooks, typeof(object), null, null));
        }

        [Fact]
        public void AnExceptionThatEscapesStartupIsHandledAndReportedToThePage() {
            var app = new App();
            app.Startup += (sender, e) => throw new InvalidOperationException("a \"quoted\" fault");
            bool handled = false;
            app.UnhandledException += (sender, e) => handled = e.Handled;
            var error = new StringWriter();
            TextWriter console = Console.Error;
            // HtmlWindow.Eval writes the script to standard error, so capturing it lets the
            // message be checked; finally restores it.
            Console.SetError(error);
            try {
                app.Start();
            }
            finally {
                Console.SetError(console);
            }

            Assert.True(handled);
            // The message's double quotes appear as single quotes in the script.
            Assert.StartsWith("throw new Error(\"Unhandled Error in Silverlight Application a 'quoted' fault", error.ToString());
        }
    }
}
