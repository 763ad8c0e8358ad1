namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// Farm dashboard tiles (SysAppTile.TileResourceId) as the old sort adapter names them; the
    /// ids are the ones DraggableListAdapter handles for the same tiles.
    /// </summary>
    public enum ModulesViews
    {
        MDL_Field = 1,
        MDL_Bins = 2,
        MDL_Contracts = 3,
        MDL_Crop_Inputs = 4,
        MDL_Commodities = 5,
        MDL_Crop_Plans = 6,
        MDL_RPT_Reports = 7,
        MDL_Contacts = 8,
        MDL_CRMLobby = 9,
        MDL_HelpSupportLobby = 10,
        MDL_ProfitLossCostsLobby = 11,
        MDL_Cockpit = 12,
        MDL_Settings = 13,
        SEARCH = 14,
        ADD = 15,
        INBOX = 16,
        MDL_FarmFiles = 26,
        MDL_TILLAGE = 27
    }
}
