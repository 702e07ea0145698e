/*
 * Maps plain .NET types to SQLite tables through reflection and runs SQL against a connection
 * supplied by the caller. Schema methods read a type's public properties and their attributes to
 * build CREATE TABLE, CREATE INDEX and DROP INDEX statements. Data methods prepare a statement,
 * bind positional arguments, step it and turn rows back into objects, columns or a scalar. Every
 * statement goes through PrepareStatement, which enforces the shared interruption state:
 * interruptable statements are refused while interruption mode is on. Non-interruptable statements
 * are prepared under the same lock that Interrupt takes.
 */
using PineCone.Helper;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using static PineCone.SQLite.SQLite3Defines;

namespace PineCone.SQLite
{
    /// <summary>
    /// Owns the connection behind dbImpl from construction until Dispose closes it. Every query,
    /// binding and row read in this class goes through that single connection.
    /// </summary>
    public class DatabaseConnection : IDisposable
    {
        /// <summary>
        /// Upper bound on bound variables per statement, used by BatchInsert to decide how many
        /// records go into one INSERT.
        /// </summary>
        public const int MaxVariableNumber = 800;

        /// <summary>
        /// Taken by Interrupt and by PrepareStatement for non-interruptable statements, so an
        /// interrupt cannot reach the connection while such a statement is being prepared.
        /// </summary>
        private readonly object interruptionLock = new object();
        private readonly IDatabaseConnectionImpl dbImpl;
        /// <summary>
        /// Volatile because Interrupt and ResetInterrupt may be called from a thread other than the
        /// one preparing statements. While true, PrepareStatement refuses interruptable statements.
        /// </summary>
        private volatile bool interruptionMode;
        /// <summary>
        /// SQL column type used by CreateTable for each supported property type; enums are looked
        /// up by their underlying type and nullable types by their inner type.
        /// </summary>
        private readonly Dictionary<Type, string> typesStr;
        /// <summary>
        /// Set only after a successful extension load, so a failed attempt is retried on the next
        /// call.
        /// </summary>
        private bool isRegexpExtensionInitialized;

        /// <summary>
        /// The database file is opened read-write and created if absent. A failed open throws, so a
        /// constructed instance always starts with an open connection.
        /// </summary>
        public DatabaseConnection(IDatabaseConnectionImpl dbImpl, string dbPath, CollationType collationType)
        {
            this.dbImpl = dbImpl;
            typesStr = new Dictionary<Type, string>
            {
                { typeof(string), "TEXT"},
                { typeof(int), "INTEGER" },
                { typeof(long), "BIGINT" },
                { typeof(DateTime), "DATETIME" },
                { typeof(float), "REAL" },
                { typeof(double), "REAL" },
                { typeof(bool), "BOOLEAN" },
                { typeof(byte[]), "BLOB" },
                { typeof(Guid), "CHARACTER(36)" }
            };
            if (!this.dbImpl.Open(dbPath, SQLite3AccessType.ReadWrite | SQLite3AccessType.Create, collationType))
            {
                throw new DatabaseException("Failed to open database at path: " + dbPath);
            }
        }

        public void CreateTable<T>(string dbName = "main")
        {
            CreateTable(typeof(T), dbName);
        }

        /// <summary>
        /// Names the table after the type and qualifies it with the schema, for example
        /// "main"."Order" for a type named Order. Passing null as the column filter includes every
        /// mapped property.
        /// </summary>
        public void CreateTable(Type type, string dbName = "main")
        {
            CreateTable(type,"\"" + dbName + "\".\"" + type.Name + "\"", null);
        }

