/*
 * Asynchronous handler for a push status action whose awaited result may be null.
 */
namespace Lib_Common.Shared.DataPush;

public delegate Task<object?> OnPushActionExecute(PushStatusAction action);
