/*
 * Copies a FarmFile for a given session Guid, woId and field id.
 */
using System;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.Interfaces
{
    public interface ISessionFileService
    {
        FarmFile CloneFarmFile(FarmFile farmFile, Guid sessionId, int woId, int fieldId);
    }
}
