/*
 * Holds an error number, message and details; a new instance has number zero and empty strings,
 * and NoError builds a fresh one on each access.
 */
namespace DraneTia.AVWin.Shared.ComInterop
{
  public class ErrorData
  {
    public ErrorData()
    {
      Message = string.Empty;
      Details = string.Empty;
    }

    public static ErrorData NoError => new ErrorData();

    public int ErrorNumber { get; set; }
    public string Message { get; set; }
    public string Details { get; set; }
  }
}
