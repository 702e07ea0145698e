// Stand-in of Mono.Android's LayoutInflater: reads <app folder>/Resources/layout/<name>.xml and
// builds its views. An element names an Android widget by its simple name (TextView), a library
// view by its Java name (android.support.v7.widget.RecyclerView) or an app view by its C# full
// name (PineCone.Droid.TitledSpinner); each is made through its (Context, IAttributeSet)
// constructor. <fragment android:name="C# full name">, <include layout="@layout/x"> and <merge>
// work as on Android.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.StandIn;
using Android.Util;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        internal const string AndroidNamespace = "http://schemas.android.com/apk/res/android";

        internal LayoutInflater(Context context) { Context = context; }

        public Context Context { get; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var xml = Context.StandInHost.Table.Layout(resource);
            if (xml.Name.LocalName == "merge") {
                if (root == null || !attachToRoot)
                    throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                InflateChildren(xml, root);
                return root;
            }
            var view = CreateTree(xml, root);
            if (root == null || !attachToRoot)
                return view;
            root.AddView(view);
            return root;
        }

        View CreateTree(XElement xml, ViewGroup parent)
        {
            var view = CreateView(xml, parent);
            if (view is ViewGroup group)
                InflateChildren(xml, group);
            view.FinishInflate();
            return view;
        }

        void InflateChildren(XElement xml, ViewGroup parent)
        {
            foreach (var e in xml.Elements()) {
                switch (e.Name.LocalName) {
                // A <requestFocus> element is skipped here, while Android's inflater has the
                // parent view request focus.
                case "requestFocus":
                    break;
                case "include":
                    Include(e, parent);
                    break;
                case "fragment":
                    parent.AddView(InflateFragment(e, parent));
                    break;
                default:
                    parent.AddView(CreateTree(e, parent));
                    break;
                }
            }
        }

        void Include(XElement e, ViewGroup parent)
        {
            var table = Context.StandInHost.Table;
            var layout = table.Reference((string)e.Attribute("layout")) ?? throw new InflateException("<include> names no layout: " + e);
            var xml = table.Layout(layout);
            if (xml.Name.LocalName == "merge") {
                InflateChildren(xml, parent);
                return;
            }
            var view = CreateTree(xml, parent);
            // Only android:id and android:visibility of the <include> element reach the view here;
            // Android also lets the include's layout_width and layout_height replace those of the
            // included root.
            var include = new LayoutAttributes(e, table);
            if (include.Android("id") is string id)
                view.Id = table.ViewId(id);
            if (include.Android("visibility") is string visibility)
                view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            parent.AddView(view);
        }

        View InflateFragment(XElement e, ViewGroup parent)
        {
            var host = Context.StandInHost;
            var attrs = new LayoutAttributes(e, host.Table);
            var name = attrs.Android("name") ?? (string)e.Attribute("class");
            var type = host.FindType(name) ?? throw new InflateException("No fragment class " + name);
            var activity = Context as Activity ?? throw new InflateException("<fragment> needs an activity's inflater");
            var id = attrs.Android("id") is string s ? host.Table.ViewId(s) : View.NoId;
            var view = activity.FragmentManager.InflateFragment(type, id, attrs.Android("tag"), parent);
            view.LayoutParameters = attrs.LayoutParams(parent);
            return view;
        }

        View CreateView(XElement e, ViewGroup parent)
        {
            var host = Context.StandInHost;
            var name = e.Name.LocalName == "view" ? (string)e.Attribute("class") : e.Name.LocalName;
            var type = host.FindViewType(name);
            var ctor = type?.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(Context), typeof(IAttributeSet) }, null)
                ?? throw new InflateException($"Error inflating class {name}: " + (type == null ? "no such view class" : "it has no (Context, IAttributeSet) constructor"));
            var attrs = new LayoutAttributes(e, host.Table);
            View view = null;
            // An exception thrown by the view's constructor is rethrown as it is here, while
            // Android wraps it in an InflateException that names the class.
            try {
                view = (View)ctor.Invoke(new object[] { Context, attrs });
            } catch (TargetInvocationException ex) {
                ExceptionDispatchInfo.Throw(ex.InnerException);
            }
            if (parent != null)
                view.LayoutParameters = attrs.LayoutParams(parent);
            return view;
        }
    }

    public class InflateException : Java.Lang.RuntimeException
    {
        public InflateException(string message) : base(message) { }
    }

    // The attributes of a layout element, as written.
    sealed class LayoutAttributes : Java.Lang.Object, IAttributeSet
    {
        readonly XAttribute[] attributes;

        internal LayoutAttributes(XElement e, ResourceTable table)
        {
            attributes = e.Attributes().Where(a => !a.IsNamespaceDeclaration).ToArray();
            Table = table;
        }

        internal ResourceTable Table { get; }

        internal string Android(string name) => GetAttributeValue(LayoutInflater.AndroidNamespace, name);

        // A text attribute: "@string/x" is the string (with its spans), else the text itself.
        internal Java.Lang.ICharSequence Text(string name)
            => Android(name) is not string value ? null
                : Table.Reference(value) is int id && value.StartsWith("@string/", StringComparison.Ordinal) ? Table.Text(id)
                : new Android.Text.SpannedString(value);

        internal ViewGroup.LayoutParams LayoutParams(ViewGroup parent)
        {
            // Only layout_width and layout_height are read here, and a missing one counts as
            // wrap_content. Android's parents also read their own layout_ attributes, such as
            // margins. Android also throws when either size is missing.
            int Size(string name) => Android(name) switch {
                "match_parent" or "fill_parent" => ViewGroup.LayoutParams.MatchParent,
                null or "wrap_content" => ViewGroup.LayoutParams.WrapContent,
                var v => (int)Table.ParseDimension(v),
            };
            return parent.GenerateLayoutParams(Size("layout_width"), Size("layout_height"));
        }

        public string GetAttributeValue(string namespaceURI, string name)
            => attributes.FirstOrDefault(a => a.Name.LocalName == name && a.Name.NamespaceName == (namespaceURI ?? ""))?.Value;
    }
}
