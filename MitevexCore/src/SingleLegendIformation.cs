namespace Mitevex.Core
{
    /// <summary>
    /// A single colour swatch with its label text, prefix and postfix.
    /// </summary>
    public class SingleLegendIformation : LegendInformation
    {
        /// <summary>
        /// Represents color hex attached to this individual legend
        /// </summary>
        public string Hex { get; }

        /// <summary>
        /// Creates an instance of individual (ex: Temperatwre) legend with given 
        /// color, description, posfix and prefix
        /// </summary>
        /// <param name="hex"></param>
        /// <param name="description"></param>
        /// <param name="postFix"></param>
        /// <param name="preFix"></param>
        public SingleLegendIformation(string hex, string description, string postFix = "", string preFix = "") : base(description, postFix, preFix)
        {
            Hex = hex;
        }

        /// <summary>
        /// Always 1, because a single legend entry draws exactly one swatch.
        /// </summary>
        public override int Count()
        {
            return 1;
        }
    }
}
