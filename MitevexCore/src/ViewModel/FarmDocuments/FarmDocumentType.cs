/*
 * Enumerates document kinds numbered implicitly from zero in declared order, so None equals seven
 * and reordering renumbers members.
 */
namespace Mitevex.Core.ViewModel.FarmDocuments
{
    public enum FarmDocumentType
    {
        DNA_Report,
        VIRUS_REPORT,
        SALES_AGREEMENT,
        DRILL_PHOTOS,
        LANDLORD_AGREEMENT,
        AFSC_Evidence,
        SCHEDULE_B,
        None,
    }
}
