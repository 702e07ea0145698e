/*
 * Declares four attribute classes, each holding one string or int value that only its constructor
 * sets. None declares AttributeUsage, so each can mark any target, at most once per target.
 */
using System;

namespace PineCone
{
    namespace Helper
    {
        public class StringAttribute : Attribute
        {
            public string Value { get; private set; }

            public StringAttribute (string value)
            {
                this.Value = value;
            }
        }

        /// <summary>
        /// Its name lacks the Attribute suffix, so code applies it as written, as SubComponentName.
        /// </summary>
        public class SubComponentName : Attribute
        {
            public string Value { get; private set; }

            public SubComponentName (string value)
            {
                this.Value = value;
            }
        }

        public class IntAttribute : Attribute
        {
            public int Value { get; private set; }

            public IntAttribute (int value)
            {
                this.Value = value;
            }
        }

        /// <summary>
        /// Stores an int just as IntAttribute does, but as its own type, so a lookup by attribute
        /// type tells the two apart.
        /// </summary>
        public class OrderAttribute : Attribute
        {
            public int Value { get; private set; }

            public OrderAttribute (int value)
            {
                this.Value = value;
            }
        }
    }
}
