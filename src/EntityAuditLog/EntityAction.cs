namespace Lib_Common.Shared.EntityAuditLog;

// ReSharper disable once InconsistentNaming
public enum EntityAction
{
    /// <summary>
    /// Values 0 to 2 come from declaration order.
    /// </summary>
    Create = 0,
    Update,
    Delete
}
