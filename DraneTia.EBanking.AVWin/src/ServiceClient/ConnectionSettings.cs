using System;

namespace DraneTia.EBanking.ServiceClient;

/// <summary>
/// Where and how the eBanking service is reached. Every property has a type the
/// ConnectionSettingsBuilder can make from text.
/// </summary>
public class ConnectionSettings
{
    public Uri BaseAddress { get; set; }

    public TimeSpan Timeout { get; set; }
}
