/*
 * Contract that turns a caught exception into an ErrorData result.
 */
using System;
namespace DraneTia.AVWin.Shared.ComInterop {
	public interface IErrorHandler {
		ErrorData HandleException(Exception ex);
	}
}
