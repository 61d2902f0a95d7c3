using System;

namespace Galbemex.Digipoort.StatusService
{
    /// <summary>
    /// One event in the processing of a delivered message.
    /// </summary>
    public class Status
    {
        public StatusCode StatusCode { get; internal set; }

        public string Description { get; internal set; }

        public string Details { get; internal set; }

        public DateTime Timestamp { get; internal set; }
    }
}
