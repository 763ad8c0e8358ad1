/*
 * Describes one file tied to a farm, field and crop year, with optional FrpId and Id, a name,
 * type, description, and the row's sys id and version.
 */
using System;

namespace Mitevex.Sync.Models
{
    public class FileInfo
    {
        public Int32 FarmId { get; set; }
        public Int32 FieldId { get; set; }
        public Int32 CropYear { get; set; }
        public Int32? FrpId { get; set; }
        public Int32? Id { get; set; }
        public String FileName { get; set; }

        public String Type { get; set; }

        public byte[] SysRowVersion { get; set; }

        public Guid SysRowId { get; set; }
        public String Description { get; set; }
    } 
}
