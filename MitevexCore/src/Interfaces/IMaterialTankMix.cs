/*
 * One material in a tank mix: read-only except Type, with a name, a rate string, nullable field,
 * crop year, farm and other ids, and a uniqueness string.
 */
namespace Mitevex.Core.Interfaces
{
    public interface IMaterialTankMix
    {
        string MaterialName { get;}

        string MaterialRate { get;}

        int? FldId { get;}

        int? CropYear { get;}

        int? FrmId { get;}

        string Type { get;set;}

        int? PadId { get;}

        int? FrpId { get;}

        string GetUniqueString();
    }
}
