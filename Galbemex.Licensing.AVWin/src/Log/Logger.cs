namespace Galbemex.Core.v2.Diagnostics.Log
{
  /// <summary>
  /// A named logger of the core log.
  /// </summary>
  public abstract class Logger
  {
    protected Logger(string name)
    {
      Name = name;
    }

    public string Name { get; }

    public abstract bool IsEnabled(Level level);

    public abstract void Log(Level level, string message);
  }
}
