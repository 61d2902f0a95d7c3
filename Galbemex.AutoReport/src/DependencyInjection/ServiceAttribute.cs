namespace DraneTia.Shared.Utility.DependencyInjection
{
    using System;

    /// <summary>
    /// Marks a class as the implementation of every interface it implements.
    /// </summary>
    [AttributeUsage( AttributeTargets.Class, Inherited = false )]
    public sealed class ServiceAttribute : Attribute
    {
    }
}
