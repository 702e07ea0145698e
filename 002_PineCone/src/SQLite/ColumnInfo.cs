namespace PineCone.SQLite
{
    public class ColumnInfo
    {
        [ColumnName("cid")]
        public int Id { get; set; }

        [ColumnName("name")]
        public string Name { get; set; }

        [ColumnName("type")]
        public string Type { get; set; }

        [ColumnName("notnull")]
        public bool IsNotNull { get; set; }

        [ColumnName("dflt_value")]
        public string DefaultValue { get; set; }

        [ColumnName("pk")]
        public int PrimaryKeyIndex { get; set; }

        /// <summary>
        /// pk is 0 outside the primary key and otherwise the column's 1-based key position.
        /// </summary>
        [IgnoreColumn]
        public bool IsPrimaryKey => PrimaryKeyIndex != 0;
    }
}
