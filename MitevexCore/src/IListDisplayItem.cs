/*
 * One row for list screens: a long id, an optional session id and date, five display strings and a
 * settable selected flag.
 */
using System;

namespace Mitevex.Core
{
    public interface IListDisplayItem
    {
        long Id { get; }
        long? SessionId { get; }
        DateTime? Date { get; }

        string DisplayName1 { get; }
        string DisplayName2 { get; }
        string DisplayName3 { get; }
        string DisplayName4 { get; }
        string DisplayName5 { get; }
        bool ItemSelected { get; set; }
    }
}
