using PineCone.Helper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace PineCone.SQLite
{
    public static class DatabaseUtils
    {
        /// <summary>
        /// ModifyTable builds the replacement table under this prefix, e.g. "main"."new_Users" for
        /// Users, before renaming it back.
        /// </summary>
        private const string TableNewPrefix = "new_";

        /// <summary>
        /// SQL boolean literals; SQLite stores booleans as the integers 1 and 0.
        /// </summary>
        public const string TrueExpr = "1";
        public const string FalseExpr = "0";

        /// <summary>
        /// Looks up tableName, bound as ?1, in dbName's sqlite_master. With columnNames null or
        /// empty only existence decides; otherwise the answer comes from HasColumns for those
        /// names.
        /// </summary>
        public static bool HasTable(this DatabaseConnection dbConnection, string dbName, string tableName, params string[] columnNames)
        {
            bool exists = dbConnection
                .SelectScalar<bool>(
                    $@"SELECT EXISTS (
                        SELECT 1
                        FROM {dbName}.sqlite_master
                        WHERE (type='table') AND (name=?1)
                        LIMIT 1
                    );", tableName);
            if (!exists)
                return false;

            if (columnNames == null || columnNames.Length == 0)
                return true;

            return dbConnection.HasColumns(dbName, tableName, columnNames);
        }

        /// <summary>
        /// Temporary tables are listed in sqlite_temp_master rather than in a database's
        /// sqlite_master, so this check takes no database name.
        /// </summary>
        public static bool HasTempTable(this DatabaseConnection dbConnection, string tableName) => dbConnection
            .SelectScalar<bool>($@"
                SELECT EXISTS(
                    SELECT 1 FROM sqlite_temp_master
                    WHERE (type=""table"") AND (name=?1)
                    LIMIT 1
                );", tableName);

        /// <summary>
        /// Rebuilds only when the table exists but lacks the column; the rebuild writes value into
        /// the new column of every copied row.
        /// </summary>
        public static void AddMissingColumn(this DatabaseConnection dbConnection, string dbName, Type table, string columnName, object value)
        {
            if (HasTable(dbConnection, dbName, table.Name) && !dbConnection.HasColumns(dbName, table.Name, columnName))
                RecreateTable(dbConnection, dbName, table, columnName, value);
        }

        /// <exception cref="DatabaseException" />
        public static void RemoveColumn(this DatabaseConnection dbConnection, string dbName, Type table, string columnName)
        {
            // Passing the column to HasTable requires it to be present, so nothing happens when
            // the table or the column is missing; otherwise the table is rebuilt without it.
            if (HasTable(dbConnection, dbName, table.Name, columnName))
                RecreateTable(dbConnection, dbName, table, columnName, null, false);
        }

        /// <exception cref="DatabaseException" />
        public static void RemoveUniquesFor(this DatabaseConnection dbConnection, string dbName, Type table, params string[] columnNames)
        {
            // RecreateTable is called with no column, so the table is recreated through
            // CreateTable with its current columns and all rows are copied back.
            if (HasTable(dbConnection, dbName, table.Name) && HasUnique(dbConnection, dbName, table.Name, columnNames))
                RecreateTable(dbConnection, dbName, table);
        }

        /// <exception cref="DatabaseException" />
        public static int Upsert<T>(this DatabaseConnection dbConnection, T record, string dbName = "main", bool update = true, bool ignoreAutoIncrement = true)
            where T : new()
        {
            // T's non-ignored properties are split into key columns (PrimaryKey or Unique) and,
            // when update is true, update columns. With a key, an UPDATE runs first and then an
            // INSERT that adds the row only if its key is absent; without a key it is a plain
            // INSERT. The returned count sums both statements.
            var affectedRows = 0;
            var table = typeof(T);
            var columns = new List<string>();
            var values = new List<object>();
            var primKeyColumns = new List<string>();
            var primKeyValues = new List<object>();
            var updateColumns = new List<string>();
            var updateValues = new List<object>();
            var columnsPi = typeof(T).GetProperties().Where(pi => !pi.HasAttribute<IgnoreColumn>());

            foreach (var column in columnsPi)
            {
                var columnName = $"\"{column.GetColumnName()}\"";
                var value = column.GetValue(record);
                var isPrimKey = column.HasAttribute<PrimaryKey>() || column.HasAttribute<Unique>();
                var isAutoIn = column.HasAttribute<AutoIncrement>() && ignoreAutoIncrement;

                if (isPrimKey)
                {
                    primKeyColumns.Add(columnName);
                    primKeyValues.Add(value);
                }
                else if (update)
                {
                    updateColumns.Add(columnName);
                    updateValues.Add(value);
                }

                // Ignored auto-increment values and null values are left out of the INSERT column
                // list, so SQLite fills defaults or generates the id. They have already been added
                // to the key or update lists above.
                if (isAutoIn || value == null)
                {
                    continue;
                }

                values.Add(value);

                columns.Add(columnName);
            }

            var colNames = string.Join(", ", columns.Select(c => c ?? ""));
            // Placeholders are numbered from ?1 in the order of values; e.g. three non-null
            // columns give ?1, ?2, ?3.
            var valRefs = values.Select((obj, i) => $"?{i + 1}");
            var valText = string.Join(", ", valRefs);

            if (primKeyColumns.Any())
            {
                if (updateColumns.Any())
                {
                    // Update values bind to ?1..?n and key values follow from ?n+1, matching
                    // updateValues.Concat(primKeyValues). E.g. two update columns a, b and key k
                    // give SET (a, b) = (SELECT ?1, ?2) WHERE (k) = (?3).
                    var selectSql = $@"SELECT
                        {string.Join(", ", updateValues.Select((obj, i) => $"?{i + 1}"))}";
                    var setColNames = string.Join(", ", updateColumns);
                    var whereSql = $"({string.Join(", ", primKeyColumns)}) =\r\n                        ({string.Join(", ", primKeyValues.Select((p, i) => $"?{updateValues.Count + i + 1}"))})";

                    affectedRows += dbConnection.Execute($@"UPDATE ""{dbName}"".""{table.Name}""
                        SET ({setColNames}) =
                            ({selectSql})
                        WHERE {whereSql};", updateValues.Concat(primKeyValues).ToArray());
                }

                var usingCols = primKeyColumns.Any() ? $"USING ({string.Join(", ", primKeyColumns)})" : string.Empty;
                // Key columns left out of the insert list, because they were null or
                // auto-increment, must still appear in the CTE row for the USING join. Their
                // values are bound after the insert values.
                var missingKeys = primKeyColumns.Zip(primKeyValues, (c, v) => new { c, v }).Where(k => !columns.Contains(k.c)).ToList();
                // The CTE r is a single row aliasing each parameter to its column; e.g. columns a
                // and k plus a missing key m give SELECT ?1 AS a, ?2 AS k, ?3 AS m.
                var selectColNames = string.Join(", ", columns.Zip(valRefs, (c, a) => $"{a} AS {c}")
                    .Concat(missingKeys.Select((k, i) => $"?{values.Count + i + 1} AS {k.c}")));
                var selectCols = columns.Select(a => "r." + a);
                // The LEFT JOIN on the key columns, with IS NULL on the first key column, inserts
                // r only when no row has those key values, so a row just updated isn't inserted
                // again.
                affectedRows += dbConnection.Execute($@" WITH r AS (SELECT {selectColNames})
                        INSERT INTO ""{dbName}"".""{table.Name}""
                            ({colNames})
                        SELECT {string.Join(", ", selectCols)}
                        FROM r
                        LEFT OUTER JOIN ""{dbName}"".""{table.Name}"" tt
                            {usingCols}
                        WHERE tt.{primKeyColumns.First()} IS NULL;", values.Concat(missingKeys.Select(k => k.v)).ToArray());
            }
            else
            {
                affectedRows += dbConnection.Execute($@"INSERT INTO ""{dbName}"".""{table.Name}""
                        ({colNames})
                        VALUES({valText});", values.ToArray());
            }

            return affectedRows;
        }

        /// <exception cref="DatabaseException" />
        public static int Upsert(this DatabaseConnection dbConnection, string fromDb, string toDb, Type toTable, Type fromTable = null, string fromFilter = null, bool update = true)
        {
            // Copies the rows of fromTable in fromDb into toTable in toDb, selecting toTable's
            // property column names from both, optionally narrowed by fromFilter, a raw SQL
            // condition. If the destination's real primary key equals toTable's PrimaryKey
            // properties, one INSERT ... ON CONFLICT does the upsert. Otherwise matching rows are
            // first updated or deleted, and then only new keys are inserted.
            var affectedRows = 0;
            var allFromCols = toTable.GetAllColumnNames();

            fromTable = fromTable ?? toTable;
            // A source type without the Schema attribute is replaced by toTable, so only
            // Schema-marked types supply their own source table name.
            if (!fromTable.HasAttribute<Schema>())
                fromTable = toTable;

            // Every one of toTable's column names must exist in the source table, because the
            // final INSERT selects them by name.
            if (!dbConnection.HasColumns(fromDb, fromTable.Name, allFromCols))
                throw new DatabaseException($"Table \"{fromDb}\".\"{fromTable.Name}\" doesn't contain required columns: {string.Join(", ", allFromCols)}");

            var indexPart = string.Empty;
            var primaryKeys = toTable.GetPrimaryKeyColumnNames();
            var filterExpr = string.IsNullOrEmpty(fromFilter) ? string.Empty : $" WHERE ({fromFilter})";
            // E.g. fromDb src, table Users and filter Id > 5 give "src"."Users" WHERE (Id > 5).
            var whereExpr = $@"""{fromDb}""."""+fromTable.Name+@""""+filterExpr;

            if (primaryKeys.Any())
            {
                // Columns to overwrite on a key match: every non-key column when update is true,
                // none otherwise.
                var fromUpdateCols = update
                    ? allFromCols.Except(primaryKeys).ToList()
                    : new List<string>();

                if (dbConnection.HasExactSetPrimaryKeys(toDb, toTable.Name, primaryKeys))
                {
                    // LIMIT -1 means no limit. It keeps SQLite from parsing the following ON
                    // CONFLICT as a join's ON clause.
                    var conflictSql = $@"LIMIT -1
                        ON CONFLICT (""{string.Join(@""", """, primaryKeys)}"")";
                    // excluded.<col> holds the source row that hit the conflict, so a key match
                    // overwrites fromUpdateCols with source values. With no columns to update,
                    // conflicting rows are skipped.
                    indexPart = fromUpdateCols.Any()
                        ? $@"
                        {conflictSql}
                        DO UPDATE SET
                            (""{string.Join(@""", """, fromUpdateCols)}"") =
                            ({string.Join(", ", fromUpdateCols.Select(c => $"excluded.\"{c}\""))})"
                        : $@"
                        {conflictSql}
                        DO NOTHING";
                }
                else
                {
                    // ON CONFLICT needs the destination key to match, so here destination rows
                    // whose key appears in the filtered source are handled before the insert.
                    if (fromUpdateCols.Any())
                    {
                        var colNamesBr = string.Join(", ", primaryKeys.Select(c => $"\"{c}\""));

                        // When the source's key matches as well, each such destination row takes
                        // its values from the first source row with the same key.
                        if (dbConnection.HasExactSetPrimaryKeys(fromDb, fromTable.Name, primaryKeys))
                        {
                            var onExpr = string.Join(@"
                                        AND ", primaryKeys.Select(c => $"\"{toDb}\".\"{toTable.Name}\".\"{c}\" = t.\"{c}\""));
                            affectedRows += dbConnection.Execute($@"UPDATE ""{toDb}"".""{toTable.Name}""
                                SET ({string.Join(", ", fromUpdateCols.Select(c => $"\"{c}\""))}) =
                                (
                                    SELECT {string.Join(", ", fromUpdateCols.Select(c => "t.\"" + c + "\""))}
                                    FROM ""{fromDb}"".""{fromTable.Name}"" t
                                    WHERE {onExpr}
                                    LIMIT 1
                                )
                                WHERE ({colNamesBr}) IN (
                                    SELECT {colNamesBr}
                                    FROM {whereExpr}
                                );");
                        }
                        else
                        {
                            // Otherwise those destination rows are deleted, so the insert below
                            // adds them back with the source values.
                            affectedRows += dbConnection.Execute($@"
                                DELETE FROM ""{toDb}"".""{toTable.Name}""
                                WHERE ({colNamesBr}) IN (
                                    SELECT {colNamesBr}
                                    FROM {whereExpr}
                                );");
                        }
                    }

                    // The source is narrowed to rows whose key has no destination row, using a
                    // LEFT JOIN and IS NULL on the first key column, so the INSERT adds no
                    // duplicate keys. When update is false, existing keys are simply skipped.
                    whereExpr = $@"(
                            SELECT ft.*
                            FROM (
                                SELECT *
                                FROM {whereExpr}
                            ) ft
                            LEFT OUTER JOIN ""{toDb}"".""{toTable.Name}"" tt
                                ON {string.Join($@"
                                AND ", primaryKeys.Select(c => $"tt.\"{c}\" = ft.\"{c}\""))}
                            WHERE tt.""{primaryKeys.First()}"" IS NULL
                        )";
                }
            }

            // With no PrimaryKey properties, whereExpr is still the filtered source and indexPart
            // is empty, so every source row is appended.
            var allToColNames = string.Join(", ", allFromCols.Select(c => $"\"{c}\""));
            affectedRows += dbConnection.Execute($@"INSERT INTO ""{toDb}"".""{toTable.Name}""
                    ({allToColNames})
                SELECT {allToColNames}
                FROM {whereExpr}{indexPart};");
            return affectedRows;
        }

        /// <exception cref="DatabaseException" />
        public static int IncrementalDelete(this DatabaseConnection dbConnection, string fromDb, Type fromTable, string deleteInDb, Type deleteInTable = null)
        {
            // Deletes each row of deleteInTable whose key tuple appears in fromTable, using
            // fromTable's PrimaryKey properties. A type with no key properties returns 0 and runs
            // nothing.
            var affectedRows = 0;
            deleteInTable = deleteInTable ?? fromTable;

            var primaryKeys = fromTable.GetPrimaryKeyColumnNames();
            var colNames = string.Join(", ", primaryKeys.Select(c => $"\"{c}\""));

            if (primaryKeys.Any())
                affectedRows = dbConnection.Execute($@"
                    DELETE FROM ""{deleteInDb}"".""{deleteInTable.Name}""
                    WHERE ({colNames}) IN (
                        SELECT {colNames}
                        FROM ""{fromDb}"".""{fromTable.Name}""
                    );");

            return affectedRows;
        }

        /// <exception cref="DatabaseException" />
        public static string GetIndexedClause(this DatabaseConnection dbConnection, string dbName, string tableName, params string[] columns)
        {
            // The index is looked up by the name table_col1_col2…, e.g. Users with Name and Age
            // gives Users_Name_Age. The clause is returned only if that index exists, since
            // INDEXED BY fails on a missing index.
            var indexName = $"\"{tableName}_{string.Join("_", columns)}\"";
            var exists = dbConnection.SelectScalar<bool>($@"SELECT EXISTS (
                    SELECT 1
                    FROM {dbName}.sqlite_master
                    WHERE type = ""index"" and name = ?1
                    LIMIT 1
                );", $"{tableName}_{string.Join("_", columns)}");


            return exists ? $" INDEXED BY {indexName}" : string.Empty;
        }

        /// <exception cref="DatabaseException" />
        public static List<ColumnInfo> GetColumns(this DatabaseConnection dbConnection, string dbName, string tableName) => dbConnection
            .Select<ColumnInfo>($"PRAGMA {dbName}.table_info(\"{tableName}\");");

        /// <exception cref="DatabaseException" />
        public static ColumnInfo GetColumn(this DatabaseConnection dbConnection, string dbName, string tableName, string columnName) => dbConnection
            .GetColumns(dbName, tableName)
            .FirstOrDefault(c => string.Equals(columnName, c.Name));

        /// <exception cref="DatabaseException" />
        public static void ModifyColumnTypeInTables(this DatabaseConnection dbConnection, string dbName, List<Type> tablesToModify) => tablesToModify
            .ForEach(table =>
            {
                // Tables absent from dbName are skipped.
                if (!HasTable(dbConnection, dbName, table.Name))
                    return;

                // Each table is rebuilt from its type through CreateTable, and rows are copied by
                // position. The SELECT lists the type's non-ignored columns with no target list,
                // so their count and order must match the new table's columns.
                ModifyTable(
                    dbConnection,
                    dbName,
                    table,
                    (newName, oldName) =>
                    {
                        var colNames = table.GetAllColumns(true);
                        dbConnection.Execute($@"INSERT INTO {newName}
                            SELECT
                                {colNames}
                            FROM {oldName};");
                    });
            });

        /// <summary>
        /// The replacement is created from the type's definition by CreateTable, and the row copy
        /// is left to insertAction.
        /// </summary>
        public static void ModifyTable(this DatabaseConnection dbConnection, string dbName, Type table, Action<string, string> insertAction) => dbConnection
            .ModifyTable(dbName, table.Name, newName => dbConnection.CreateTable(table, newName), insertAction);

        /// <summary>
        /// Rebuilds a table in four steps: create new_&lt;table&gt;, copy rows with
        /// insertAction(newName, oldName), drop the old table, then rename the new one. Both names
        /// passed on are quoted and database-qualified. A null action skips its step.
        /// </summary>
        public static void ModifyTable(this DatabaseConnection dbConnection, string dbName, string tableName, Action<string> createAction, Action<string, string> insertAction)
        {
            var newTable = $"\"{dbName}\".\"{TableNewPrefix}{tableName}\"";

            createAction?.Invoke(newTable);

            insertAction?.Invoke(newTable, $"\"{dbName}\".\"{tableName}\"");

            dbConnection.Execute(false, $"DROP TABLE \"{dbName}\".\"{tableName}\";");
            // ALTER TABLE RENAME takes only a bare name; the table stays in the same database.
            dbConnection.Execute(false, $"ALTER TABLE {newTable} RENAME TO \"{tableName}\";");
        }

        /// <summary>
        /// Drops every view listed in dbName's sqlite_master, one statement per view.
        /// </summary>
        public static void DropViews(this DatabaseConnection dbConnection, string dbName = "main") => dbConnection
            .SelectColumn<string>($@"SELECT name
                FROM {dbName}.sqlite_master
                WHERE type='view';")
            .ForEach(view => dbConnection.Execute(false, $"DROP VIEW {dbName}.{view};"));

        /// <exception cref="DatabaseException" />
        private static bool HasExactSetPrimaryKeys(this DatabaseConnection dbConnection, string dbName, string tableName, params string[] pkColumns)
        {
            var result = false;

            if (pkColumns?.Any() == true)
            {
                var currentPkColNames = dbConnection
                    .GetColumns(dbName, tableName)
                    .Where(elem => elem.IsPrimaryKey)
                    .Select(elem => elem.Name);
                result = currentPkColNames.Count() == pkColumns.Length
                    && !currentPkColNames.Except(pkColumns).Any();
            }
            return result;
        }

        /// <exception cref="DatabaseException" />
        private static bool HasUnique(this DatabaseConnection dbConnection, string dbName, string tableName, params string[] columns)
        {
            var result = false;

            var indices = dbConnection
                .Select<TableIndex>($@"
                PRAGMA {dbName}.index_list(""{tableName}"");")
                .Where(elem => elem.IsUnique);

            foreach (var index in indices)
            {
                var columnNames = dbConnection.Select<IndexInfo>($@"
                    PRAGMA {dbName}.index_info(""{index.Name}"");")
                    .Select(col => col.Name);
                if (columnNames.Count() == columns.Length
                    && !columnNames.Except(columns).Any())
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        /// <exception cref="DatabaseException" />
        private static void RecreateTable(this DatabaseConnection dbConnection, string dbName, Type table, string columnName = null, object value = null, bool addColumn = true)
        {
            // Works out the new column list from the table's current columns, then rebuilds
            // through ModifyTable. CreateTable receives that list, and rows are copied into those
            // columns by name.
            List<string> allColumns;
            var existingColumns = dbConnection
                .GetColumns(dbName, table.Name)
                .Select(c => c.Name)
                .ToList();
            if (addColumn)
            {
                // Adding no column, or one that already exists, keeps the list unchanged.
                if (string.IsNullOrEmpty(columnName) || existingColumns.Contains(columnName))
                {
                    allColumns = existingColumns;
                }
                else
                {
                    // The new column goes to its position among the type's non-ignored properties,
                    // capped at the list's end. E.g. existing [Id, Name] with property order [Id,
                    // Age, Name] inserts Age at 1, giving [Id, Age, Name]. A name that isn't a
                    // property is appended.
                    var index = table
                        .GetProperties()
                        .Where(pi => !pi.HasAttribute<IgnoreColumn>())
                        .Select(pi => pi.GetColumnName())
                        .ToList()
                        .FindIndex(column => column.Equals(columnName));
                    if (index != -1)
                    {
                        existingColumns.Insert(Math.Min(index, existingColumns.Count), columnName);
                        allColumns = existingColumns;
                    }
                    else
                        allColumns = existingColumns.Append(columnName).ToList();
                }
            }
            else if (!string.IsNullOrEmpty(columnName) && existingColumns.Contains(columnName))
            {
                // For removal, a column that isn't there leaves the list unchanged.
                existingColumns.Remove(columnName);
                allColumns = existingColumns;
            }
            else
            {
                allColumns = existingColumns;
            }

            // In the copy, the added column is selected as a single ? bound to value, so every row
            // gets it. When a column is removed or none is named, no column equals columnName, so
            // no placeholder appears.
            dbConnection.ModifyTable(
                dbName,
                table.Name,
                newName => dbConnection.CreateTable(table, newName, allColumns),
                (newName, oldName) =>
                    dbConnection.Execute(
                        $@"INSERT INTO {newName} (
                        {string.Join(", ", allColumns.Select(c => $"\"{c}\""))}
                    )
                    SELECT {string.Join(", ", allColumns.Select(c => string.Equals(c, columnName) ? "?" : $"\"{c}\""))}
                    FROM {oldName};", value));
        }
    }
}
