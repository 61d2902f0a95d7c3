/*
 * Carries one intercepted call to stub subscribers; they fill Results and may set or replace
 * ErrorData, which ExecuteStub then returns.
 */
using System.Collections;

namespace DraneTia.AVWin.Shared.ComInterop
{
  public class InteropStubData
  {
    public object? Source { get; set; }
    public string? ActionName { get; set; }
    public ArrayList? Parameters { get; set; }
    public ArrayList? Results { get; set; }
    public IErrorHandler? ErrorHandler { get; set; }
    public ErrorData? ErrorData { get; set; }

  }
}
