/*
 * These are the result types that ServiceClient fills from HTTP responses. Every property has a
 * private setter or none, and no method changes them, so values are fixed once constructed. The
 * add, update and delete results reduce the status code to one success flag, but they use
 * different rules.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Mitevex.Core.DataModel;

namespace Mitevex.Sync
{
	public class GetEntitiesResult<T> where T: IDataModel
	{
		public GetEntitiesResult(List<T> items, byte[] sysRowVersion, bool paginationContinue, string typeName)
		{
			Items = items;
			SysRowVersion = sysRowVersion;
			TypeName = typeName;
		    PaginationContinue = paginationContinue;
		}

	    /// <summary>
	    /// Leaves PaginationContinue false and uses an eight-byte zero version, since this
	    /// constructor receives neither value.
	    /// </summary>
	    public GetEntitiesResult(List<T> items, string typeName)
	    {
	        Items = items;
	        SysRowVersion = new byte[8];
	        TypeName = typeName;
	    }

	    public List<T> Items { get; private set; }
		public byte[] SysRowVersion { get; private set; }
        public int? FarmId { get; private set; }
        public string TypeName { get; private set; }
	    public bool PaginationContinue { get; }
	}

	public class AddEntityResult<T>
	{
		public AddEntityResult(T item, HttpStatusCode status)
		{
			Item = item;
		    // Only 200 and 201 count here, which is stricter than the 2xx range used for update
		    // and delete; a 202 or 204 reads as failure.
		    IsSuccesStatusCode = status == HttpStatusCode.Created || status == HttpStatusCode.OK;
		}
		/// <summary>
		/// Item keeps its default value, which is null for reference types.
		/// </summary>
		public AddEntityResult(HttpStatusCode status)
		{
            IsSuccesStatusCode = status == HttpStatusCode.Created || status == HttpStatusCode.OK;
        }
		public T Item { get; private set; }
		public bool IsSuccesStatusCode { get; private set; }
	}

	public class UpdateEntityResult
	{
		public UpdateEntityResult(Guid sysRowId, byte[] sysRowVersion, HttpStatusCode status)
			{
			SysRowId = sysRowId;
			SysRowVersion = sysRowVersion;
			// Only 2xx statuses count as success; 409 and server errors such as 500 are failures.
			IsSuccesStatusCode = ((int)status >= 200 && (int)status < 300);
			}
		public Guid SysRowId { get; private set; }
		/// <summary>
		/// Holds the server's new version after a success, or the item's local version after a
		/// failure, as ServiceClient builds it.
		/// </summary>
		public byte[] SysRowVersion { get; private set; }
		public bool IsSuccesStatusCode { get; private set; }
	}

	public class DeleteEntityResult
	{
		public DeleteEntityResult(HttpStatusCode status)
		{
            // Any 2xx status, such as 200, 201 or 204, counts as success for a DELETE.
            IsSuccesStatusCode = ((int)status >= 200 && (int)status < 300);
        }

        public bool IsSuccesStatusCode { get; private set; }
    }
}
