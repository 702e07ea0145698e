// Stand-in of Mono.Android's Java exceptions the project throws or catches: plain .NET exceptions.
namespace Java.Lang
{
    /// <summary>
    /// Unlike Mono.Android's, these don't implement IJavaObject, so they have no Handle.
    /// </summary>
    public class Throwable : System.Exception
    {
        public Throwable() { }

        public Throwable(string message) : base(message) { }
    }

    public class Exception : Throwable
    {
        public Exception() { }

        public Exception(string message) : base(message) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException() { }

        public RuntimeException(string message) : base(message) { }
    }

    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException() { }

        public IllegalStateException(string message) : base(message) { }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }

        public IllegalArgumentException(string message) : base(message) { }
    }
}

namespace Java.Lang
{
    /// <summary>
    /// Only a message constructor, where Mono.Android's also has a parameterless one.
    /// </summary>
    public class ClassCastException : RuntimeException
    {
        public ClassCastException(string message) : base(message) { }
    }

    public class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException(string message) : base(message) { }
    }
}
