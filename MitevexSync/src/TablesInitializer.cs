/*
 * Builds the lookup tables, then the data tables, once; later calls return early.
 */
namespace Mitevex.Sync
{
    public static partial class TablesInitializer
    {
        private static bool _initialized = false;

        public static void Initialize()
        {
            if (_initialized)
            {
                return;
            }

            InitializeLookupTables();
            InitializeDataTables();

            // Set last, so if either step throws, a later call runs both steps again.
            _initialized = true;
        }
    }
}
