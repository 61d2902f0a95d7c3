/*
 * One item of the ACS vismanetqueues list; only Name is read, and it is copied into a Queue.
 */
namespace Galbemex.AutoReport.Register
{
    using System.Diagnostics.CodeAnalysis;

    [SuppressMessage( "Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix" )]
    public sealed class GalbemexNetQueue
    {
        public string Name { get; set; }
    }
}
