using System;
using System.Collections.Generic;
using System.Net;
using Mitevex.Core.DataModel;

namespace Mitevex.Sync
{
	public class GetEntitiesResult<T> where T: IDataModel
	{
		/// <summary>
		/// Pagination state comes from the Pagination-Continue header.
		/// </summary>
		public GetEntitiesResult(List<T> items, byte[] sysRowVersion, bool paginationContinue, string typeName)
		{
			Items = items;
			SysRowVersion = sysRowVersion;
			TypeName = typeName;
		    PaginationContinue = paginationContinue;
		}

	    /// <summary>
	    /// Used when no paging headers apply: a zero row version, and PaginationContinue stays
	    /// false.
	    /// </summary>
	    public GetEntitiesResult(List<T> items, string typeName)
	    {
	        Items = items;
	        SysRowVersion = new byte[8];
	        TypeName = typeName;
	    }

	    public List<T> Items { get; private set; }
		public byte[] SysRowVersion { get; private set; }
        /// <summary>
        /// FarmId is never assigned by either constructor, so it is always null.
        /// </summary>
        public int? FarmId { get; private set; }
        public string TypeName { get; private set; }
	    public bool PaginationContinue { get; }
	}

	public class AddEntityResult<T>
	{
		public AddEntityResult(T item, HttpStatusCode status)
		{
			Item = item;
		    // Only 200 and 201 count as success.
		    IsSuccesStatusCode = (int) status == 201 || (int)status == 200;
		}
		public AddEntityResult(HttpStatusCode status)
		{
            IsSuccesStatusCode = (int)status == 201 || (int)status == 200;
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
			// Every status except 409 counts as success, including server errors such as 500.
			IsSuccesStatusCode = ((int)status != 409);
			}
		public Guid SysRowId { get; private set; }
		public byte[] SysRowVersion { get; private set; }
		public bool IsSuccesStatusCode { get; private set; }
	}

	public class DeleteEntityResult
	{
		public DeleteEntityResult(HttpStatusCode status)
		{
            // Only 201 counts as success, so a 200 or 204 reply to a DELETE is reported as a
            // failure.
            IsSuccesStatusCode = ((int)status == 201);
        }

        public bool IsSuccesStatusCode { get; private set; }
    }
}
