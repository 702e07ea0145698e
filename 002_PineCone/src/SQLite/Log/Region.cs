namespace PineCone.SQLite.Log
{
    /// <summary>
    /// Region table.
    /// </summary>
    public class Region
    {
        /// <summary>
        /// Region identifier.
        /// </summary>
        [PrimaryKey]
        public string RegionID { get; set; }

        /// <summary>
        /// Region name.
        /// </summary>
        public string RegionName { get; set; }
    }
}
