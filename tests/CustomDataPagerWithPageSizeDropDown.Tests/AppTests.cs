namespace CustomDataPagerWithPageSizeDropDown.Tests {
    using System;
    using System.IO;
    using System.Linq;
    using Xunit;

    public class AppTests {
        [Fact]
        public void StartupShowsTheFirstPageOfTheCatalogue() {
            var app = new App();
            app.Start();

            var page = Assert.IsType<MainPage>(app.RootVisual);
            Assert.Equal(Catelog.GetBooks().Select(b => b.Title), page.dgGrid.ItemsSource.Cast<Book>().Select(b => b.Title));
            Assert.Equal(27, page.dpPager.ItemCount);
        }

        [Fact]
        public void AnExceptionThatEscapesStartupIsHandledAndReportedToThePage() {
            var app = new App();
            app.Startup += (sender, e) => throw new InvalidOperationException("a \"quoted\" fault");
            bool handled = false;
            app.UnhandledException += (sender, e) => handled = e.Handled;
            var error = new StringWriter();
            TextWriter console = Console.Error;
            Console.SetError(error);
            try {
                app.Start();
            }
            finally {
                Console.SetError(console);
            }

            Assert.True(handled);
            Assert.StartsWith("throw new Error(\"Unhandled Error in Silverlight Application a 'quoted' fault", error.ToString());
        }
    }
}
