// Stand-in of Mono.Android's Android.Text types: spanned text (SpannedString, SpannableString,
// Annotation), Html.FromHtml (tags dropped, links kept as URLSpan), the text-change event
// arguments, InputTypes and TextPaint.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    public interface ISpanned : ICharSequence
    {
        Java.Lang.Object[] GetSpans(int start, int end, Class type);
        int GetSpanStart(Java.Lang.Object tag);
        int GetSpanEnd(Java.Lang.Object tag);
    }

    public interface ISpannable : ISpanned
    {
        void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags);
    }

    public interface IEditable : ICharSequence { }

    [Flags]
    public enum SpanTypes
    {
        InclusiveExclusive = 17,
        ExclusiveExclusive = 33,
    }

    // Text with spans over ranges of it: the stand-in's common base of SpannedString and
    // SpannableString (not a Xamarin type).
    public abstract class SpannedText : Java.Lang.Object, ISpanned
    {
        readonly string text;
        readonly List<(Java.Lang.Object Span, int Start, int End)> spans = new List<(Java.Lang.Object, int, int)>();

        private protected SpannedText(string text) { this.text = text ?? ""; }

        private protected SpannedText(ICharSequence source) : this(source?.ToString())
        {
            if (source is SpannedText s)
                spans.AddRange(s.spans);
        }

        internal IEnumerable<(Java.Lang.Object Span, int Start, int End)> Spans => spans;

        internal void AddSpan(Java.Lang.Object span, int start, int end)
        {
            spans.RemoveAll(s => s.Span == span);
            spans.Add((span, start, end));
        }

        public char CharAt(int index) => text[index];

        public int Length() => text.Length;

        public ICharSequence SubSequenceFormatted(int start, int end)
        {
            // The result is a SpannedString even from a SpannableString, unlike Android, where
            // subSequence of a SpannableString gives a SpannableString.
            var sub = new SpannedString(text.Substring(start, end - start));
            foreach (var (span, s, e) in spans.Where(x => x.End > start && x.Start < end))
                sub.AddSpan(span, Math.Max(s, start) - start, Math.Min(e, end) - start);
            return sub;
        }

        // The spans over [start, end] whose class is the type or derives from it.
        public Java.Lang.Object[] GetSpans(int start, int end, Class type)
            => spans.Where(s => s.Start <= end && s.End >= start && IsA(s.Span.GetType(), type)).Select(s => s.Span).ToArray();

        /// <summary>
        /// Only base classes are walked, so an interface type matches no span, unlike Android,
        /// where getSpans returns each span implementing it.
        /// </summary>
        static bool IsA(Type t, Class type)
        {
            for (; t != null; t = t.BaseType)
                if (Class.FromType(t).Name == type.Name)
                    return true;
            return false;
        }

        public int GetSpanStart(Java.Lang.Object tag) => spans.Where(s => s.Span == tag).Select(s => s.Start).DefaultIfEmpty(-1).First();

        public int GetSpanEnd(Java.Lang.Object tag) => spans.Where(s => s.Span == tag).Select(s => s.End).DefaultIfEmpty(-1).First();

        public override string ToString() => text;
    }

    public class SpannedString : SpannedText
    {
        public SpannedString(string source) : base(source) { }

        public SpannedString(ICharSequence source) : base(source) { }
    }

    public class SpannableString : SpannedText, ISpannable
    {
        public SpannableString(string source) : base(source) { }

        public SpannableString(ICharSequence source) : base(source) { }

        // As on Android, a span outside the text throws.
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end > Length() || start > end)
                throw new Java.Lang.IndexOutOfBoundsException($"setSpan ({start} ... {end}) is outside the text of length {Length()}");
            AddSpan(what, start, end);
        }
    }

    sealed class EditableText : SpannedText, IEditable
    {
        public EditableText(ICharSequence source) : base(source) { }
    }

    [Register("android/text/Annotation", DoNotGenerateAcw = true)]
    public class Annotation : Java.Lang.Object
    {
        public Annotation(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; }

        public string Value { get; }
    }

    public enum FromHtmlOptions
    {
        ModeLegacy = 0,
    }

    public static class Html
    {
        // The text of the HTML with its tags dropped (<br> and block elements end a line); each <a href>
        // becomes a URLSpan over the link's text.
        public static ISpanned FromHtml(string source, FromHtmlOptions flags)
        {
            var text = new System.Text.StringBuilder();
            var links = new List<(string Url, int Start, int End)>();
            (string Url, int Start)? open = null;
            foreach (Match m in Regex.Matches(source ?? "", @"<(/?)(\w+)([^>]*)>|[^<]+|<")) {
                if (!m.Groups[2].Success) {
                    var chunk = Regex.Replace(m.Value, @"\s+", " ");
                    text.Append(WebUtility.HtmlDecode(text.Length == 0 || text[^1] == '\n' ? chunk.TrimStart() : chunk));
                    continue;
                }
                var tag = m.Groups[2].Value.ToLowerInvariant();
                bool closing = m.Groups[1].Value == "/";
                // A <p> ends only one line here, where Android's legacy mode leaves a blank line
                // after each paragraph.
                if (tag == "br" || (Regex.IsMatch(tag, "^(p|div|h[1-6]|li|tr)$") && text.Length > 0 && text[^1] != '\n'))
                    text.Append('\n');
                else if (tag == "a" && !closing)
                    open = (WebUtility.HtmlDecode(Regex.Match(m.Groups[3].Value, "href\\s*=\\s*[\"']?([^\"' >]*)").Groups[1].Value), text.Length);
                else if (tag == "a" && open != null) {
                    links.Add((open.Value.Url, open.Value.Start, text.Length));
                    open = null;
                }
            }
            // Newlines at both ends are trimmed, unlike Android, whose result keeps the trailing
            // newlines a closing paragraph leaves.
            var spanned = new SpannedString(text.ToString().Trim('\n'));
            foreach (var (url, start, end) in links)
                spanned.AddSpan(new Style.URLSpan(url), Math.Min(start, spanned.Length()), Math.Min(end, spanned.Length()));
            return spanned;
        }
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int before, int after)
        {
            Text = text;
            Start = start;
            BeforeCount = before;
            AfterCount = after;
        }

        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }

        public IEditable Editable { get; }
    }

    [Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1,
        ClassNumber = 2,
        ClassPhone = 3,
        ClassDatetime = 4,
        NumberVariationPassword = 16,
        TextVariationEmailAddress = 32,
        TextVariationPersonName = 96,
        TextVariationPassword = 128,
        TextVariationVisiblePassword = 144,
        TextFlagNoSuggestions = 524288,
    }

    public class TextPaint : Android.Graphics.Paint { }
}

