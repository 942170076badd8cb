namespace CustomDataPagerWithPageSizeDropDown {
    using System;
    using System.Collections.Generic;
    using System.Windows.Controls;
    using System.Windows.Data;

    /// <summary>
    /// According to the ItemCount of a DataPager, generate a list of PageSizes.
    /// </summary>
    public class PageComboConvertor : IValueConverter 
    {
        /// <summary>
        /// Convert a DataPager into a list of PageSizes.
        /// The page sizes are multiples of 5, up to the ItemCount of the pager.
        /// </summary>
        /// <param name="value">The DataPager whose ItemCount is used.</param>
        /// <param name="targetType">N/A</param>
        /// <param name="parameter">N/A</param>
        /// <param name="culture">N/A</param>
        /// <returns>The PageSize list,
        /// for example, if ItemCount is 27, then the page sizes will be 5,10,15,20,25</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int initPageSize = 5;
            List<int> result = new List<int>();
    
            // The value must be a DataPager. Any other type fails at this cast, and null fails
            // when ItemCount is read.
            DataPager pager = (DataPager)value;
            // Integer division keeps only full multiples of 5. With 27 items the bound is 5,
            // giving 5 to 25. Fewer than 5 items give an empty list.
            for (int i = 1; i <= pager.ItemCount/initPageSize; i++)
            {
                // Sizes grow in steps of 5, so an ItemCount of 25 includes 25 itself.
                result.Add(initPageSize * i);
            }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
