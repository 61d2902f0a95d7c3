namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// An activity of a task. No caller reads its fields.
    /// </summary>
    public sealed class ActivityDto
    {
    }
}
