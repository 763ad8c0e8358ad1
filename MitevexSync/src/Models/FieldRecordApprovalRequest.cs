/*
 * Command naming a profile, farm, crop year and field for a field-record approval, with an Unlock
 * flag; RequestId is inherited from ICommand.
 */
using System;
namespace Mitevex.Sync.Models
{
    public class FieldRecordApprovalRequest : ICommand
    {
        public String ProfileType { get; set; }
        public Int32 ProfileId { get; set; }
        public Int32 FrmId { get; set; }
        public Int32 CropYear { get; set; }
        public Int32 FldId { get; set; }
        public Boolean Unlock { get; set; }
    }
}
