// Part of the stand-in host: the task (the stack of activities, bottom first) and the shown
// dialogs. StartActivity is carried out on the main queue, as on Android: the activity below is
// paused, the new one created, started and resumed, then the one below stopped. LaunchMode
// SingleTask (and SingleTop), the intent flags NewTask+ClearTask, ClearTop and SingleTop, and
// NoHistory are honoured; Finish pops an activity and resumes the one below.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace Android.StandIn
{
    public sealed partial class Host
    {
        readonly List<Activity> task = new List<Activity>();
        readonly List<Dialog> dialogs = new List<Dialog>();
        readonly List<string> notices = new List<string>();

        internal Activity Top => task.LastOrDefault();

        // The shown dialogs over the top activity, bottom first.
        internal IEnumerable<Dialog> ShownDialogs => dialogs.Where(d => d.Context is not Activity a || a == Top).ToList();

        internal void ShowDialog(Dialog dialog)
        {
            if (!dialogs.Contains(dialog))
                dialogs.Add(dialog);
        }

        internal void HideDialog(Dialog dialog) => dialogs.Remove(dialog);

        // Shown once, in the next screen print.
        internal void Notice(string line)
        {
            lock (notices)
                notices.Add(line);
        }

        internal void StartActivity(Context from, Intent intent)
        {
            var type = ResolveActivity(intent);
            if (type == null)
                Notice("outside the app: " + intent);
            else
                Post(() => Launch(type, intent));
        }

        Type ResolveActivity(Intent intent)
        {
            if (intent.Component != null) {
                var type = intent.Component.Type ?? FindType(intent.Component.ClassName);
                return type != null && type.IsSubclassOf(typeof(Activity)) ? type
                    : throw new ActivityNotFoundException($"Unable to find explicit activity class {intent.Component.ClassName}");
            }
            System.Uri.TryCreate(intent.DataString, UriKind.Absolute, out var data);
            // Only the action and the data scheme, host and path prefix are matched; categories
            // are never checked here, while Android reaches an activity through an implicit
            // startActivity only if its filter declares CATEGORY_DEFAULT.
            return AppTypes.FirstOrDefault(t => t.IsSubclassOf(typeof(Activity)) && t.GetCustomAttributes<IntentFilterAttribute>()
                .Any(f => f.Actions.Contains(intent.Action) && (f.DataScheme == null || f.DataScheme == data?.Scheme)
                    && (f.DataHost == null || f.DataHost == data?.Host) && (f.DataPathPrefix == null || data?.AbsolutePath.StartsWith(f.DataPathPrefix) == true)));
        }

        void Launch(Type type, Intent intent)
        {
            if (EndReason != null)
                return;
            var mode = type.GetCustomAttribute<ActivityAttribute>()?.LaunchMode ?? LaunchMode.Multiple;
            var flags = intent.Flags;
            bool singleTop = mode == LaunchMode.SingleTop || flags.HasFlag(ActivityFlags.SingleTop);
            var top = Top;
            var gone = new List<Activity>();
            Activity target = null;
            if (flags.HasFlag(ActivityFlags.NewTask) && flags.HasFlag(ActivityFlags.ClearTask))
                gone.AddRange(task);
            else {
                var existing = mode == LaunchMode.SingleTask || flags.HasFlag(ActivityFlags.ClearTop)
                    ? task.LastOrDefault(a => a.GetType() == type && !a.Finishing)
                    : singleTop && top?.GetType() == type ? top : null;
                if (existing != null) {
                    gone.AddRange(task.Skip(task.IndexOf(existing) + 1));
                    if (mode == LaunchMode.SingleTask || singleTop)
                        target = existing;
                    else
                        gone.Add(existing);
                }
            }
            if (top != null && top != target && !gone.Contains(top) && top.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
                gone.Add(top);
            if (top?.LifecycleState == Activity.State.Resumed)
                top.PerformPause();
            foreach (var a in gone) {
                a.Finishing = true;
                task.Remove(a);
            }
            if (target != null)
                target.PerformNewIntent(intent);
            else {
                target = (Activity)Activator.CreateInstance(type, true);
                target.Attach(this, intent);
                task.Add(target);
                target.PerformCreate();
                if (target.Finishing) {
                    task.Remove(target);
                    Destroy(target);
                }
            }
            if (Top != null)
                Resume(Top);
            foreach (var a in Enumerable.Reverse(gone))
                Destroy(a);
            if (top != null && top != Top && task.Contains(top) && top.LifecycleState == Activity.State.Paused)
                top.PerformStop();
        }

        static void Resume(Activity a)
        {
            if (a.LifecycleState is Activity.State.Created or Activity.State.Stopped)
                a.PerformStart();
            if (a.LifecycleState is Activity.State.Started or Activity.State.Paused)
                a.PerformResume();
        }

        void Destroy(Activity a)
        {
            if (a.LifecycleState == Activity.State.Resumed)
                a.PerformPause();
            if (a.LifecycleState is Activity.State.Started or Activity.State.Paused)
                a.PerformStop();
            if (a.LifecycleState != Activity.State.Destroyed)
                a.PerformDestroy();
            dialogs.RemoveAll(d => d.Context == a);
        }

        internal void Finish(Activity activity)
        {
            activity.Finishing = true;
            Post(() => {
                if (!task.Contains(activity))
                    return;
                bool wasTop = activity == Top;
                if (activity.LifecycleState == Activity.State.Resumed)
                    activity.PerformPause();
                task.Remove(activity);
                if (wasTop && Top != null)
                    Resume(Top);
                Destroy(activity);
            });
        }

        // Every activity of the task finishes (FinishAffinity).
        internal void FinishAll()
        {
            // Android's finishAffinity finishes only the calling activity and those below it that
            // share its affinity; here every activity in the task is marked finishing, then all
            // are removed at once and destroyed top first.
            foreach (var a in task)
                a.Finishing = true;
            Post(() => {
                var all = task.ToList();
                task.Clear();
                foreach (var a in Enumerable.Reverse(all))
                    Destroy(a);
            });
        }
    }
}
