namespace DraneTia.Shared.Utility.DependencyInjection
{
    /// <summary>
    /// A container a locator may ask after its own registry.
    /// </summary>
    public interface IDependencyContainer
    {
    }
}
