/*
 * Holds the two process-wide database handles that the models use: Instance and SystemInstance.
 * Each one is null until its setter is called.
 */
namespace Mitevex.Core.DataModel
{
    public static class Database
    {
        static IDatabase _instance;
        static ISystemDatabase _systemInstance;

        public static IDatabase Instance { get { return _instance; } }
        public static void SetInstance(IDatabase instance) { _instance = instance; }

        public static ISystemDatabase SystemInstance { get { return _systemInstance; } }
        public static void SetSystemInstance(ISystemDatabase systemInstance) { _systemInstance = systemInstance; }
    }
}
