using System.Xml.Linq;

namespace Galbemex.AuditFile
{
    /// <summary>
    /// Audit file version parser.
    /// </summary>
    public interface IAuditFileVersionParser
    {
        /// <summary>
        /// Parses an audit file.
        /// </summary>
        /// <param name="document">Audit file document.</param>
        /// <returns>Audit file data.</returns>
        AuditFileContents ParseAuditFile(XDocument document);
    }
}