        /// <summary>
        /// Builds one CREATE TABLE IF NOT EXISTS statement from the type's non-ignored properties.
        /// Column-level clauses are collected per property, and table-level constraints (composite
        /// primary key, foreign keys, compound uniques) are appended after all columns. If the
        /// table already exists, the statement leaves it as it is.
        /// </summary>
        public void CreateTable(Type type,string tableName, List<string> supportedColumns)
        {
            var columnProps = type.GetProperties().Where(pi => !pi.HasAttribute<IgnoreColumn>());
            var query = new StringBuilder();
            query.AppendFormat("CREATE TABLE IF NOT EXISTS "+ tableName +"(\n");

            var columnDefinitions = new List<string>();
            var primaryKeys = new List<string>();
            var compoundUniques = new Dictionary<int, List<string>>();
            var foreignKeys = new Dictionary<Type, Dictionary<string, string>>();
            foreach (var pi in columnProps)
            {
                var columnName = pi.GetColumnName();
                // When a column filter is given, properties whose column name is not in it are
                // skipped entirely, including their keys and constraints.
                if (supportedColumns != null && !supportedColumns.Contains(columnName)) continue;
                string typeStr;
                // Nullable<T> and enums are reduced to the type actually stored: int? becomes int,
                // and an enum with a long underlying type becomes long. Any type missing from
                // typesStr then throws.
                var piType = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
                if (piType.IsEnum)
                {
                    piType = Enum.GetUnderlyingType(piType);
                }
                if (!typesStr.TryGetValue(piType, out typeStr))
                {
                    throw new DatabaseException("Unexpected type of attribute: " + columnName);
                }
                var args = new List<string>();
                if (pi.HasAttribute<PrimaryKey>())
                {
                    // An auto-increment key is declared inline on its own column. Any other
                    // primary-key column is gathered so that, for example, properties A and B both
                    // marked PrimaryKey produce PRIMARY KEY ("A", "B") at the end.
                    if (pi.HasAttribute<AutoIncrement>())
                    {
                        args.Add("PRIMARY KEY");
                        args.Add("AUTOINCREMENT");
                    }
                    else
                    {
                        primaryKeys.Add(columnName);
                    }
                }
                // Foreign-key columns are grouped by referenced type. Two properties pointing at
                // the same type therefore produce a single composite FOREIGN KEY clause instead of
                // two separate ones.
                foreach (var fk in pi.GetAttributes<ForeignKey>())
                {
                    if (fk.RefTable != null && !string.IsNullOrEmpty(fk.RefColumn))
                    {
                        // The referenced column is looked up as a public property of the
                        // referenced type; when the lookup finds nothing, a DatabaseException
                        // naming the column and the referenced type is thrown.
                        var refProp = fk.RefTable.GetProperty(fk.RefColumn);
                        var srcTypeFk = Nullable.GetUnderlyingType(pi.GetType()) ?? pi.GetType();
                        var dstTypeFk = refProp == null ? null : Nullable.GetUnderlyingType(refProp.GetType()) ?? refProp.GetType();
                        if (refProp == null || !srcTypeFk.Equals(dstTypeFk))
                        {
                            throw new DatabaseException($"{columnName} attribute refers to wrong property {fk.RefColumn} of type {fk.RefTable}");
                        }
                        // Adding the same source column twice for one referenced type throws from
                        // Dictionary.Add.
                        if (!foreignKeys.TryGetValue(fk.RefTable, out var refDict))
                        {
                            refDict = new Dictionary<string, string>() { { columnName, fk.RefColumn } };
                            foreignKeys.Add(fk.RefTable, refDict);
                        }
                        else refDict.Add(columnName, fk.RefColumn);
                    }
                }
                var maxLength = pi.FirstAttributeOrNull<MaxLength>();
                // MaxLength only changes text columns: a string with MaxLength 50 becomes
                // VARCHAR(50), and the attribute is ignored on any other type.
                if (maxLength != null && typeStr.Equals("TEXT")) typeStr = $"VARCHAR({maxLength.Value})";

                foreach (var unique in pi.GetAttributes<Unique>())
                {
                    // A Unique with no id makes just this column unique. Uniques sharing an id are
                    // collected into one multi-column UNIQUE constraint below.
                    if (!unique.UniqueId.HasValue)
                    {
                        args.Add("UNIQUE");
                        continue;
                    }
                    if (!compoundUniques.TryGetValue(unique.UniqueId.Value, out var uniqueList))
                    {
                        compoundUniques.Add(unique.UniqueId.Value, new List<string> { columnName });
                    }
                    else uniqueList.Add(columnName);
                }
                // NOT NULL is added for non-nullable property types and for any property marked
                // NotNull, so an int column is always NOT NULL.
                if (!pi.PropertyType.IsNullable() || pi.HasAttribute<NotNull>())
                {
                    args.Add("NOT NULL");
                }
                // Default values are inserted into the SQL verbatim, so a text default must carry
                // its own quotes.
                foreach (var def in pi.GetAttributes<Default>())
                {
                    args.Add($"DEFAULT {def.Value}");
                }
                // NOCASE collation applies only when the declared property type is exactly string.
                if (pi.HasAttribute<NoCase>() && typeof(string).Equals(pi.PropertyType))
                {
                    args.Add("COLLATE NOCASE");
                }
                // Trim removes the trailing space left when a column has no extra clauses, giving
                // "Name" TEXT rather than "Name" TEXT followed by a space.
                columnDefinitions.Add($"\"{columnName}\" {typeStr} {string.Join(" ", args)}".Trim());
            }
            if (columnDefinitions.Count > 0) query.Append(string.Join(",\n", columnDefinitions));
            // Each table-level constraint begins with a comma and newline, so it continues
            // straight after the last column definition.
            if (primaryKeys.Count > 0) query.AppendFormat(",\nPRIMARY KEY ({0})", string.Join(", ", primaryKeys.Select(a => $"\"{a}\"")));
            foreach (var foreignKey in foreignKeys)
            {
                // Both sides use the same dictionary order of keys and values, so the source
                // columns and the referenced columns stay paired. Updates and deletes of the
                // parent row cascade to this table.
                query.AppendFormat(",\nFOREIGN KEY ({0}) REFERENCES \"{1}\"({2}) ON UPDATE CASCADE ON DELETE CASCADE",
                        string.Join(", ", foreignKey.Value.Keys.Select(a => $"\"{a}\"")),
                        foreignKey.Key.Name,
                        string.Join(", ", foreignKey.Value.Values.Select(a => $"\"{a}\"")));
            }
            // Column names are joined with a quote, comma and quote, so columns A and B under one
            // id become UNIQUE ("A", "B").
            foreach (var compositeUnique in compoundUniques)
            {
                query.AppendFormat(",\nUNIQUE (\"{0}\")",
                    // Multiple UNIQUE constraints allowed for specific column combinations
                    string.Join("\", \"", compositeUnique.Value));
            }

            query.Append("\n);");
            // Schema statements run as non-interruptable, so they still execute while interruption
            // mode is on.
            Execute(false, query.ToString());
        }

