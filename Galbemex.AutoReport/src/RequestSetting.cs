/*
 * Connection settings passed unchanged to the rest client factory on every request; the timeout is
 * held as a string.
 */
namespace Galbemex.AutoReport
{
    public sealed class RequestSetting
    {
        public RequestSetting()
        { }

        public string RequestTimeout { get; set; }

        public string BaseAddress { get; set; }

        public string AcsBaseAddress { get; set; }
    }
}