namespace Android.Text.Method
{
    public interface ITransformationMethod : IJavaObject { }

    public interface IMovementMethod : IJavaObject { }

    // Text shown as dots.
    public class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod
    {
        public PasswordTransformationMethod() { }

        public static PasswordTransformationMethod Instance { get; } = new PasswordTransformationMethod();
    }

    // Clickable spans of the text react to taps.
    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        LinkMovementMethod() { }

        public static IMovementMethod Instance { get; } = new LinkMovementMethod();
    }
}

namespace Android.Text.Style
{
    public abstract class CharacterStyle : Java.Lang.Object { }

    public abstract class ClickableSpan : CharacterStyle
    {
        public abstract void OnClick(Android.Views.View widget);

        /// <summary>
        /// Only the underline is set, unlike Android, which also paints the text in the paint's
        /// link color.
        /// </summary>
        public virtual void UpdateDrawState(TextPaint ds) => ds.UnderlineText = true;
    }

    // A link: a tap opens its URL (a VIEW intent).
    public class URLSpan : ClickableSpan
    {
        public URLSpan(string url) { URL = url; }

        public string URL { get; }

        /// <summary>
        /// Nothing here adds Browser.EXTRA_APPLICATION_ID or catches ActivityNotFoundException,
        /// unlike Android's URLSpan, which puts the package name in that extra and logs a missing
        /// activity instead of throwing.
        /// </summary>
        public override void OnClick(Android.Views.View widget)
            => widget.Context.StartActivity(new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(URL)));
    }

    public class ForegroundColorSpan : CharacterStyle
    {
        public ForegroundColorSpan(Android.Graphics.Color color) { ForegroundColor = color.ToArgb(); }

        public int ForegroundColor { get; }
    }

    public class StyleSpan : CharacterStyle
    {
        public StyleSpan(Android.Graphics.TypefaceStyle style) { Style = style; }

        public Android.Graphics.TypefaceStyle Style { get; }
    }
}
