// Part of the stand-in host: the screen print. The top activity's class (or the home screen, when
// the Home button sent the app to the background), then each shown view that
// has an id or text, indented by nesting: "id: Type" with its text, hint, checked state, selected
// item (and a spinner's items), date, a web view's URL and page text, "disabled"; the rows of a
// list or recycler view as [n]. Then each shown dialog with its views, the
// notices since the last print, the notifications notified since then, and the end of the run.
using System.Linq;
using System.Text;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Support.V7.Widget;

namespace Android.StandIn
{
    public sealed partial class Host
    {
        public string Screen()
        {
            string screen = null;
            if (EndReason != null)
                screen = Describe();
            else
                Invoke(() => screen = Describe());
            return screen;
        }

        string Describe()
        {
            var text = new StringBuilder();
            var top = Top;
            if (top == null)
                text.AppendLine("(no activity)");
            else if (top.LifecycleState == Android.App.Activity.State.Stopped)
                text.AppendLine($"(the home screen: {top.GetType().Name} is in the background)");
            else {
                text.AppendLine(top.GetType().Name);
                Print(text, top.Content, 0);
            }
            foreach (var dialog in ShownDialogs) {
                text.AppendLine("dialog " + dialog.GetType().Name + (dialog is Android.App.AlertDialog || dialog.Title == null ? "" : " " + Quote(dialog.Title)));
                Print(text, dialog.Content, 0);
            }
            lock (notices) {
                foreach (var line in notices)
                    text.AppendLine(line);
                notices.Clear();
            }
            lock (notifications) {
                foreach (var (id, n) in newNotifications)
                    text.AppendLine($"notification {id}: {Quote(n.Title)} {Quote(n.Text)}");
                newNotifications.Clear();
            }
            if (EndReason != null)
                text.AppendLine("app ended: " + EndReason);
            return text.ToString();
        }

        // The root is a window's frame: only its children print.
        void Print(StringBuilder text, ViewGroup frame, int depth)
        {
            foreach (var child in frame.Children.ToList())
                Print(text, child, depth + 1);
        }

        void Print(StringBuilder text, View view, int depth)
        {
            if (view.Visibility != ViewStates.Visible)
                return;
            var line = Line(view);
            if (line != null) {
                text.Append(' ', 2 * depth).AppendLine(line);
                depth++;
            }
            if (view is AbsSpinner spinner) {
                var items = spinner.DropDownViews.Select((v, i) => (Text: v.Visibility == ViewStates.Visible ? TextOf(v) : "", i))
                    .Where(x => x.Text != "").Select(x => $"{x.i} {Quote(x.Text)}");
                text.Append(' ', 2 * depth).AppendLine("items: " + string.Join(" | ", items));
                return;
            }
            if (view is not ViewGroup group || view is WebView)
                return;
            bool rows = view is AdapterView || view is RecyclerView;
            int row = 0;
            foreach (var child in group.Children.ToList()) {
                if (!group.IsChildShown(child))
                    continue;
                if (rows)
                    text.Append(' ', 2 * depth).AppendLine($"[{row++}]");
                Print(text, child, rows ? depth + 1 : depth);
            }
        }

        string Line(View view)
        {
            var id = view.Id == View.NoId ? null : Table.IdName(view.Id);
            var parts = new StringBuilder(view.GetType().Name.Split('`')[0]);
            bool always = false;
            if (view is TextView t) {
                if (t.Text.Length > 0)
                    parts.Append(' ').Append(Quote(t.IsPassword ? new string('•', t.Text.Length) : t.Text));
                if (!string.IsNullOrEmpty(t.Hint))
                    parts.Append(" hint=").Append(Quote(t.Hint));
                always = t.Text.Length > 0 || !string.IsNullOrEmpty(t.Hint);
            }
            if (view is CompoundButton b)
                parts.Append(b.Checked ? " checked" : " unchecked");
            if (view is AbsSpinner s) {
                parts.Append(" selected=").Append(s.SelectedItemPosition);
                if (s.ChildCount > 0)
                    parts.Append(' ').Append(Quote(TextOf(s.GetChildAt(0))));
                always = true;
            }
            if (view is DatePicker d) {
                parts.Append($" date={d.Year:D4}-{d.Month + 1:D2}-{d.DayOfMonth:D2}");
                always = true;
            }
            if (view is WebView w) {
                parts.Append(" url=").Append(Quote(w.Url ?? ""));
                if (w.PageText.Length > 0)
                    parts.Append(" page=").Append(Quote(w.PageText));
                always = true;
            }
            if (!view.Enabled)
                parts.Append(" disabled");
            return id != null ? id + ": " + parts : always ? parts.ToString() : null;
        }

        // The texts of the shown text views in the view, joined.
        static string TextOf(View view)
            => string.Join(" ", Shown(view).OfType<TextView>().Select(t => t.Text.Trim()).Where(s => s.Length > 0));

        internal static string Quote(string s)
            => s == null ? "null" : "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n") + "\"";
    }
}
