/*
 * Record of one audit entry: the AuditLogEntity and EntityAction involved, when it happened, the
 * user, and the old and new values as strings.
 */
using System;

namespace Lib_Common.Shared.EntityAuditLog;

    public class EntityAuditLog
    {
        public int Id { get; set; }
        public AuditLogEntity EntityId { get; set; }
        public EntityAction Action { get; set; }
        public DateTime LogDateTime { get; set; }
        public string UserId { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
    }
