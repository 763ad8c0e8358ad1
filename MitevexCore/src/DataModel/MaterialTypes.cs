namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Material.TypeID values, as MaterialType.
    /// </summary>
    public static class MaterialTypes
    {
        public const int Seed = Mitevex.Core.MaterialType.Seed;
        public const int Fertilizer = Mitevex.Core.MaterialType.Fertilizer;
    }
}
