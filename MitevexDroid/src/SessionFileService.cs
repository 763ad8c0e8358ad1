/*
 * Implements ISessionFileService by passing a farm file, session, work order and field to
 * PhotoProcessUtil.CloneFarmFile with a false flag.
 */
using Mitevex.Core.DataModel;
using Mitevex.Core.Interfaces;
using Mitevex.Droid.Util;
using System;

namespace Mitevex.Droid
{
    public class SessionFileService : ISessionFileService
    {
        public FarmFile CloneFarmFile(FarmFile farmFile, Guid sessionId, int woId, int fieldId)
        {
            return PhotoProcessUtil.CloneFarmFile(farmFile, sessionId, woId, fieldId, false);
        }
    }
}
