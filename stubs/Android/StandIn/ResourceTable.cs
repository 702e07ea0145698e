// Part of the stand-in host: the app's resources. Ids and names come from the app's Resource class
// (the one that [assembly: ResourceDesigner] names: nested classes String, Color, Layout, Id ...
// with int constants); values from <app folder>/Resources/values/*.xml (strings with their
// <annotation> spans, colors, dimensions, styles); layouts from Resources/layout/<name>.xml.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.Content.Res;
using Android.Runtime;
using Android.Text;

namespace Android.StandIn
{
    sealed class ResourceTable
    {
        /// <summary>
        /// The density is fixed at 2.75, whereas Android's DisplayMetrics.Density depends on the
        /// device. Every dp, pt, in and mm value converts with it here, so 10dp gives 27.5 px.
        /// </summary>
        internal const float Density = 2.75f;

        static readonly Dictionary<string, string> kinds = new Dictionary<string, string> {
            ["Animation"] = "anim", ["Attribute"] = "attr", ["Boolean"] = "bool", ["Dimension"] = "dimen",
        };

        // Ids of the platform's own views (dialog parts, the content frame).
        static readonly Dictionary<string, int> platformIds = new Dictionary<string, int> {
            ["content"] = 16908290, ["message"] = 16908299, ["title"] = 16908310,
            ["button1"] = 16908313, ["button2"] = 16908314, ["button3"] = 16908315,
        };

        readonly Dictionary<(string Kind, string Name), int> ids = new Dictionary<(string, string), int>();
        readonly Dictionary<(string Kind, int Id), string> names = new Dictionary<(string, int), string>();
        readonly Dictionary<string, (string Text, List<(Java.Lang.Object Span, int Start, int End)> Spans)> strings = new();
        readonly Dictionary<string, string> colors = new Dictionary<string, string>();
        readonly Dictionary<string, string> dimens = new Dictionary<string, string>();
        readonly Dictionary<string, XElement> layouts = new Dictionary<string, XElement>();
        readonly string folder;
        int nextId = 0x7f7f0000;

        ResourceTable(string folder) { this.folder = folder; }

