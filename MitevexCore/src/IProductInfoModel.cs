namespace Mitevex.Core
{
    /// <summary>
    /// A row of the product information list (a header, a value or an active ingredient); the
    /// list shows each kind by its type.
    /// </summary>
    public interface IProductInfoModel
    {
    }
}
