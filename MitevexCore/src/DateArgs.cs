/*
 * Event arguments that carry the object raising the event plus a start and an end date, stored as
 * given.
 */
using System;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core
{
	public class DateArgs: EventArgs
    {
        public DateTime startDate;
        public DateTime endDate;
        public Object sender;

        public DateArgs(object s,DateTime sd, DateTime ed)
        {
            this.sender = s;
            this.startDate = sd;
            this.endDate = ed;
        }
    }
}
