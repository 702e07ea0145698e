/*
 * Defines an exception type whose three constructors pass an optional message and inner cause to
 * Exception.
 */
using System;

namespace PineCone.SQLite {
    public class InterruptException : Exception {

        public InterruptException() : base() {
        }

        public InterruptException(string message) : base(message) {
        }

        /// <summary>
        /// The wrapped exception becomes InnerException, keeping the original cause available to
        /// handlers.
        /// </summary>
        public InterruptException(string message, Exception exception) : base(message, exception) {
        }

    }
}
