/*
 * Plain message model: Email holds sender address and display name, recipient, subject and body,
 * all defaulting to empty strings, plus an optional list of Attachment entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Email;
    public class Attachment
    {
        public string FileName { get; set; }
        public string BlobKey { get; set; }
        /// <summary>
        /// JsonIgnore keeps the raw bytes out of Newtonsoft serialization, so only FileName and
        /// BlobKey appear in the JSON.
        /// </summary>
        [JsonIgnore]
        public byte[]? Data { get; set; }
    }

    public class Email
    {
        public string From { get; set; } = string.Empty;
        public string FromName { get; set; } = string.Empty;
        public string To { get; set; } = string.Empty;
        public string Subject { get; set; } = string.Empty;
        public string Body { get; set; } = string.Empty;
        public List<Attachment>? Attachments { get; set; }
    }
