/*
 * Web service client error codes; -1 is unspecified, 255 unknown.
 */
namespace DraneTia.AVWin.Shared.WebService {
	public enum WebServiceClientError {
		NotSpecified = -1,
		NoError,
		Communication,
		Timeout,
		ServiceError,
		Authentication,
		Unknown = 255
	}
}
