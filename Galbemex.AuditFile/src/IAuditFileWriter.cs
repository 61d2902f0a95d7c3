using System.Xml;

namespace Galbemex.AuditFile
{
    /// <summary>
    /// Audit file writer.
    /// </summary>
    public interface IAuditFileWriter
    {
        /// <summary>
        /// Writes an audit file.
        /// </summary>
        /// <param name="auditFileContents">Audit file data.</param>
        /// <param name="auditFile">Audit file stream.</param>
        void WriteAuditFile(AuditFileContents auditFileContents, XmlWriter auditFile);

        /// <summary>
        /// Writes an audit file.
        /// </summary>
        /// <param name="auditFileContents">Audit file data.</param>
        /// <param name="auditFileName">The audit file name.</param>
        void WriteAuditFileName(AuditFileContents auditFileContents, string auditFileName);
    }
}
