using System;

namespace Galbemex.AuditFile
{
    /// <summary>
    /// Basic identifiable type
    /// </summary>
    public sealed class BasicType : IEquatable<BasicType>
    {
        /// <summary>
        /// Type id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Type description
        /// </summary>
        public string Description { get; set; }

        /// <inheritdoc />
        public bool Equals(BasicType other)
        {
            // A null argument is never equal, so null checks need no special case in callers.
            if (other == null)
            {
                return false;
            }

            // Equality rests on Id alone with an ordinal, case-sensitive match, so "a" and "A"
            // differ; a null Id here throws.
            return this.Id.Equals(other.Id, StringComparison.Ordinal);
        }
    }
}
