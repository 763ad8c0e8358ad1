namespace Mitevex.Droid.Activities.CropInput
{
    /// <summary>
    /// The kind of crop input a crop input screen shows (ViewModelBag.FarmExpenseTypeId), as
    /// FarmExpenseViewModel stores it: 1 fertilizer, 2 seed, 3 pesticide.
    /// </summary>
    public enum CropInputType
    {
        Fertilizer = 1,
        Seed = 2,
        Pesticide = 3
    }
}
