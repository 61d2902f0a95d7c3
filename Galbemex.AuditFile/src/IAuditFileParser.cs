using System.IO;

namespace Galbemex.AuditFile
{
    /// <summary>
    /// Audit file reader.
    /// </summary>
    public interface IAuditFileParser
    {
        /// <summary>
        /// Parses an audit file.
        /// </summary>
        /// <param name="auditFile">Audit file stream.</param>
        /// <returns>Audit file data.</returns>
        AuditFileContents ParseAuditFile(Stream auditFile);

        /// <summary>
        /// Parses an audit file.
        /// </summary>
        /// <param name="auditFileName">The audit file name.</param>
        /// <returns>Audit file data.</returns>
        AuditFileContents ParseAuditFileName(string auditFileName);
    }
}
