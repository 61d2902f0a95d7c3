namespace Galbemex.pririVo {
	/// <summary>
	/// Specifies error codes
	/// </summary>
    public enum ErrorNumber {
		/// <summary>
		/// No error encountered
		/// </summary>
		NoError = 0,
		/// <summary>
		/// A generic web-service error
		/// </summary>
		PririVoError = 1,

		/// <summary>
		/// The unknown error
		/// </summary>
		Unknown = 255
    }
}
