/*
 * Short-backed delivery options numbered from 1: curbside, contactless and drive-thru.
 */
namespace Lib_Common.Shared.Model.Order;

public enum OrderDeliveryType : short
{
    odtCurbside = 1,
    odtContactless,
    odtDriveThru
}
