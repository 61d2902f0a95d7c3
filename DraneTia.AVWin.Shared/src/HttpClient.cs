using System;
using System.Net.Http;
using System.Threading;

namespace DraneTia.AVWin.Shared
{
  /// <summary>
  /// Provides helper methods for making HTTP requests.
  /// </summary>
  public static class HttpClient
  {
    private static readonly System.Net.Http.HttpClient _client = new();

    /// <summary>
    /// Gets the contents of a file from the specified URL.
    /// </summary>
    public static string? GetFile(string url, double timeoutInMilliseconds)
    {
      return url == null
        ? throw new ArgumentNullException(nameof(url))
        : timeoutInMilliseconds < -1
        ? throw new ArgumentOutOfRangeException(nameof(timeoutInMilliseconds))
        : GetFileInternal(url, timeoutInMilliseconds, true);
    }

    /// <summary>
    /// Gets the contents of a file from the specified URL, or <c>null</c> if an error occurs.
    /// </summary>
    public static string? GetFileIgnoreError(string url, double timeoutInMilliseconds)
    {
      return url == null
        ? throw new ArgumentNullException(nameof(url))
        : timeoutInMilliseconds < -1
        ? throw new ArgumentOutOfRangeException(nameof(timeoutInMilliseconds))
        : GetFileInternal(url, timeoutInMilliseconds, false);
    }

    private static string? GetFileInternal(string url, double timeoutInMilliseconds, bool throwOnError)
    {
      if (url == null)
      {
        throw new ArgumentNullException(nameof(url));
      }

      if (timeoutInMilliseconds < -1)
      {
        throw new ArgumentOutOfRangeException(nameof(timeoutInMilliseconds));
      }

      try
      {
        // -1 is allowed because it gives an infinite timeout; values below -1 are rejected by the
        // public callers before they get here.
        using (var cancellationTokenSource = new CancellationTokenSource(TimeSpan.FromMilliseconds(timeoutInMilliseconds)))
        {
          // Blocks the calling thread on the async call so COM and other synchronous callers get a
          // plain return value.
          HttpResponseMessage? result = _client.GetAsync(new Uri(url), cancellationTokenSource.Token).GetAwaiter().GetResult();
          // A non-success status becomes an exception, so it follows the same throw-or-null rule
          // as a network failure or timeout.
          _ = result.EnsureSuccessStatusCode();

          return result.Content.ReadAsStringAsync().GetAwaiter().GetResult();
        }
      }
      catch (Exception)
      {
        // When errors are ignored, any failure, including a cancelled timeout, produces a null
        // return instead.
        if (throwOnError)
        {
          throw;
        }
      }

      return null;
    }
  }
}
