/*
 * Hooks a subclass into an InteropStub: the constructor subscribes to its Execute event, and each
 * event runs the requested action against the subclass's GetSource object through one
 * InteropExecuter. The returned ErrorData is stored back on the request.
 */
using System;
using System.Runtime.CompilerServices;
namespace DraneTia.AVWin.Shared.ComInterop {
	public abstract class StubBase {
		private InteropExecuter _interopHelper;
		public abstract object GetSource();
		protected StubBase(InteropStub interopStub) {
			if (interopStub == null) {
				throw new ArgumentNullException("interopStub");
			}
			interopStub.Execute += this.interopStub_Execute;
			this._interopHelper = new InteropExecuter();
		}
		private void interopStub_Execute(object data, EventArgs e) {
			// The event sender must be a ResultData wrapping InteropStubData, or this cast throws.
			InteropStubData interopStubData = (InteropStubData)((ResultData)data).GetSource();
			object source = this.GetSource();
			interopStubData.ErrorData = this._interopHelper.Execute(source, interopStubData.ActionName, interopStubData.Parameters, interopStubData.Results, interopStubData.ErrorHandler);
		}
	}
}
