/*
 * Choices when creating a store, numbered 1 (copy) to 3 (do nothing).
 */
namespace Lib_Common.Shared.Model;

public enum StoreCreateAction
{
    StoreCreateAction_Copy = 1,
    StoreCreateAction_Share,
    StoreCreateAction_DoNothing
}
