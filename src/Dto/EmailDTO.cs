namespace Lib_Common.Shared.Dto
{
    /// <summary>
    /// Email object
    /// </summary>
    public class EmailDTO
    {
        /// <summary>
        /// From Brand that the message is send through
        /// </summary>
        public required string FromBrandId { get; set; }

        /// <summary>
        /// Display name for the receiver
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// To who the message is addressed
        /// </summary>
        public required string[] ToEmail { get; set; }

        /// <summary>
        /// Message Subject
        /// </summary>
        public required string Subject { get; set; }

        /// <summary>
        /// Message Body
        /// </summary>
        public required string Body { get; set; }

        /// <summary>
        /// Attachment name
        /// </summary>
        public string AttachmentName { get; set; }

        /// <summary>
        /// Attachment raw
        /// </summary>
        public string AttachmentRaw { get; set; }

        /// <summary>
        /// Attachment type
        /// </summary>
        public string AttachmentType { get; set; }
    }
}
