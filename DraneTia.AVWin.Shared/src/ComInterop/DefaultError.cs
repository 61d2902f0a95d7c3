/*
 * Error codes, with None as zero and GeneralError as 255.
 */
namespace DraneTia.AVWin.Shared.ComInterop {
	public enum DefaultError {
		None,
		GeneralError = 255
	}
}
