using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// For unhandled exceptions, error wrapper class is used.
    /// Error wrapper contains errors collection and a flag-property that defines if one or more errors were unhandled.
    /// Errors collection contains error values.
    /// </summary>
    [Serializable]
    public sealed class Errors
    {
        /// <summary>
        /// Gets or sets error list - collection of errors.
        /// </summary>
        public List<Error> ErrorList { get; set; }
    }

    /// <summary>
    /// The error value (error message or detailed description) for Errors.
    /// </summary>
    [Serializable]
    public sealed class Error
    {
        /// <summary>
        /// Gets or sets value.
        /// </summary>
        public string Value { get; set; }
    }

    /// <summary>
    /// Holds a single error message, separate from the Errors/Error list shape above.
    /// </summary>
    public class ErrorData
    {
        /// <summary>
        /// May be null when no message was given.
        /// </summary>
        public string ErrorMessage
        {
            get;
            set;
        }
    }
}
