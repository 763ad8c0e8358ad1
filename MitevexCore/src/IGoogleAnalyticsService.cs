/*
 * Two calls that report the app's start and end to analytics.
 */
namespace Mitevex.Core
{
    public interface IGoogleAnalyticsService
    {
        void AppStart();

        void AppEnd();
    }
}
