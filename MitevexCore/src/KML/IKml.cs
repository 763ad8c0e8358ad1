/*
 * A KML item with a settable Name and Type string.
 */
namespace Mitevex.Core.KML
{
    public interface IKml
    {
        string Name { get; set; }

        string Type { get; set; }
    }
}
