/*
 * Data shapes for an outgoing message: AzureEmail carries a brand Guid, a MessageType, one or more
 * recipients, a required subject, an optional body and a list of DaltatixEmailAttachement entries,
 * each holding a name, raw content string and type.
 */
using System;
using System.Collections.Generic;
using Lib_Common.Shared.Extensions;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Email;

    public class DaltatixEmailAttachement
    {
        public string? AttachmentName { get; set; }
        public string? AttachmentRaw { get; set; }
        public string? AttachmentType { get; set; }
    }

    public class AzureEmail
    {
        public Guid BrandId { get; set; }
        public MessageType MessageType { get; set; }

        [JsonConverter(typeof(SingleOrArrayConverter))]
        public required string[] ToEmail { get; set; }
        
        public required string Subject { get; set; }
        
        public string? Body { get; set; }

        /// <summary>
        /// Starts as an empty list, so callers can add attachments without creating the list first.
        /// </summary>
        public List<DaltatixEmailAttachement> Attachements { get; set; } = new();
    }
