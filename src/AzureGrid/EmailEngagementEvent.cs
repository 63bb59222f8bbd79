/*
 * Pairs an EmailEventType with a typed payload for one email event.
 */
using System;

namespace Lib_Common.Shared.AzureGrid
{
    public class EmailEngagementEvent<T> where T : class
    {
        public EmailEventType Type { get; set; }
        public T Data { get; set; }
    }
}
