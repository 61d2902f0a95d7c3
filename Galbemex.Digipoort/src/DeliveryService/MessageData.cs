/*
 * Holds one message part: its MIME type, its file name and its text content.
 */
namespace Galbemex.Digipoort.DeliveryService
{
    public class MessageData
    {
        #region Properties (3)

        public string MimeType { get; set; }

        public string FileName { get; set; }

        public string Data { get; set; }

        #endregion Properties
    }
}
