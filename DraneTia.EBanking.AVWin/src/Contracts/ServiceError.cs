namespace DraneTia.EBanking.RestApi.v1.Contracts;

/// <summary>
/// The body of every reply that is not a success.
/// </summary>
public class ServiceError
{
    public string? Namespace { get; set; }

    public string? Name { get; set; }

    public string? Message { get; set; }
}
