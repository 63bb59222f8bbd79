/*
 * Two delivery status enums whose shared names carry different numbers; for example,
 * NonDeliverable is 1 in Status but 3 in ZoneStatusType.
 */
namespace Lib_Common.Shared.OrderHub.Models;

public enum Status
{
    Deliverable,
    NonDeliverable ,
    LimitedDelivery,
}

public enum ZoneStatusType
{
    Deliverable = 1,
    LimitedDelivery = 2,
    NonDeliverable = 3,
    NoDefined = 4
}