        public static ResourceTable Load(Assembly app, string appFolder)
        {
            var table = new ResourceTable(Path.Combine(appFolder, "Resources"));
            var designer = app.GetCustomAttribute<ResourceDesignerAttribute>()?.FullName;
            foreach (var nested in (designer == null ? null : app.GetType(designer))?.GetNestedTypes() ?? Type.EmptyTypes) {
                var kind = kinds.TryGetValue(nested.Name, out var k) ? k : nested.Name.ToLowerInvariant();
                foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int))) {
                    int id = (int)(field.IsLiteral ? field.GetRawConstantValue() : field.GetValue(null));
                    table.ids.TryAdd((kind, field.Name), id);
                    table.names.TryAdd((kind, id), field.Name);
                }
            }
            foreach (var (name, id) in platformIds) {
                table.ids.TryAdd(("android:id", name), id);
                table.names.TryAdd(("id", id), name);
            }
            var values = Path.Combine(table.folder, "values");
            foreach (var file in Directory.Exists(values) ? Directory.GetFiles(values, "*.xml") : Array.Empty<string>())
                foreach (var e in XDocument.Load(file, LoadOptions.PreserveWhitespace).Root.Elements()) {
                    var name = (string)e.Attribute("name");
                    var tag = e.Name.LocalName == "item" ? (string)e.Attribute("type") : e.Name.LocalName;
                    if (tag == "string")
                        table.strings[name] = ParseString(e);
                    else if (tag == "color")
                        table.colors[name] = e.Value.Trim();
                    else if (tag == "dimen")
                        table.dimens[name] = e.Value.Trim();
                }
            return table;
        }

        public int? Id(string kind, string name) => ids.TryGetValue((kind, name), out var id) ? id : null;

        public string IdName(int id) => names.TryGetValue(("id", id), out var name) ? name : null;

        // The id of "@+id/x" or "@id/x": the Resource.Id constant, else one made now (a layout may
        // name ids that no code looks up).
        public int ViewId(string reference)
        {
            var android = reference.StartsWith("@android:id/", StringComparison.Ordinal);
            var name = reference.Substring(reference.IndexOf('/') + 1);
            var id = Id(android ? "android:id" : "id", name) ?? Id("id", name);
            if (id != null)
                return id.Value;
            lock (ids) {
                if (!ids.TryGetValue(("id", name), out var made)) {
                    // An id that a layout names but no Resource.Id constant holds is made here at
                    // run time, counting up from 0x7f7f0001. Android's build tools give every such
                    // id its constant ahead of time.
                    ids[("id", name)] = made = ++nextId;
                    names[("id", made)] = name;
                }
                return made;
            }
        }

        // "@kind/name" -> its id.
        public int? Reference(string value)
        {
            var m = Regex.Match(value ?? "", @"^@\+?(\w+)/(.+)$");
            return m.Success ? Id(m.Groups[1].Value, m.Groups[2].Value) : null;
        }

        string Named(int id, string kind)
            => names.TryGetValue((kind, id), out var name) ? name : throw new Resources.NotFoundException($"{kind} resource ID #0x{id:x}");

        public SpannedString Text(int id)
        {
            var name = Named(id, "string");
            if (!strings.TryGetValue(name, out var s))
                throw new Resources.NotFoundException($"String resource ID #0x{id:x} ({name}) is in no Resources/values/*.xml");
            var text = new SpannedString(s.Text);
            foreach (var (span, start, end) in s.Spans)
                text.AddSpan(span, start, end);
            return text;
        }

        public int Color(int id)
        {
            var name = Named(id, "color");
            return colors.TryGetValue(name, out var v) ? ParseColor(v) : throw new Resources.NotFoundException($"Color resource ({name}) is in no Resources/values/*.xml");
        }

        int ParseColor(string value)
        {
            if (value.StartsWith("@color/", StringComparison.Ordinal))
                return colors.TryGetValue(value.Substring(7), out var v) ? ParseColor(v) : 0;
            if (value.StartsWith("@android:color/", StringComparison.Ordinal))
                return value.EndsWith("white") ? -1 : value.EndsWith("black") ? unchecked((int)0xff000000) : 0;
            var hex = value.TrimStart('#');
            if (hex.Length <= 4)
                hex = string.Concat(hex.Select(c => $"{c}{c}"));
            var argb = uint.Parse(hex, NumberStyles.HexNumber);
            return unchecked((int)(hex.Length == 6 ? 0xff000000 | argb : argb));
        }

        public float Dimension(int id)
        {
            var name = Named(id, "dimen");
            return dimens.TryGetValue(name, out var v) ? ParseDimension(v) : throw new Resources.NotFoundException($"Dimension resource ({name}) is in no Resources/values/*.xml");
        }

        // In pixels of the stand-in device.
        public float ParseDimension(string value)
        {
            if (value.StartsWith("@dimen/", StringComparison.Ordinal))
                return dimens.TryGetValue(value.Substring(7), out var v) ? ParseDimension(v) : 0;
            var m = Regex.Match(value, @"^(-?[\d.]+)\s*([a-z]*)$");
            if (!m.Success)
                return 0;
            var n = float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            // An sp value takes the same factor as dp here, with no font scale, whereas Android
            // scales sp by the user's font size.
            return m.Groups[2].Value switch {
                "px" => n,
                "pt" => n * Density * 160 / 72,
                "in" => n * Density * 160,
                "mm" => n * Density * 160 / 25.4f,
                _ => n * Density,
            };
        }

        // The root element of Resources/layout/<name>.xml (the file's name in any case).
        public XElement Layout(int id)
        {
            var name = Named(id, "layout");
            lock (layouts) {
                if (layouts.TryGetValue(name, out var root))
                    return root;
                var dir = Path.Combine(folder, "layout");
                var file = Directory.Exists(dir) ? Directory.GetFiles(dir).FirstOrDefault(f =>
                    string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase)) : null;
                if (file == null)
                    throw new Resources.NotFoundException($"Layout {name} is not in {dir}");
                return layouts[name] = XDocument.Load(file).Root;
            }
        }

        // A <string>: escapes (\n \t \' \" \\ \uXXXX), quoted runs kept as they are, other runs of
        // white space made one space and trimmed; <annotation>, <b> and <i> become spans.
        static (string, List<(Java.Lang.Object, int, int)>) ParseString(XElement element)
        {
            var text = new StringBuilder();
            var spans = new List<(Java.Lang.Object, int, int)>();
            bool quoted = false, space = false;

            void Append(string raw)
            {
                for (int i = 0; i < raw.Length; i++) {
                    char c = raw[i];
                    if (c == '"') {
                        quoted = !quoted;
                        continue;
                    }
                    if (char.IsWhiteSpace(c) && !quoted) {
                        space = text.Length > 0;
                        continue;
                    }
                    if (space)
                        text.Append(' ');
                    space = false;
                    if (c == '\\' && i + 1 < raw.Length) {
                        c = raw[++i];
                        if (c == 'u' && i + 4 < raw.Length) {
                            c = (char)Convert.ToInt32(raw.Substring(i + 1, 4), 16);
                            i += 4;
                        } else
                            c = c == 'n' ? '\n' : c == 't' ? '\t' : c;
                    }
                    text.Append(c);
                }
            }

            void Walk(XElement e)
            {
                foreach (var node in e.Nodes()) {
                    if (node is XText t) {
                        Append(t.Value);
                        continue;
                    }
                    if (node is not XElement child)
                        continue;
                    int start = text.Length + (space ? 1 : 0);
                    Walk(child);
                    int end = text.Length;
                    start = Math.Min(start, end);
                    var tag = child.Name.LocalName;
                    if (tag == "annotation")
                        foreach (var a in child.Attributes())
                            spans.Add((new Annotation(a.Name.LocalName, a.Value), start, end));
                    else if (tag == "b" || tag == "i")
                        spans.Add((new Android.Text.Style.StyleSpan(tag == "b" ? Graphics.TypefaceStyle.Bold : Graphics.TypefaceStyle.Italic), start, end));
                }
            }

            Walk(element);
            return (text.ToString(), spans);
        }

        // Java's String.format for the conversions that resource strings use.
        public static string JavaFormat(string format, Java.Lang.Object[] args)
        {
            int next = 0;
            var values = args.Select(a => a is Java.Lang.Integer i ? (object)i.IntValue() : a?.ToString()).ToArray();
            return Regex.Replace(format, @"%(\d+\$)?([-#+ 0,(]*)(\d+)?(\.\d+)?([a-zA-Z%])", m => {
                char conversion = m.Groups[5].Value[0];
                if (conversion == '%')
                    return "%";
                if (conversion == 'n')
                    return "\n";
                int index = m.Groups[1].Success ? int.Parse(m.Groups[1].Value.TrimEnd('$')) - 1 : next++;
                var value = index < values.Length ? values[index] : null;
                var flags = m.Groups[2].Value;
                var precision = m.Groups[4].Success ? int.Parse(m.Groups[4].Value.Substring(1)) : (int?)null;
                // A %d or %x whose argument is not an Integer, a %f whose value does not parse, or
                // a missing argument falls to the last case. That case prints the value's text or
                // "null", where Java's String.format throws.
                string s = conversion switch {
                    'd' when value is int n => n.ToString(flags.Contains(',') ? "N0" : "D", CultureInfo.InvariantCulture),
                    'f' when double.TryParse(value?.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) => d.ToString("F" + (precision ?? 6), CultureInfo.InvariantCulture),
                    'x' when value is int n => n.ToString("x"),
                    'S' => value?.ToString().ToUpperInvariant() ?? "NULL",
                    _ => value?.ToString() ?? "null",
                };
                if (m.Groups[3].Success) {
                    int width = int.Parse(m.Groups[3].Value);
                    s = flags.Contains('-') ? s.PadRight(width) : s.PadLeft(width, flags.Contains('0') ? '0' : ' ');
                }
                return s;
            });
        }
    }
}
