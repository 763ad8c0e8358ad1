/*
 * Response to a field-record approval request. It echoes the request's identifying fields and
 * RequestId, and reports problems through a top-level ErrorMessage plus per-item FieldRecordError
 * entries.
 */
using System;
using System.Collections.Generic;
namespace Mitevex.Sync.Models
{
    public class FieldRecordApprovalResponse
    {
        public FieldRecordApprovalResponse()
        {
            // Errors starts empty so callers can add to it or iterate it without a null check,
            // unless something later assigns null.
            Errors = new List<FieldRecordError>();
        }

        public Guid RequestId { get; set; }

        public String ProfileType { get; set; }
        public Int32 ProfileId { get; set; }
        public Int32 FrmId { get; set; }
        public Int32 CropYear { get; set; }
        public Int32 FldId { get; set; }

        public Boolean Unlock { get; set; }

        public String ErrorMessage { get; set; }
        public IList<FieldRecordError> Errors { get; set; }
    }

    public class FieldRecordError
    {
        public Int32 PtaId { get; set; }
        public Int32 PstId { get; set; }
        public Int32? PcdId { get; set; }
        public String ErrorMessage { get; set; }
    }
}
