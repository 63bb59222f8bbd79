/*
 * Generic event envelope holding an id, type, subject, time and topic, plus a Data payload whose
 * type must be a reference type.
 */
using System;

namespace Lib_Common.Shared.AzureGrid
{
    public class AzureGridEvent<T> where T : class
    {
        public string Id { get; set; }
        public string EventType { get; set; }
        public string Subject { get; set; }
        public DateTime EventTime { get; set; }
        public T Data { get; set; }
        public string Topic { get; set; }
    }
}
