namespace DraneTia.Shared.Utility.DependencyInjection
{
    /// <summary>
    /// A child container of a locator; no member is used.
    /// </summary>
    public interface IDependencyContainer
    {
    }
}