        public void CreateIndex<T>(string dbName = "main")
        {
            CreateIndex(typeof(T), dbName);
        }

        /// <summary>
        /// Creates one index for each Index attribute group. An index is created as UNIQUE when
        /// some Unique group covers exactly the same columns. Index and unique ids are separate
        /// numbering spaces.
        /// </summary>
        public void CreateIndex(Type type, string dbName = "main")
        {
            var columnProps = type.GetProperties().Where(pi => !pi.HasAttribute<IgnoreColumn>()).ToList();

            // Indexes are only built when the existing table matches the type exactly: same column
            // count and every property's column name present. Otherwise the method returns without
            // doing anything.
            var columnsInfo = DatabaseUtils.GetColumns(this, dbName, type.Name);
            if (columnProps.Count != columnsInfo.Count || columnProps.Select(pi => pi.GetColumnName()).Except(columnsInfo.Select(ci => ci.Name)).Any()) return;

            var compoundIndexes = new Dictionary<int, List<PropertyInfo>>();
            var propIndexes = new List<List<PropertyInfo>>();
            var compoundUniques = new Dictionary<int, List<PropertyInfo>>();
            var propUniques = new List<List<PropertyInfo>>();
            foreach (var pi in columnProps)
            {
                // An Index without an id gives a single-column index; Index attributes sharing an
                // id are combined into one multi-column index, in property order.
                foreach (var idx in pi.GetAttributes<Index>())
                {
                    if (!idx.IndexId.HasValue)
                    {
                        propIndexes.Add(new List<PropertyInfo> { pi });
                        continue;
                    }
                    if (!compoundIndexes.TryGetValue(idx.IndexId.Value, out var indexList))
                    {
                        compoundIndexes.Add(idx.IndexId.Value, new List<PropertyInfo> { pi });
                    }
                    else indexList.Add(pi);
                }
                foreach (var unique in pi.GetAttributes<Unique>())
                {
                    if (!unique.UniqueId.HasValue)
                    {
                        propUniques.Add(new List<PropertyInfo> { pi });
                        continue;
                    }
                    if (!compoundUniques.TryGetValue(unique.UniqueId.Value, out var uniqueList))
                    {
                        compoundUniques.Add(unique.UniqueId.Value, new List<PropertyInfo> { pi });
                    }
                    else uniqueList.Add(pi);
                }
            }
            // Single-column groups come first, then the compound groups in dictionary order.
            propIndexes.AddRange(compoundIndexes.Values);
            propUniques.AddRange(compoundUniques.Values);
            propIndexes.ForEach(indexList =>
            {
                // The two Except checks compare column sets regardless of order. An index on (A,
                // B) is unique when some Unique group is {B, A}, but not when the group is {A} or
                // {A, B, C}.
                var isUnique = propUniques.Any(uniqueList => 
                   !uniqueList.Except(indexList).Any()
                   &&
                   !indexList.Except(uniqueList).Any());
                // The index name joins the type name and column names with underscores, for
                // example Order_Customer_Date. It is created in the given schema with IF NOT
                // EXISTS, so repeated calls are harmless.
                var query = $"CREATE{(isUnique ? " UNIQUE" : string.Empty)} INDEX IF NOT EXISTS \"{dbName}\".\"{type.Name}_{string.Join("_", indexList.Select(pi => pi.GetColumnName()))}\" ON \"{type.Name}\"({string.Join(", ", indexList.Select(pi => {
                    var c = $"\"{pi.GetColumnName()}\"";
                    if (pi.HasAttribute<NoCase>() && typeof(string).Equals(pi.PropertyType))
                    {
                        c += " COLLATE NOCASE";
                    }
                    return c;
                }))});";
                Execute(false, query);
            });
        }

        public void DropNonUniqueIndex<T>(string dbName = "main")
        {
            DropNonUniqueIndex(typeof(T), dbName);
        }

        public void DropNonUniqueIndex(Type type, string dbName = "main")
        {
            var query = $"PRAGMA \"{dbName}\".index_list(\"{type.Name}\");";

            using (var statement = PrepareStatement(query, false))
            {
                int? colNameIndex = null;
                int? colUniqueIndex = null;
                for (var i = 0; i < statement.ColumnCount; i++)
                {
                    var columnName = statement.GetColumnName(i);

                    if (string.Equals(columnName, "name")) colNameIndex = i;
                    else if (string.Equals(columnName, "unique")) colUniqueIndex = i;
                }
                
                if (colNameIndex != null && colUniqueIndex != null)
                {
                    var indexesToDrop = new List<string>();
                    while (true)
                    {
                        var result = statement.Step();
                        if (result == SQLite3Result.Done) break;
                        if (result != SQLite3Result.Row) throw new DatabaseException("Cannot execute SQL statement: " + dbImpl.ErrorMessage, result);
                        var @unique = statement.GetColumnInt(colUniqueIndex.Value);
                        if (@unique == 0)
                        {
                            var @name = statement.GetColumnString(colNameIndex.Value);

                            indexesToDrop.Add(@name);
                        }
                    }
                    indexesToDrop.ForEach(idxName =>
                    {
                        query = $"DROP INDEX \"{dbName}\".\"{idxName}\";";
                        Execute(false, query);
                    });
                }
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public int Execute(string sql, params object[] args)
        {
            return Execute(true, sql, args);
        }

        /// <summary>
        /// Runs a statement that is expected to finish in one step, and returns the number of rows
        /// changed as reported by the connection. A statement that yields a row makes Step return
        /// Row, which is treated as a failure and throws.
        /// </summary>
        public int Execute(bool interruptable, string sql, params object[] args)
        {
            // Arguments are logged with enums shown as number=name (a value 2 named Active logs as
            // 2=Active) and nulls as the word null.
            Utilities.ConsoleLog("{0} args: {{{1}}}", sql, string.Join(", ", args.Select(arg => arg != null ? arg.GetType().IsEnum ? Enum.Format(arg.GetType(), arg, "D") + "=" + arg.ToString() : arg.ToString() : "null")));
            using (var statement = PrepareStatement(sql, interruptable))
            {
                BindParameters(statement, args);
                var result = statement.Step();
                if (result != SQLite3Result.Done)
                {
                    throw new DatabaseException("Cannot execute SQL statement: " + dbImpl.ErrorMessage, result);
                }
            }
            return dbImpl.LastRowsAffected;
        }

        /// <summary>
        /// Each row object is built by the untyped overload from typeof(T) and then cast to T.
        /// </summary>
        public List<T> Select<T>(string sql, params object[] args) where T : new()
        {
            return Select(typeof(T),sql, args).ConvertAll(obj => (T)obj);
        }

        /// <summary>
        /// Reads every row into a new instance of dataType. The type's non-ignored property count
        /// must equal the query's column count, and columns are matched to properties by name in
        /// ReadData, not by position.
        /// </summary>
        public List<object> Select(Type dataType,string sql, params object[] args) 
        {
            Utilities.ConsoleLog("{0} args: {{{1}}}", sql, string.Join(", ", args.Select(arg => arg != null ? arg.GetType().IsEnum ? Enum.Format(arg.GetType(), arg, "D") + "=" + arg.ToString() : arg.ToString() : "null")));

            var data = new List<object>();
            using (var statement = PrepareStatement(sql, true))
            {
                var columns = dataType.GetProperties().Where(pi => !pi.HasAttribute<IgnoreColumn>()).ToArray();
                // The count check happens before binding, so a mismatched query fails without
                // binding or running it.
                if (columns.Length != statement.ColumnCount)
                {
                    throw new DatabaseException($"Type {dataType.Name} has {columns.Length} properties, and select query has {statement.ColumnCount} columns");
                }
                BindParameters(statement, args);
                while (true)
                {
                    var result = statement.Step();
                    if (result == SQLite3Result.Done) break;
                    if (result != SQLite3Result.Row) throw new DatabaseException("Cannot execute SQL statement: " + dbImpl.ErrorMessage, result);
                    // Any step result other than Row or Done, such as a constraint or interrupt
                    // error, aborts the read and discards the rows gathered so far.
                    data.Add(ReadData(dataType, statement, columns));
                }
            }
            return data;
        }

        /// <summary>
        /// Returns the first and only column of every row converted to T. A query with any other
        /// number of columns throws before it runs.
        /// </summary>
        public List<T> SelectColumn<T>(string sql, params object[] args)
        {
            Utilities.ConsoleLog("{0} args: {{{1}}}", sql, string.Join(", ", args.Select(arg => arg != null ? arg.GetType().IsEnum ? Enum.Format(arg.GetType(), arg, "D") + "=" + arg.ToString() : arg.ToString() : "null")));

            List<T> data = new List<T>();
            using (var statement = PrepareStatement(sql, true))
            {
                if (1 != statement.ColumnCount)
                {
                    throw new DatabaseException($"Select query has {statement.ColumnCount} columns instead of 1");
                }
                BindParameters(statement, args);
                SQLite3Result result;
                // The loop ends on the first non-Row result; only Done counts as success.
                while (SQLite3Result.Row == (result = statement.Step()))
                {
                    var colData = ReadColumn(statement, 0, typeof(T));
                    data.Add((T)colData);
                }
                if (result != SQLite3Result.Done)
                {
                    throw new DatabaseException("Cannot execute SQL statement: " + dbImpl.ErrorMessage, result);
                }
            }
            return data;
        }

        /// <summary>
        /// Returns the single column of the first row only; any further rows are not read. A query
        /// that yields no row throws instead of returning default(T).
        /// </summary>
        public T SelectScalar<T>(string sql, params object[] args)
        {
            Utilities.ConsoleLog("{0} args: {{{1}}}", sql, string.Join(", ", args.Select(arg => arg != null ? arg.GetType().IsEnum ? Enum.Format(arg.GetType(), arg, "D") + "=" + arg.ToString() : arg.ToString() : "null")));

            T data = default(T);
            using (var statement = PrepareStatement(sql, true))
            {
                if (1 != statement.ColumnCount)
                {
                    throw new DatabaseException("SQL statement is not scalar");
                }
                BindParameters(statement, args);
                var result = statement.Step();
                switch (result)
                {
                    case SQLite3Result.Row:
                        var colData = ReadColumn(statement, 0, typeof(T));
                        data = (T)colData;
                        break;

                    case SQLite3Result.Done:
                        throw new DatabaseException("SQL statement returned no data");

                    default:
                        throw new DatabaseException("Cannot execute SQL statement: " + dbImpl.ErrorMessage, result);
                }
            }
            return data;
        }

        /// <summary>
        /// Inserts one record, leaving out auto-increment properties and properties whose value is
        /// null so the table's defaults apply. Returns the new row id, or null when no row was
        /// inserted.
        /// </summary>
        public int? Insert<T>(T record, string dbName = "main") where T: new()
        {
            var columns = new List<string>();
            var parameters = new List<object>();
            var primaries = new List<string>();
            foreach (var pi in typeof(T).GetProperties().Where(pi => !pi.HasAttribute<IgnoreColumn>()))
            {
                var columnName = "\"" + pi.GetColumnName() + "\"";
                // Primary-key columns are recorded before the auto-increment skip, so an
                // auto-increment key is listed as a primary key but never as an inserted column.
                if (pi.HasAttribute<PrimaryKey>())
                {
                    primaries.Add(columnName);
                }
                if (pi.HasAttribute<AutoIncrement>()) continue;
                var val = pi.GetValue(record);
                if (val == null) continue;
                columns.Add(columnName);
                parameters.Add(val);
            }
            string sql;
            if (columns.Count > 0)
            {
                // When every primary-key column is among the inserted columns, the insert is
                // guarded by NOT EXISTS on those keys. With columns ("Id", "Name") and key "Id",
                // the guard tests "Id" = ?1, reusing the first bound value. When a key column was
                // left out, as an auto-increment key always is, no guard is added.
                var whereCondition = primaries.Any() && primaries.All(c => columns.Contains(c)) ? $@"
                    WHERE NOT EXISTS (
                            SELECT 1
                            FROM ""{dbName}"".""{typeof(T).Name}""
                            WHERE {string.Join($@"
                                AND ", primaries.Select(c => $"{c} = ?{columns.IndexOf(c) + 1}"))}
                            LIMIT 1
                        )" : string.Empty;
                // INSERT ... SELECT with numbered parameters is used instead of VALUES so that the
                // NOT EXISTS guard can be attached.
                sql = $@"INSERT INTO ""{dbName}"".""{typeof(T).Name}""
                        ({string.Join(", ", columns)})
                    SELECT {string.Join(", ", parameters.Select((obj, i) => $"?{i + 1}"))}{whereCondition};";
            }
            else
            {
                // With nothing to insert, the row is created entirely from column defaults.
                sql = $@"INSERT INTO ""{dbName}"".""{typeof(T).Name}"" DEFAULT VALUES;";
            }
            // A duplicate key caught by the guard affects 0 rows, so the method returns null
            // instead of a stale last row id.
            return Execute(sql, parameters.ToArray()) == 0 ? null : (int?) dbImpl.LastInsertedRowId;
        }

        /// <summary>
        /// Inserts records in chunks with INSERT OR IGNORE, so rows that would violate a constraint
        /// are skipped silently. The return value is the last inserted row id of the final chunk,
        /// or null if that chunk changed no rows.
        /// </summary>
        public int? BatchInsert<T>(IEnumerable<T> records, string dbName = "main", bool ignoreAutoIncrement = true) where T : new()
        {
            var parameters = new List<object>();
            int? rowId = null;

            // With ignoreAutoIncrement true, auto-increment columns are left to the database; with
            // false, their current values are inserted as given. Null values are bound as NULL
            // instead of being skipped as in Insert.
            var columnProps = typeof(T).GetProperties()
                .Where(pi => !pi.HasAttribute<IgnoreColumn>() && (!pi.HasAttribute<AutoIncrement>() || !ignoreAutoIncrement))
                .ToDictionary(pi => "\"" + pi.GetColumnName() + "\"", pi => pi);
            if (columnProps.Any())
            {
                var columnNames = columnProps.Keys.ToList();
                var columnParamStr = $"({string.Join(", ", columnNames.Select(c => "?"))})";

                var paramsList = new List<string>();
                // Each chunk holds MaxVariableNumber divided by the column count records. With 3
                // columns that is 800 / 3 = 266 records, which binds 798 variables per statement.
                var columnPerQuery = MaxVariableNumber / columnNames.Count;
                // Count, Skip and Take each enumerate records again, so the sequence is walked
                // once per chunk in addition to the count.
                var totalCount = records.Count();

                for (var i = 0; i < totalCount; i += columnPerQuery)
                {
                    parameters.Clear();
                    paramsList.Clear();

                    var subRecords = records.Skip(i).Take(columnPerQuery);
                    if (subRecords.Any())
                    {
                        foreach (var record in subRecords)
                        {
                            // Null records are skipped, so a chunk may hold fewer rows than
                            // planned. A chunk made only of nulls produces VALUES with no row
                            // lists.
                            if (record == null) continue;
                            paramsList.Add(columnParamStr);
                            parameters.AddRange(columnProps.Select(pi => pi.Value.GetValue(record)));
                        }
                        var sql = $@"INSERT OR IGNORE INTO ""{dbName}"".""{typeof(T).Name}""
                            ({string.Join(", ", columnNames)})
                            VALUES {string.Join($@",
                            ", paramsList)};";
                        // rowId is overwritten on every chunk, so only the final chunk decides the
                        // returned value.
                        rowId = Execute(sql, parameters.ToArray()) == 0 ? null : (int?)dbImpl.LastInsertedRowId;
                    }
                }
            }

            return rowId;
        }

        /// <summary>
        /// True only when every requested name appears among the table's columns. Null or empty
        /// input returns false, and so does a table that is missing or has fewer of the names.
        /// </summary>
        public bool HasColumns(string dbName, string tableName, params string[] columnNames)
        {
            var sql = $"PRAGMA {dbName}.table_info(\"{tableName}\");";
            Utilities.ConsoleLog(sql);

            var res = false;
            if (columnNames != null && columnNames.Length > 0)
            {
                var tableColumns = columnNames.ToList();
                using (var statement = PrepareStatement(sql, true))
                {
                    while (true)
                    {
                        var result = statement.Step();
                        if (result == SQLite3Result.Done) break;
                        if (result != SQLite3Result.Row) throw new DatabaseException("Cannot execute SQL statement: " + dbImpl.ErrorMessage, result);

                        // Only the name column of each table_info row is read; a null name leaves
                        // the remaining set unchanged.
                        for (var i = 0; i < statement.ColumnCount; i++)
                        {
                            if (string.Equals(statement.GetColumnName(i), "name"))
                            {
                                var columnValue = ReadColumn(statement, i, typeof(string)) as string;
                                if (columnValue == null) break;
                                // RemoveAll drops every copy of a matched name, so requesting the
                                // same name twice still succeeds once it is found.
                                tableColumns.RemoveAll(n => string.Equals(n, columnValue));
                                break;
                            }
                        }
                        // Reading stops early once all requested names are found, so the statement
                        // may be disposed before it reaches Done.
                        if (!tableColumns.Any())
                        {
                            res = true;
                            break;
                        }
                    }
                }
            }

            return res;
        }

        public List<string> GetAttachedDatabases()
        {
            var databases = new List<String>();

            var sql = "PRAGMA database_list;";
            Utilities.ConsoleLog(sql);

            using (var statement = PrepareStatement(sql, true))
            {
                while (true)
                {
                    var result = statement.Step();
                    if (result == SQLite3Result.Done) break;
                    if (result != SQLite3Result.Row) throw new DatabaseException("Cannot execute SQL statement: " + dbImpl.ErrorMessage, result);

                    for (var i = 0; i < statement.ColumnCount; i++)
                    {
                        if (string.Equals(statement.GetColumnName(i), "name"))
                        {
                            var columnValue = ReadColumn(statement, i, typeof(string)) as string;
                            if (string.IsNullOrEmpty(columnValue)) break;
                            databases.Add(columnValue);
                            break;
                        }
                    }
                }
                // Remove drops only the first match, which is enough because schema names in the
                // list are distinct.
                databases.Remove("main");
                databases.Remove("temp");
            }

            return databases;
        }
        
        /// <summary>
        /// Returns the subset of requiredTables that exist as tables in the given schema, keeping
        /// the order of requiredTables. Matching uses the type name, not any column-name mapping.
        /// </summary>
        public List<Type> HasTables(string dbScheme, List<Type> requiredTables)
        {
            var res = new List<Type>();
            // Type names are placed in the IN list as single-quoted literals, for example
            // 'Order','Item'.
            var tablesSubQuery = string.Join(",", requiredTables.Select(rt => $"'{rt.Name}'"));
            var tables = this.SelectColumn<string>($@"SELECT name
                FROM {dbScheme}.sqlite_master
                WHERE type = ""table"" AND name IN ({tablesSubQuery});");
            requiredTables.ForEach(t =>
            {
                if (tables.Contains(t.Name))
                {
                    res.Add(t);
                }
            });
            return res;
        }

        /// <summary>
        /// Rolls back only when the connection reports an open transaction, so calling it with none
        /// open does nothing.
        /// </summary>
        public void ClosePendingTransactions()
        {
            if (dbImpl.IsInTransaction)
            {
                // Non-interruptable, so the rollback still runs while interruption mode is on.
                Execute(false, "ROLLBACK;");
            }
        }

        /// <summary>
        /// The flag is set before the lock is taken, so new interruptable statements are refused at
        /// once. The lock then makes the call wait for any non-interruptable prepare in progress
        /// before the connection is interrupted.
        /// </summary>
        public void Interrupt()
        {
            interruptionMode = true;
            lock (interruptionLock)
            {
                dbImpl.Interrupt();
            }
        }

        /// <summary>
        /// Until this is called after Interrupt, every interruptable query keeps throwing
        /// InterruptException at prepare time.
        /// </summary>
        public void ResetInterrupt()
        {
            interruptionMode = false;
        }

        /// <summary>
        /// Loads the regexp extension at most once successfully; later calls return the cached true
        /// without touching the connection.
        /// </summary>
        public bool InitializeRegexpExtension()
        {
            if (!isRegexpExtensionInitialized)
            {
                isRegexpExtensionInitialized = dbImpl.InitializeRegexpExtension();
            }
            return isRegexpExtensionInitialized;
        }

        public void ChangeCollation(CollationType collation)
        {
            dbImpl.ChangeCollation(collation);
        }

        /// <summary>
        /// Closes the underlying connection; the instance is not meant to be used afterwards.
        /// </summary>
        public void Dispose()
        {
            dbImpl.Close();
        }

        /// <summary>
        /// Non-interruptable statements hold interruptionLock only while being prepared, and the
        /// finally block releases it on every path, including a failed prepare. Interruptable
        /// statements take no lock and are refused up front when interruption mode is on.
        /// </summary>
        private IStatement PrepareStatement(string sql, bool interruptable)
        {
            try
            {
                if (!interruptable) Monitor.Enter(interruptionLock);
                else if (interruptionMode)
                {
                    throw new InterruptException();
                }
                var statement = dbImpl.Prepare(sql);
                // A null statement means preparation failed, for example from a syntax error; the
                // connection's error message is added to the exception.
                if (statement == null)
                {
                    throw new DatabaseException("Can't prepare SQL statement: " + dbImpl.ErrorMessage);
                }
                return statement;
            }
            finally
            {
                if (!interruptable) Monitor.Exit(interruptionLock);
            }
        }

        /// <summary>
        /// Builds a column-name-to-property map, then fills a new instance by reading each result
        /// column by name. Two properties mapping to the same column name, or a result column with
        /// no matching property, both throw.
        /// </summary>
        private object ReadData(Type dataType, IStatement statement, PropertyInfo[] columns)
        {
            // Activator.CreateInstance needs a public parameterless constructor on dataType.
            var obj = Activator.CreateInstance(dataType);
            var columnDict = new Dictionary<string, PropertyInfo>();
            foreach (var pi in columns)
            {
                var columnName = pi.GetColumnName();
                if (columnDict.ContainsKey(columnName))
                {
                    throw new DatabaseException("Ambiguous mapping for column name: " + columnName);
                }
                columnDict.Add(columnName, pi);
            }

            var columnCount = columns.Length;
            // Result columns are walked by index up to the property count, which Select has
            // already checked equals the statement's column count.
            for (var index = 0; index < columnCount; index++)
            {
                var columnName = statement.GetColumnName(index);
                if (!columnDict.TryGetValue(columnName, out var pi))
                {
                    throw new DatabaseException("No mapping for column name: " + columnName);
                }
                // The property's declared type decides the conversion, and IgnoreUTCConversion
                // switches DateTime reading to local time without a zone shift.
                var columnValue = ReadColumn(statement, index, pi.PropertyType, pi.HasAttribute<IgnoreUTCConversion>());
                pi.SetValue(obj, columnValue);
            }
            return obj;
        }

        /// <summary>
        /// Converts one column value by combining SQLite's stored type for this row with the
        /// requested .NET type. Each stored type accepts only certain targets, and any other
        /// pairing throws rather than being coerced.
        /// </summary>
        private object ReadColumn(IStatement statement, int index, Type destType, bool ignoreUTCConversion = false)
        {
            object value = null;
            var srcType = statement.GetColumnType(index);
            var destUnderType = Nullable.GetUnderlyingType(destType) ?? destType;
            switch (srcType)
            {
                case SQLite3ColumnType.Null:
                    // NULL is accepted only for nullable targets; reading NULL into an int throws.
                    if (!destType.IsNullable())
                    {
                        throw new DatabaseException($"Can't set null to non-nullable type {destType} at index {index}");
                    }
                    break;

                case SQLite3ColumnType.Integer:
                    // Only the value 1 maps to true; 0, 2 and any other integer give false.
                    if (typeof(bool).Equals(destUnderType))
                    {
                        value = 1 == statement.GetColumnInt(index);
                    }
                    else if (typeof(int).Equals(destUnderType))
                    {
                        value = statement.GetColumnInt(index);
                    }
                    else if (destUnderType.IsEnum)
                    {
                        // Enums with a long underlying type are read as 64-bit values and all
                        // others as 32-bit. The value must be a defined member, so a stored 7 for
                        // an enum with members 0 to 3 throws.
                        var val = typeof(long).Equals(Enum.GetUnderlyingType(destUnderType))
                            ? (object)statement.GetColumnInt64(index)
                            : statement.GetColumnInt(index);

                        if (!Enum.IsDefined(destUnderType, val))
                        {
                            throw new DatabaseException($"Invalid enum mapping of type {destType} at index {index}");
                        }
                        value = Enum.ToObject(destUnderType, val);
                    }
                    else if (typeof(long).Equals(destUnderType))
                    {
                        value = statement.GetColumnInt64(index);
                    }
                    else
                    {
                        throw new DatabaseException($"Invalid mapping of type {destType} at index {index}");
                    }
                    break;

                case SQLite3ColumnType.Float:
                    // Floating-point values map only to float or double; Convert.ChangeType
                    // narrows to float when needed.
                    if (!typeof(float).Equals(destUnderType) && !typeof(double).Equals(destUnderType))
                    {
                        throw new DatabaseException($"Invalid mapping of type {destType} at index {index}");
                    }
                    value = Convert.ChangeType(statement.GetColumnDouble(index), destUnderType);
                    break;

                case SQLite3ColumnType.Blob:
                    if (!typeof(byte[]).Equals(destUnderType))
                    {
                        throw new DatabaseException($"Invalid mapping of type {destType} at index {index}");
                    }
                    value = statement.GetColumnBytes(index);
                    break;

                case SQLite3ColumnType.Text:
                    if (typeof(string).Equals(destUnderType))
                    {
                        value = statement.GetColumnString(index);
                    }
                    else if (typeof(DateTime).Equals(destUnderType))
                    {
                        // Text dates use the fixed layout yyyy-MM-dd HH:mm:ss, and spaces are
                        // tolerated by the Allow*White styles. With IgnoreUTCConversion the text
                        // is read as local time and returned unchanged.
                        if (ignoreUTCConversion)
                        {
                            value = DateTime.ParseExact(statement.GetColumnString(index), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal | DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.AllowInnerWhite);
                        }
                        else
                        {
                            // Otherwise the text is taken as UTC and converted to local time. In a
                            // zone at UTC+2, a stored 12:30:00 comes back as 14:30:00 local.
                            var utcDate = DateTime.ParseExact(statement.GetColumnString(index), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal | DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.AllowInnerWhite);
                            // DateTime.MinValue is kept in UTC, matching BindParameters, which
                            // stores MinValue without converting it.
                            value = TimeZoneInfo.ConvertTime(utcDate, utcDate.Equals(DateTime.MinValue) || TimeZoneInfo.Local == null
                                ? TimeZoneInfo.Utc
                                : TimeZoneInfo.Local);
                        }
                    }
                    else if (typeof(Guid).Equals(destUnderType))
                    {
                        // Guids are stored as text and parsed back; malformed text makes the Guid
                        // constructor throw.
                        value = new Guid(statement.GetColumnString(index));
                    }
                    else
                    {
                        throw new DatabaseException($"Invalid mapping of type {destType} at index {index}");
                    }
                    break;

                default:
                    throw new DatabaseException($"Unexpected column type: {srcType}");
            }
            return value;
        }

        /// <summary>
        /// Binds args to SQLite's 1-based positions in order. Fewer args than placeholders throws,
        /// while extra args beyond the placeholder count are ignored.
        /// </summary>
        private void BindParameters(IStatement statement, object[] args)
        {
            if (args.Length < statement.BindCount)
            {
                throw new DatabaseException($"SQL statement requires {statement.BindCount} arguments, but only {args.Length} are passed in");
            }
            // The supported argument types; an enum is bound by its underlying type, so one based
            // on byte or short finds no entry and throws.
            var bindActions = new Dictionary<Type, Func<IStatement, int, object, SQLite3Result>>
            {
                { typeof(int), (s,i,v) => s.BindInt(i, (int)v) },
                { typeof(long), (s,i,v) => s.BindInt64(i, (long)v) },
                { typeof(string), (s,i,v) => s.BindString(i, (string)v) },
                { typeof(bool), (s,i,v) => s.BindInt(i, (bool)v ? 1 : 0) },
                { typeof(double), (s,i,v) => s.BindDouble(i, (double)v) },
                { typeof(float), (s,i,v) => s.BindDouble(i, Convert.ToDouble(v)) },
                { typeof(DateTime), (s,i,v) => s.BindString(i, (((DateTime)v).Equals(DateTime.MinValue) ? DateTime.MinValue : ((DateTime)v).ToUniversalTime()).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)) },
                { typeof(byte[]), (s,i,v) => s.BindBlob(i, (byte[])v) },
                { typeof(Guid), (s,i,v) => s.BindString(i, ((Guid)v).ToString()) },
            };
            // src indexes the 0-based argument array while dst tracks the 1-based SQLite position,
            // so args[0] goes to ?1.
            for (int src = 0, dst = 1; src < args.Length && dst <= statement.BindCount; src++, dst++)
            {
                Func<IStatement, int, object, SQLite3Result> bindAction;
                var arg = args[src];
                // A null argument binds SQL NULL regardless of column type.
                if (arg == null)
                {
                    bindAction = (s, i, v) => s.BindNull(i);
                }
                else
                {
                    var argType = arg.GetType();
                    if (argType.IsEnum)
                    {
                        argType = Enum.GetUnderlyingType(argType);
                    }
                    if (!bindActions.TryGetValue(argType, out bindAction))
                    {
                        throw new DatabaseException($"Unexpected argument type {arg.GetType()} of argument {src}");
                    }
                }
                var result = bindAction(statement, dst, arg);
                if (SQLite3Result.Range == result)
                {
                    // When a bind reports Range, src is held back so the same argument is tried at
                    // the next position while dst still advances.
                    src--;
                }
                else if (SQLite3Result.Ok != result)
                {
                    throw new DatabaseException($"Cannot bind argument {src} to position {dst}");
                }
            }
        }
    }
}
