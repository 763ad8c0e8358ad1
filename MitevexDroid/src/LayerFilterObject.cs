namespace Mitevex.Droid
{
    /// <summary>
    /// One entry of a map layer filter (a vine status or transaction): its id, its name and the
    /// colour it is drawn in (hex, or empty for none).
    /// </summary>
    public class LayerFilterObject
    {
        public int Id { get; set; }

        public string Description { get; set; }

        public string Color { get; set; }

        /// <summary>
        /// The list shows, and matches the selected entry by, the name.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
    }
}
