using System;
using System.Globalization;

namespace Galbemex.Digipoort.StatusService
{
    /// <summary>
    /// Maps the service's numeric status code text onto StatusCode; anything else is Unknown.
    /// </summary>
    internal static class StatusCodeConverter
    {
        public static StatusCode GetStatusCode(string statusCode)
        {
            int code;
            if (int.TryParse(statusCode, NumberStyles.None, CultureInfo.InvariantCulture, out code) && Enum.IsDefined(typeof(StatusCode), code))
            {
                return (StatusCode)code;
            }

            return StatusCode.Unknown;
        }
    }
}
