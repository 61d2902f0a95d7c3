using System;
using System.Diagnostics.CodeAnalysis;
using Galbemex.MobileScanner.PhotoService;

namespace Galbemex.MobileScanner.AVWin
{
    /// <summary>
    /// Provides information about photos stored in MobileScanner.
    /// </summary>
    public class PhotoInfo
    {
        /// <summary>
        /// Creates a new instance of the <see cref="PhotoInfo"/> class.
        /// </summary>
        /// <param name="info">A <see cref="PhotoMetadataDto"/> object that contains the information that is used to copy into this object.</param>
        /// <exception cref="ArgumentNullException"><paramref name="info"/> is null.</exception>
        public PhotoInfo(PhotoMetadataDto info)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // All fields are copied when the object is built; later changes to the DTO do not show
            // up here.
            ChangedUtc = info.ChangedUtc;
            Comment = info.Comment;
            ContentType = info.ContentType;
            Date = info.Date;
            IsUsed = info.IsUsed;
            // Owner and PhotoId become Guid strings for interop callers; PhotoId can be passed
            // straight back to BeginGetPhoto, BeginDeletePhoto or SetPhotoUsed.
            Owner = info.Owner.ToString();
            PhotoId = info.PhotoId.ToString();
            // The thumbnail array reference is shared with the DTO, not copied.
            Thumbnail = info.Thumbnail;
        }

        /// <summary>
        /// Gets and sets the point in time that the object was changed last (in UTC time).
        /// </summary>
        public DateTime ChangedUtc { get; set; }

        /// <summary>
        /// Gets or sets the user comment.
        /// </summary>
        public String Comment { get; set; }

        /// <summary>
        /// Gets or sets the content type (MIME type) of the photo item.
        /// </summary>
        public String ContentType { get; set; }

        /// <summary>
        /// Gets or sets the date and time the photo was taken.
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets if the item belonging to this image has been used already.
        /// </summary>
        /// <remarks>
        /// This flag is set to false when the image from a browser is sent into the system. AvailableWin sets it to true when the image
        /// has been processed. This way a MobileScanner system can safely discard unused images after a number f days.
        /// </remarks>
        public Boolean IsUsed { get; set; }

        /// <summary>
        /// Gets or sets the user who took the picture/sent it.
        /// </summary>
        public String Owner { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the photo metadata.
        /// </summary>
        public String PhotoId { get; set; }

        /// <summary>
        /// Gets and sets the image thumbnail.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification="Interop only. Properties are not used by .NET code.")]
        public Byte[] Thumbnail { get; set; }
    }
}
