/*
 * Entities that audit log entries can refer to: Campaign is 1 and Push is 2.
 */
namespace Lib_Common.Shared.EntityAuditLog;

public enum AuditLogEntity
{
    Campaign = 1,
    Push
}
