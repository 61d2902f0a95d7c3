namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// A contact as the service returns it: the same fields as <see cref="ContactUpdateDto"/>.
    /// </summary>
    public sealed class ContactDto : ContactUpdateDto
    {
    }
}
