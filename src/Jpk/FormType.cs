/*
 * Holds a form's code and version pair, plus an exception type that carries only a message.
 */
using System;

namespace Jpk
{
    public class FormType
    {
        public string Code { get; set; }
        public string Version { get; set; }

        /// <summary>
        /// Leaves Code and Version null until they are set.
        /// </summary>
        public FormType() { }

        public FormType(string code, string version)
        {
            Code = code;
            Version = version;
        }
    }

    public class InvalidFormException : Exception
    {
        public InvalidFormException(string message) : base(message) { }
    }
}
