// Stand-in of Mono.Android's Java.Lang.ICharSequence and Java.Lang.String: a Java string object.
using Android.Runtime;

namespace Java.Lang
{
    public interface ICharSequence : IJavaObject
    {
        char CharAt(int index);
        int Length();
        ICharSequence SubSequenceFormatted(int start, int end);
        string ToString();
    }

    public sealed class String : Object, ICharSequence
    {
        readonly string value;

        public String(string value) { this.value = value ?? ""; }

        /// <summary>
        /// Out of range this throws .NET's IndexOutOfRangeException, not Java's
        /// StringIndexOutOfBoundsException.
        /// </summary>
        public char CharAt(int index) => value[index];

        public int Length() => value.Length;

        public ICharSequence SubSequenceFormatted(int start, int end) => new String(value.Substring(start, end - start));

        public override string ToString() => value;
    }
}
