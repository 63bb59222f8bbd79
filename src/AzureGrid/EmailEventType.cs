/*
 * Two email event kinds numbered from 1, so etEngagement is 1 and etStatus is 2.
 */
namespace Lib_Common.Shared.AzureGrid;

public enum EmailEventType
{
    etEngagement = 1,
    etStatus
}
