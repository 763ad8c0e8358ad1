/*
 * Builds settings for field-boundary tiles. The constructor stores the label settings and fills a
 * dictionary of short keys: fill colour, outline colour and a label flag. It then passes that same
 * dictionary to the base Attributes property, which the base class turns into the URL query
 * string.
 */
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.TileServer
{
    public class CFBoundaryTileServerConfig : CFTileServerConfig
    {
        public Dictionary<string, string> attributes;
        private const string CacheFolderForFieldBoundary = "fieldboundaries";
        private bool showLabels = false;
        private double zoomLevelToTurnOffLabels;

        public class TileStrategy
        {
            public static string Boundary = "boundary";
        }

        public CFBoundaryTileServerConfig(string tileBaseURL, string tileSessionId, string hexFillColor,
                                          string hexBorderColor, bool showFieldLabels, double zLevelToTurnOffLabels)
        : base(tileBaseURL, tileSessionId, TileStrategy.Boundary, TileInputType.GoogleTileImage)
        {
            showLabels = showFieldLabels;
            zoomLevelToTurnOffLabels = zLevelToTurnOffLabels;

            attributes = new Dictionary<string, string>();

            // An empty colour leaves its key out entirely, while a null colour throws when .Length
            // is read.
            if (hexFillColor.Length > 0)
            {
                attributes.Add("fc", hexFillColor);
            }
            if (hexBorderColor.Length > 0)
            {
                attributes.Add("oc", hexBorderColor);
            }
            string strShowLabel = "true";
            // The flag is "false" only when labels are requested and the cut-off zoom is strictly
            // between 1 and 18. For example, showFieldLabels true with 12 gives "false", but true
            // with 20, or false with any zoom, gives "true".
            if (showLabels && zoomLevelToTurnOffLabels > 1 && zoomLevelToTurnOffLabels < 18)
                strShowLabel = "false";

            attributes.Add("l", strShowLabel);

            // The public field and the base property refer to the same dictionary, so a change
            // made through either one shows up in the generated URL.
            Attributes = attributes;
        }
    }
}
