/*
 * Reflection helpers that turn a table type's properties into SQLite column names through
 * GetColumnName. They return either a comma-separated, double-quoted list for SQL text or an array
 * of raw names. The key helpers use only PrimaryKey properties. GetAllColumns can drop
 * IgnoreColumn properties, while GetAllColumnNames includes every public property.
 */
using PineCone.Helper;
using System;
using System.Linq;

namespace PineCone.SQLite
{
    public static class TableExtension
    {
        public static string GetPrimaryKeyColumns(this Type table) => string.Join(", ", table.GetPropertiesWithAttribute<PrimaryKey>().Select(pi => $"\"{pi.GetColumnName()}\""));

        public static string[] GetPrimaryKeyColumnNames(this Type table) => table.GetPropertiesWithAttribute<PrimaryKey>().Select(pi => pi.GetColumnName()).ToArray();

        public static string GetAllColumns(this Type table, bool excludeIgnored = false)
        {
            var columns = table.GetProperties();

            if (excludeIgnored)
                columns = columns.Where(prop => !prop.HasAttribute<IgnoreColumn>()).ToArray();

            return string.Join(", ", columns.Select(pi => $"\"{pi.GetColumnName()}\""));
        }

        public static string[] GetAllColumnNames(this Type table) => table
            .GetProperties()
            .Select(pi => pi.GetColumnName()).ToArray();
    }
}
