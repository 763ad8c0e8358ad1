/*
 * Queries stored documents by farmMasterId and fbnId, listing them as FolderDocumentItems or
 * checking for any or new ones, and lists or deletes outdated documents given a TimeSpan.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.DataModel.FarmDocuments;

namespace Mitevex.Core.Interfaces
{
    public interface IStorageDocumentsDbService
    {
        List<FolderDocumentItem> GetStorageDocuments(int farmMasterId, int fbnId);

        string[] GetOutdatedDocuments(TimeSpan timeSpan);

        void DeleteOutdatedDocuments(TimeSpan timeSpan);

        bool HasNewStorageDocuments(int farmMasterId, int fbnId);

        bool HasStorageDocuments(int farmMasterId, int fbnId);
    }
}
