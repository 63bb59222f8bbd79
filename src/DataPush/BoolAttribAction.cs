namespace Lib_Common.Shared.DataPush;

// ReSharper disable once InconsistentNaming
public enum BoolAttribAction
{
    /// <summary>
    /// Values 0 to 2 set, clear or leave the flag; 3 and 4 go past plain true and false.
    /// </summary>
    baaSetToTrue = 0,
    baaSetToFalse = 1,
    baaDontChange = 2,        // no action is needed

    baaCouponCode = 3,
    baaNull = 4
}
