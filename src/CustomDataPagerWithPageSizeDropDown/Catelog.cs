/*
 * Supplies the sample data for the page: a fixed set of 27 book records that MainPage wraps in one
 * paged view shared by its grid and its pager. GetBooks fills a new observable collection with
 * Book objects through object initializers on every call. Book is a plain holder of six
 * auto-properties with no logic and no change notification. The record count matters downstream,
 * because the page-size converter divides the pager's item count by 5 to decide which sizes to
 * offer.
 */
namespace CustomDataPagerWithPageSizeDropDown {
    using System.Collections.ObjectModel;

    /// <summary>
    /// Represents the catelog, which is contains a collection of book
    /// </summary>
    public class Catelog
    {
        /// <summary>
        /// Get the catelog of books
        /// </summary>
        /// <returns>The observable collection of Book class</returns>
        public static ObservableCollection<Book> GetBooks()
        {
            // An ObservableCollection raises collection-changed events, so items added or removed
            // after it is wrapped in a PagedCollectionView update that view and its page count,
            // which a plain list would not do. The collection is created here on each call, so
            // callers never share one instance, and edits to one result leave later calls
            // unaffected.
            ObservableCollection<Book> books = new ObservableCollection<Book>();

            // Entries keep their insertion order and nothing checks for duplicates. This first
            // record is repeated three more times further down, and one other record appears
            // twice, so the grid shows 27 rows but only 23 distinct records. Every entry uses the
            // same genre and a rating of 4.
            books.Add(new Book() { Author = "Gambardella, Matthew", Description = "An in-depth look at creating applications with XML.", Genre = "Computer", Price = 25.33, Rating = 4, Title = "XML Developer's Guide" });
            books.Add(new Book() { Author = "Gambardella, Matthew", Description = "An in-depth look at creating applications with XML.", Genre = "Computer", Price = 25.33, Rating = 4, Title = "XML Developer's Guide" });
            books.Add(new Book() { Author = "Esposito, Dino", Description = "A practical, expert guidance on Web development with ASP.NET MVC 3", Genre = "Computer", Price = 44.99, Rating = 4, Title = "Programming Microsoft® ASP.NET MVC, Second Edition" });
            books.Add(new Book() { Author = "Shepherd, George", Description = "A comprehensive reference outlining the underpinnings of Microsoft’s Web application environment", Genre = "Computer", Price = 49.99, Rating = 4, Title = "Microsoft® ASP.NET Internals" });
            books.Add(new Book() { Author = "Esposito, Dino", Description = "The expert guide to architecting and developing ASP.NET web solutions", Genre = "Computer", Price = 59.99, Rating = 4, Title = "Programming Microsoft® ASP.NET 4" });
            books.Add(new Book() { Author = "Petzold, Charles", Description = "Bring your app ideas to life—with guidance from a Windows programming legend", Genre = "Computer", Price = 39.99, Rating = 4, Title = "Microsoft® Silverlight® Edition: Programming Windows® Phone 7" });
            books.Add(new Book() { Author = "Moroney, Laurence", Description = "Teach yourself how to build rich Internet applications with Silverlight 4", Genre = "Computer", Price = 34.99, Rating = 4, Title = "Microsoft® Silverlight® 4 Step By Step" });
            books.Add(new Book() { Author = "Sharp, John", Description = "A step-by-step guide to building next-generation connected applications.", Genre = "Computer", Price = 44.99, Rating = 4, Title = "Microsoft® Windows® Communication Foundation Step by Step" });
            books.Add(new Book() { Author = "Northrup, Tony", Description = "Prepare for MCPD Exam 70-519 and help demonstrate your real-world mastery of web application design and development", Genre = "Computer", Price = 31.99, Rating = 4, Title = "Designing and Developing Web Applications Using Microsoft® .NET Framework 4" });
            books.Add(new Book() { Author = "Rogers, Laura", Description = "The smart way to learn how to build InfoPath forms for SharePoint—one step at a time!", Genre = "Computer", Price = 31.99, Rating = 4, Title = "Using Microsoft® InfoPath® 2010 with Microsoft® SharePoint® 2010 Step by Step" });
            books.Add(new Book() { Author = "Mueller, John", Description = "Learn Microsoft® Visual C#® 2010", Genre = "Computer", Price = 27.99, Rating = 4, Title = "Start Here!" });
            books.Add(new Book() { Author = "Polinger, Anton", Description = "Create professional-quality media applications and components with Microsoft Media Foundation", Genre = "Computer", Price = 27.99, Rating = 4, Title = "Developing Microsoft® Media Foundation Applications" });
            books.Add(new Book() { Author = "Hollosi, Arno", Description = "Take your PHP programming skills deep into Windows", Genre = "Computer", Price = 39.99, Rating = 4, Title = "Integrating PHP with Windows®" });
            books.Add(new Book() { Author = "Gambardella, Matthew", Description = "An in-depth look at creating applications with XML.", Genre = "Computer", Price = 25.33, Rating = 4, Title = "XML Developer's Guide" });
            books.Add(new Book() { Author = "Stephens, Rod", Description = "Fundamentals of Microsoft® .NET Programming", Genre = "Computer", Price = 15.99, Rating = 4, Title = "Start Here!™ Fundamentals of Microsoft® .NET Programming" });
            books.Add(new Book() { Author = "Wicklund, Phil", Description = "Learn Ways to Increase Your Organization’s ROI Using Cloud Technology", Genre = "Computer", Price = 27.99, Rating = 4, Title = "Microsoft® SharePoint® 2010: Deploying Cloud-Based Solutions" });
            books.Add(new Book() { Author = "Doyle, Michael", Description = "Conquer Microsoft SharePoint Foundation 2010—from the inside out!", Genre = "Computer", Price = 39.99, Rating = 4, Title = "Microsoft® SharePoint® Foundation 2010 Inside Out" });
            books.Add(new Book() { Author = "Doyle, Michael", Description = "Harness the Power of Social Computing in Microsoft SharePoint!", Genre = "Computer", Price = 7.99, Rating = 4, Title = "Microsoft® SharePoint® 2010: Customizing My Site" });
            books.Add(new Book() { Author = "Cox, Joyce", Description = "Demonstrate your expertise with Microsoft Excel by earning a MOS 2010 certification.", Genre = "Computer", Price = 11.99, Rating = 4, Title = "MOS 2010 Study Guide for Microsoft® Excel®" });
            books.Add(new Book() { Author = "Lambert, Joan", Description = "Demonstrate your expertise with Microsoft Outlook by earning a MOS 2010 certification.", Genre = "Computer", Price = 11.99, Rating = 4, Title = "MOS 2010 Study Guide for Microsoft® Outlook®" });
            books.Add(new Book() { Author = "Lambert, Joan", Description = "Demonstrate your expertise with Microsoft Word by earning a MOS 2010 certification.", Genre = "Computer", Price = 11.99, Rating = 4, Title = "MOS 2010 Study Guide for Microsoft® Word" });
            books.Add(new Book() { Author = "Woeltje, Holger", Description = "Using Microsoft® Outlook® to Organize Your Work and Personal Life", Genre = "Computer", Price = 23.99, Rating = 4, Title = "Effective Time Management" });
            books.Add(new Book() { Author = "Shepherd, George", Description = "A comprehensive reference outlining the underpinnings of Microsoft’s Web application environment", Genre = "Computer", Price = 49.99, Rating = 4, Title = "Microsoft® ASP.NET Internals" });
            books.Add(new Book() { Author = "Cox, Joyce", Description = "Demonstrate your expertise with Microsoft PowerPoint by earning a MOS 2010 certification.", Genre = "Computer", Price = 11.99, Rating = 4, Title = "MOS 2010 Study Guide for Microsoft® PowerPoint®" });
            books.Add(new Book() { Author = "Weverka, Peter", Description = "Your easy, colorful, SEE-HOW guide to OneNote!", Genre = "Computer", Price = 19.99, Rating = 4, Title = "Microsoft® OneNote® 2010 Plain & Simple" });
            books.Add(new Book() { Author = "Stanek, William R.", Description = "Get answers for optimizing the performance of your Windows 7-based PC", Genre = "Computer", Price = 19.99, Rating = 4, Title = "Optimizing Windows® 7 Pocket Consultant" });
            // This last entry brings the total to 27. Since the offered page sizes step by 5, the
            // largest option is 25, and at that size the final two records fall onto a second
            // page.
            books.Add(new Book() { Author = "Gambardella, Matthew", Description = "An in-depth look at creating applications with XML.", Genre = "Computer", Price = 25.33, Rating = 4, Title = "XML Developer's Guide" });

            // The caller owns the returned collection, and this class keeps no reference to it.
            return books;
        }
    }


    /// <summary>
    /// Holds the values for one record. It has no constructor logic and does not implement
    /// INotifyPropertyChanged, so changing a property on an item that is already displayed will not
    /// by itself refresh the bound cells.
    /// </summary>
    public class Book {
        public string Author { get; set; }

        public string Title { get; set; }

        public string Genre { get; set; }

        /// <summary>
        /// Across the sample entries, Price ranges from 7.99 to 59.99.
        /// </summary>
        public double Price { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Rating is a whole number, and every sample entry sets it to 4.
        /// </summary>
        public int Rating { get; set; }
    }
}
