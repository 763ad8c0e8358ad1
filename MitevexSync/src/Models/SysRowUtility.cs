using System;

namespace Mitevex.Sync.Models
{
    public static class SysRowUtility
    {
        /// <summary>
        /// Converts a byte-array into a proper <see cref="System.Int64"/> object.
        /// Handles endian-order.
        /// </summary>
        /// <param name="rowVersion">The row version.</param>
        /// <returns></returns>
        public static Int64 ToInt64(Byte[] rowVersion)
        {
            if (BitConverter.IsLittleEndian)
            {
                Byte[] bigEndian = new byte[rowVersion.Length];
                Array.Copy(rowVersion, bigEndian, rowVersion.Length);
                Array.Reverse(bigEndian);

                return BitConverter.ToInt64(bigEndian, 0);
            }
            else
            {
                return BitConverter.ToInt64(rowVersion, 0);
            }
        }
        
        /// <summary>
        /// On little-endian platforms the bytes are printed in the order given. Example:
        /// {0,0,0,0,0,0,1,0} gives "0x0000000000000100".
        /// </summary>
        public static String ToString(Byte[] rowVersion)
        {
            Byte[] bigEndian;

            if (BitConverter.IsLittleEndian)
            {
                bigEndian = rowVersion;
            }
            else
            {
                bigEndian = new byte[rowVersion.Length];
                Array.Copy(rowVersion, bigEndian, rowVersion.Length);
                Array.Reverse(bigEndian);
            }

            return "0x" + BitConverter.ToString(bigEndian).Replace("-", "");
        }
        
        /// <summary>
        /// Converts an Int64 long into the byte[] array used to represent it in SQL.
        /// Handles endian-order.
        /// </summary>
        /// <param name="rowVersion">The row version</param>
        /// <returns></returns>
        public static byte[] ToRowVersion(Int64 rowVersion)
        {
            // need to make sure that the bytes are in a big-endian order.
            if (BitConverter.IsLittleEndian)
            {
                byte[] bytes = BitConverter.GetBytes(rowVersion);
                Array.Reverse(bytes); // arrange big-endian-order
                return bytes;
            }
            else
            {
                return BitConverter.GetBytes(rowVersion);
            }
        }

        /// <summary>
        /// If one side is null the other is returned, and both null gives null. Otherwise the
        /// values are compared as signed Int64 and a new array is returned.
        /// </summary>
        public static byte[] MaxRowVersion(byte[] rowVersion1, byte[] rowVersion2)
        {
            if (rowVersion1 == null)
            {
                return rowVersion2;
            }
            if (rowVersion2 == null)
            {
                return rowVersion1;
            }
            return ToRowVersion(Math.Max(ToInt64(rowVersion1), ToInt64(rowVersion2)));
        }

    }

}
