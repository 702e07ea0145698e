/*
 * Declares attributes that tag the properties and classes of table types with column rules,
 * naming, links between tables, and a severity for rule breaks. Most classes only keep their
 * constructor arguments in read-only getters. Default converts a value into literal text, and
 * ColumnName resolves a property's column name. MasterReference, ChildReference and Mask turn
 * their arguments into key lists or a bit mask when they are constructed. The severity-bearing
 * attributes share SeverityAttribute, and each of them defaults to ErrorSeverity.Moderate.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace PineCone.SQLite
{
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class PrimaryKey : System.Attribute
    {
        public PrimaryKey()
        {
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class AutoIncrement : System.Attribute
    {
        public AutoIncrement()
        {
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class MaxLength : SeverityAttribute
    {
        /// <summary>
        /// The length is stored exactly as given, with no range check, so zero or a negative number
        /// is kept as is.
        /// </summary>
        public int Value { get; private set; }

        public MaxLength(int length, PineCone.SQLite.LogDatabase.ErrorSeverity severity = PineCone.SQLite.LogDatabase.ErrorSeverity.Moderate) : base(severity)
        {
            this.Value = length;
        }
    }

    /// <summary>
    /// AllowMultiple lets a single property carry several Unique marks, each with its own UniqueId
    /// or with none.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = true)]
    public class Unique : System.Attribute
    {
        /// <summary>
        /// The parameterless constructor leaves this null, so a caller can tell a missing id apart
        /// from an id of 0.
        /// </summary>
        public int? UniqueId { get; private set; }

        public Unique()
        {
            this.UniqueId = null;
        }

        public Unique(int uniqueId)
        {
            this.UniqueId = uniqueId;
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class NotNull : SeverityAttribute
    {
        public NotNull(PineCone.SQLite.LogDatabase.ErrorSeverity severity = PineCone.SQLite.LogDatabase.ErrorSeverity.Moderate) : base(severity)
        {
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class Default : System.Attribute
    {
        /// <summary>
        /// Holds ready-made literal text: unquoted NULL for a null argument, quoted text for
        /// strings, dates and Guids, "1" or "0" for booleans, and bare digits for numbers.
        /// </summary>
        public string Value { get; private set; }

        /// <summary>
        /// Maps each accepted runtime type to the literal text stored in Value. Enum values are
        /// reduced to their underlying type before lookup, so an int-backed enum uses the int
        /// entry. Integers go through ToString with the current culture; doubles and floats use the
        /// invariant culture, so a double such as 1.5 always comes out as "1.5".
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<System.Type, System.Func<object, string>> DefaultValueMapping = new()
        {
            { typeof(int), (v) => Convert.ToInt32(v).ToString() },
            { typeof(long), (v) => Convert.ToInt64(v).ToString() },
            { typeof(string), (v) => $"\"{v}\"" },
            { typeof(bool), (v) => Convert.ToBoolean(v) ? "1" : "0" },
            { typeof(double), (v) => Convert.ToDouble(v).ToString(System.Globalization.CultureInfo.InvariantCulture) },
            { typeof(float), (v) => Convert.ToSingle(v).ToString(System.Globalization.CultureInfo.InvariantCulture) },
            { typeof(System.DateTime), (v) => $"\"{((System.DateTime)v).ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}\"" },
            { typeof(System.Guid), (v) => $"\"{((System.Guid)v).ToString()}\"" },
        };

        /// <summary>
        /// The parameter is typed object so that defaults of several types all reach this one
        /// constructor and are routed through DefaultValueMapping by their runtime type.
        /// </summary>
        public Default(object value)
        {
            if (value is null)
            {
                // The result is the unquoted word NULL, which differs from passing the string
                // "NULL"; that string would come out quoted as "\"NULL\"".
                Value = "NULL";
                return;
            }
            System.Type InType = value.GetType();
            // An enum is looked up by its underlying type, but the enum value itself goes to the
            // serializer, and Convert then turns it into its number. For example, an int-backed
            // member with value 3 becomes "3".
            if (InType.IsEnum)
            {
                InType = System.Enum.GetUnderlyingType(InType);
            }
            // A type with no entry throws ArgumentException naming that type. This covers byte,
            // short and decimal, and also enums backed by those types. The exception surfaces when
            // the attribute is instantiated.
            if (!DefaultValueMapping.TryGetValue(InType, out System.Func<object, string> serializer))
            {
                throw new ArgumentException($"Unexpected default value type: {InType.Name}");
            }
            Value = serializer(value);
        }

    }

    /// <summary>
    /// AllowMultiple lets a single property point at more than one table and column.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = true)]
    public class ForeignKey : System.Attribute
    {
        public System.Type RefTable { get; private set; }
        public string RefColumn { get; private set; }

        public ForeignKey(System.Type refTable, string refColumn)
        {
            this.RefTable = refTable;
            this.RefColumn = refColumn;
        }
    }


    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = true)]
    public class Index : System.Attribute
    {
        /// <summary>
        /// Works like Unique.UniqueId: the value is null when no id is given.
        /// </summary>
        public int? IndexId { get; private set; }

        public Index()
        {
            this.IndexId = null;
        }

        public Index(int indexId)
        {
            this.IndexId = indexId;
        }
    }


    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public class ColumnName : System.Attribute
    {
        public string SQLiteName { get; private set; }

        public ColumnName(string sqliteName)
        {
            this.SQLiteName = sqliteName;
        }

        /// <summary>
        /// Returns SQLiteName when HasAttribute reports a ColumnName on the property, and otherwise
        /// the property's own name. For example, a property Title marked [ColumnName("title_text")]
        /// gives "title_text", while an unmarked one gives "Title".
        /// </summary>
        public static string GetColumnName(System.Reflection.PropertyInfo pi)
        {
            if (PineCone.Helper.ReflectionUtils.HasAttribute<ColumnName>(pi))
            {
                return pi.GetCustomAttribute<ColumnName>().SQLiteName;
            }

            return pi.Name;
        }
    }

    public static class ColumnNameExtension
    {
        /// <summary>
        /// Forwards to ColumnName.GetColumnName so callers can write pi.GetColumnName().
        /// </summary>
        public static string GetColumnName(this System.Reflection.PropertyInfo pi) => ColumnName.GetColumnName(pi);
    }

    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public class IgnoreColumn : System.Attribute
    {
        public IgnoreColumn()
        {
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class IgnoreUTCConversion : System.Attribute
    {
        public IgnoreUTCConversion()
        {
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class NoCase : System.Attribute
    {
        public NoCase()
        {
        }
    }

    /// <summary>
    /// Shared base for the attributes that carry a severity. The protected setter lets subclasses
    /// change the value after construction.
    /// </summary>
    public class SeverityAttribute : System.Attribute
    {
        public PineCone.SQLite.LogDatabase.ErrorSeverity ErrorSeverity { get; protected set; }

        public SeverityAttribute(PineCone.SQLite.LogDatabase.ErrorSeverity severity)
        {
            this.ErrorSeverity = severity;
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class Encrypted : SeverityAttribute
    { 
        /// <summary>
        /// The parameterless constructor sets this to typeof(string).
        /// </summary>
        public Type EncryptedType { get; private set; }

        public Encrypted() : this(typeof(string), LogDatabase.ErrorSeverity.Moderate)
        {
        }

        public Encrypted(System.Type encryptedType, PineCone.SQLite.LogDatabase.ErrorSeverity severity = LogDatabase.ErrorSeverity.Moderate) : base(severity)
        {
            this.EncryptedType = encryptedType;
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class DefinedSymbols : System.Attribute
    {
        public DefinedSymbols()
        {
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class NoDuplicates : System.Attribute
    {
        public string KeyColumn { get; private set; }

        public NoDuplicates(string keyColumn)
        {
            this.KeyColumn = keyColumn;
        }
    }

    /// <summary>
    /// Applies to a class. It records the names of two columns and an enum type as given, without
    /// checking them.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class VersionType : System.Attribute
    {
        public string TypeColumn { get; private set; }
        public string VersionColumn { get; private set; }
        public System.Type EnumType { get; private set; }

        public VersionType(string typeColumn, string versionColumn, System.Type enumType)
        {
            this.TypeColumn = typeColumn;
            this.VersionColumn = versionColumn;
            this.EnumType = enumType;
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
    public class MasterReference : System.Attribute
    {
        /// <summary>
        /// Each entry pairs a key column with an optional master key type; the type is null when
        /// none is supplied.
        /// </summary>
        public System.Collections.Generic.List<System.Tuple<string, string>> Key { get; private set; }
        public System.Type MasterTable { get; private set; }
        public string[] MasterKey { get; private set; }

        /// <summary>
        /// Single-key form. A null or empty masterKey falls back to key, so ("OwnerId", t) yields
        /// Key [("OwnerId", null)] and MasterKey ["OwnerId"].
        /// </summary>
        public MasterReference(string key, System.Type masterTable, string masterKey = null, string masterKeyType = null)
        {
            this.Key = new() { new Tuple<string, string>(key, masterKeyType) };
            this.MasterTable = masterTable;
            this.MasterKey = new[] { string.IsNullOrEmpty(masterKey) ? key : masterKey };
        }

        public MasterReference(string[] key, System.Type masterTable, string[] masterKey = null, string[] masterKeyType = null)
        {
            this.Key = new();
            // A null key leaves Key as an empty list rather than null.
            if (key is not null)
            {
                // A null masterKeyType makes the comparison false. Types are paired only when both
                // arrays have the same length; with two keys and one type, both pairs get a null
                // type.
                if (masterKeyType?.Length == key.Length)
                {
                    for (int i = 0; i < key.Length; i++)
                    {
                        this.Key.Add(new(key[i], masterKeyType[i]));
                    }
                }
                else
                {
                    foreach (string name in key)
                    {
                        this.Key.Add(new(name, null));
                    }
                }
            }
            this.MasterTable = masterTable;
            // A null or empty masterKey makes MasterKey the very same array object as key, not a
            // copy. If key is also null, MasterKey is null.
            this.MasterKey = ((masterKey is null) || (masterKey.Length == 0)) ? key : masterKey;
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
    public class ChildReference : System.Attribute
    {
        public string[] Key { get; private set; }
        public System.Type ChildTable { get; private set; }
        public string[] ChildKey { get; private set; }

        public ChildReference(string key, System.Type childTable, string childKey = null)
        {
            this.Key = new[] { key };
            this.ChildTable = childTable;
            this.ChildKey = new[] { string.IsNullOrEmpty(childKey) ? key : childKey };
        }

        /// <summary>
        /// Key is stored as given. A null or empty childKey makes ChildKey the same array reference
        /// as Key.
        /// </summary>
        public ChildReference(string[] key, System.Type childTable, string[] childKey = null)
        {
            this.Key = key;
            this.ChildTable = childTable;
            this.ChildKey = ((childKey is null) || (childKey.Length == 0)) ? key : childKey;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class SupportValuesSet : System.Attribute
    {
        public List<int> Values { get; private set; }
        public bool IsSupported { get; private set; }

        public SupportValuesSet(bool isSupported, params int[] values)
        {
            // The params values are copied into a new list. Passing no values gives an empty list,
            // not null.
            Values = new List<int>(values);
            this.IsSupported = isSupported;
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class Mask : PineCone.SQLite.SeverityAttribute
    {
        public long SupportedMask { get; private set; }


        /// <summary>
        /// ORs every value into the mask, so {1, 4} gives 5 and an empty array gives 0.
        /// </summary>
        public Mask(long[] values, PineCone.SQLite.LogDatabase.ErrorSeverity severity = PineCone.SQLite.LogDatabase.ErrorSeverity.Moderate) : base(severity)
        {
            this.SupportedMask = 0;
            foreach(long Value in values)
            {
                this.SupportedMask |= Value;
            }
        }

        /// <summary>
        /// Treats each enum value as a bit position rather than as a flag. Members with values 0
        /// and 3 set bits 0 and 3, giving 9.
        /// </summary>
        public Mask(System.Type maskType, PineCone.SQLite.LogDatabase.ErrorSeverity severity = PineCone.SQLite.LogDatabase.ErrorSeverity.Moderate) : base(severity)
        {
            this.SupportedMask = 0;
            var EnumValues = Enum.GetValues(maskType);
            foreach (object Value in EnumValues)
            {
                // Convert.ToByte throws OverflowException for a negative value or one above 255.
                // C# takes a long shift count modulo 64, so position 65 sets bit 1.
                this.SupportedMask |= (1L << Convert.ToByte(Value));
            }
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class Positive : System.Attribute
    {
        public Positive()
        {
        }
    }

    /// <summary>
    /// This attribute targets classes, unlike NotWhitespace, which targets properties.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class NotEmpty : PineCone.SQLite.SeverityAttribute
    {
        public NotEmpty(PineCone.SQLite.LogDatabase.ErrorSeverity severity = PineCone.SQLite.LogDatabase.ErrorSeverity.Moderate) : base(severity)
        {
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class Hash : System.Attribute
    {
        /// <summary>
        /// Stores the column name exactly as given, with no check that such a column exists.
        /// </summary>
        public string HashColumn { get; private set; }

        public Hash(string hashColumn)
        {
            this.HashColumn = hashColumn;
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class NotWhitespace : SeverityAttribute
    {
        public NotWhitespace(PineCone.SQLite.LogDatabase.ErrorSeverity severity = PineCone.SQLite.LogDatabase.ErrorSeverity.Moderate) : base(severity)
        {
        }
    }
}
