/*
 * A generic row shape for ad hoc SQLite queries, with one typed column each for int, string,
 * decimal and date results.
 */
using System;
using SQLite.Net.Attributes;

namespace Mitevex.Core.Util
{
    [Table ("SqlLiteDataWrapper")]
    public class SqlLiteDataWrapper
    {
        [Column("IntVal")]
        public int IntVal { get; set; }

        [Column("StringVal")]
        public string StringVal { get; set; }

        [Column("DecimalVal")]
        public decimal DecimalVal { get; set; }

        [Column("DateVal")]
        public DateTime DateVal { get; set; }
    }
}
