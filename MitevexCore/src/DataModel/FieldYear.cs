/*
 * Value-type pair of a field id and a crop year, copied on each assignment.
 */
namespace Mitevex.Core.DataModel
{
    public struct FieldYear
    {
        public int FieldId { get; set; }

        public int CropYear { get; set; }
    }
}
