using System.Diagnostics.CodeAnalysis;
namespace Galbemex.MobileScanner.AVWin
{
    /// <summary>
    /// Representes different error categories in the MobileScanner.AVWin environment.
    /// </summary>
    public enum ErrorNumber
    {
        /// <summary>
        /// Indicates no error.
        /// </summary>
        NoError = 0,

        /// <summary>
        /// Indicates an error during communication.
        /// </summary>
        Communication = 1,

        /// <summary>
        /// Indicates a timeout.
        /// </summary>
        Timeout = 2,

        /// <summary>
        /// Indicates an error in MobileScanner. 
        /// </summary>
        MobileScannerError = 3,

        /// <summary>
        /// Indicates authentication failure.
        /// </summary>
        Authentication = 4,

        /// <summary>
        /// Indicates an unknown error kind.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1507:UseNamesOfCommonTypesForEnumMemberNames", Justification="Interop only. This enum value is used by e.g. COM clients.")]
        Unknown = 255
    }
}
