/*
 * Row types for a product information display, all implementing IProductInfoModel: ingredient
 * rows, three-column headers, and title/value pairs.
 */
using Mitevex.Core.DataModel;

namespace Mitevex.Core
{
    /// <summary>
    /// Filled by ProductActiveIngredientsViewModel.GetModelList. Concentration is preformatted
    /// text, while Percent stays numeric and can be null.
    /// </summary>
    public class ActiveIngridientViewModel : IProductInfoModel
    {
        public string IngredientName { get; set; }
        public decimal? Percent { get; set; }
        public string Concentration { get; set; }
    }

    /// <summary>
    /// Adds no members; only its type differs from ProductInfoHeaderViewModel.
    /// </summary>
    public class ProductInfoAIHeaderViewModel : ProductInfoHeaderViewModel
    {
        public ProductInfoAIHeaderViewModel()
        {
        }
    }

    public class ProductInfoAIFullHeaderViewModel : ProductInfoAIHeaderViewModel
    {
        public ProductInfoAIFullHeaderViewModel()
        {
        }
    }

    public class ProductInfoHeaderViewModel : IProductInfoModel
    {
        public ProductInfoHeaderViewModel() { }
        /// <summary>
        /// Column values are stored as given, and the parameterless constructor leaves all three
        /// null.
        /// </summary>
        public ProductInfoHeaderViewModel(string column1, string column2, string column3)
        {
            Column1 = column1;
            Column2 = column2;
            Column3 = column3;
        }

        public string Column1 { get; set; }
        public string Column2 { get; set; }
        public string Column3 { get; set; }
    }

    public class ProductInfoViewModel : IProductInfoModel
    {
        public string Title { get; private set; }
        public string Value { get; private set; }

        /// <summary>
        /// Title and Value can only be set here, so instances cannot change after construction.
        /// </summary>
        public ProductInfoViewModel(string title, string value)
        {
            Title = title;
            Value = value;
        }
    }

    public class SummaryProductInfoViewModel : IProductInfoModel
    {
        public string Title { get; private set; }
        public string Value { get; private set; }

        public SummaryProductInfoViewModel(string title, string value)
        {
            Title = title;
            Value = value;
        }
    }
}
