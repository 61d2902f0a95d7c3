namespace DraneTia.Shared.Utilities
{
  /// <summary>
  /// Shared utilities. The AVWin parts import this namespace.
  /// </summary>
  internal static class NamespaceDoc
  {
  }
}
