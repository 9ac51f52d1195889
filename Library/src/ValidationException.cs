using System;

namespace Library
{
    /// <summary>
    /// Thrown before any call is made when a required input is missing.
    /// </summary>
    public class ValidationException : Exception
    {
        public ValidationException(string message) : base(message)
        {
        }
    }
}
