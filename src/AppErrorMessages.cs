/*
 * Collects the application's error codes and error message constants in one static class, grouped
 * by feature area. Integer constants are negative codes. String constants are either readable
 * sentences, composite format strings whose {0} and {1} placeholders are filled by string.Format,
 * or identifier-style tokens in the survey group. Every member is const, so its value is copied
 * into each compiled caller, and a changed value reaches other assemblies only after they are
 * rebuilt.
 */
namespace Lib_Common.Shared;

public static class AppErrorMessages
{
    /// <summary>
    /// The integer codes in this class are -100, -101, -404, -200 and -201, all distinct; nothing
    /// enforces uniqueness, so check a new code against these by hand.
    /// </summary>
    public const int APP_ERROR_GENERIC_CODE = -100;
    public const int APP_ERROR_SURV_CANT_DELETE_ANSWER_USED = -101;
    public const int APP_ERROR_NOT_FOUND = -404;

    #region User account management

    public const string ERR_IDEN_CANT_REUSE_PWD = "New Password cannot be same as previously used password.";
    public const string ERR_IDEN_WRONG_OLD_PWD  = "Wrong old password.";

    #endregion

    #region Common

    public const string ERR_GEN_UNEXPECTED                    = "An unexpected error occured.";
    /// <summary>
    /// A sentence fragment starting in lowercase, so it reads correctly only after text placed in
    /// front of it.
    /// </summary>
    public const string ERR_GEN_UNIQUEKEY_VIOLATION           = "must be unique.";
    public const string ERR_GEN_PRIMARYKEY_VIOLATION          = "Violation of PRIMARY KEY constraint. Cannot insert duplicate key.";
    public const string ERR_GEN_CHECKCONSTRAINT_VIOLATION     = "Check constraint violation. The object cannot be deleted because it is referenced by other objects.";
    public const string ERR_GEN_USER_CONTEXT_IS_NOT_ACCESSIBLE = "User context is not accessible.";
    /// <summary>
    /// Composite format string with one placeholder: string.Format with 7 yields "Error creating
    /// PosDB instance for brand 7. Please check ...", while formatting with no argument throws
    /// FormatException.
    /// </summary>
    public const string ERR_GEN_POSDB_CONFIG_MISSING          = "Error creating PosDB instance for brand {0}. Please check Primary DB configuration for this brand.";
    public const string ERR_GEN_CACHE_UPDATE                  = "Error updating store cache for store {0}. Please contact support.";

    #endregion
    
    #region HTTP

    public const string ERR_HTTP_FORBIDDEN = "Forbidden.";
    public const string ERR_HTTP_NOTFOUND  = "Not Found.";

    #endregion

    #region Push

    public const string PP_ONLY_SCHEDULED_PRICE_PUSH_CAN_BE_UPDATED = "Only scheduled price push can be updated.";
    public const string PP_SCHEDULED_DATE_MUST_BE_FUTURE            = "Price push scheduled date/time must be in the future.";
    public const string PP_DESTINATION_STORE_LIST_EMPTY             = "Destination store list can not be empty.";
    public const string PP_CANT_BE_NULL                             = "Price push can not be null.";
    public const string PUSH_CANT_BE_NULL                           = "Push can not be null.";
    public const string PP_CANT_CREATE_WITH_NOT_NULL_ID             = "Can't create a new price push with non-nullable id.";
    public const string PP_SHOULD_BE_IN_SCHEDULED_STATUS            = "Only scheduled price push can be deleted.";
    public const string PP_ONLY_SCHEDULED_PRICE_PUSH_CAN_BE_EXECUTED = "Only scheduled or in progress price push can be executed.";
    /// <summary>
    /// Takes two arguments in order, action then status. Formatting with PushAction.paEdit and
    /// PushStatus.ppsExecuted gives "Action paEdit is not applicable for the push in status
    /// ppsExecuted." because enum values format as their member names, not their Description text.
    /// </summary>
    public const string PU_ACTION_IS_NOT_APPLICABLE                 = "Action {0} is not applicable for the push in status {1}.";
    public const string PU_ACTION_RETURNS_NULL                      = "Action {0} result contains no response. Please contact support.";

    #endregion

    #region Surveys

    /// <summary>
    /// Survey entries mix identifier-style tokens, such as this one or Survey_404, with plain
    /// sentences; a token carries no readable text of its own, so renaming one changes the value
    /// every caller compares or displays.
    /// </summary>
    public const string SURV_CANT_DELETE_ANSWER_USED                = "ErrorMsg_SurveyCantDeleteUsedAnswer";
    public const string SURV_CANT_EDIT_ANSWER_GROUP_USED_QUESTION   = "ErrorMsg_SurveyQuestion_CantEditActiveGroup";
    public const string SURV_ONLY_ONE_PRIMARY_ACTIVE_PERMITTED      = "ErrorMsg_SurveyOnePrimaryActivePermitted";
    public const string SURV_ONLY_ONE_QR_ACTIVE_PERMITTED           = "ErrorMsg_SurveyOneQRActivePermitted";
    public const string SURV_CANT_RESOLVE_STORE_ID                  = "Can't resolve store with specified id.";
    public const string SURV_CANT_FIND_ORDER                        = "Can't find order.";
    public const string SURV_INVALID_SURVEY_KEY                     = "Invalid survey key.";
    
    public const int APP_ERROR_SURV_COMPLETED = -200;
    public const string SURV_IS_COMPLETED = "Survey_IsFinished";

    public const string SURV_IS_EXPIRED = "Survey_IsExpired";

    public const int APP_ERROR_SURV_ORDER_NOT_FOUND = -201;
    public const string SURV_ORDER_NOT_FOUND = "Survey_Order404";

    public const string SURV_IS_DEACTIVATED = "Survey_IsDeactivated";

    public const string SURV_NOT_FOUND = "Survey_404";
    #endregion
    
    #region Incentives

    /// <summary>
    /// Formats one argument: string.Format with "ABC" gives "Duplicated survey incentive code ABC."
    /// </summary>
    public const string SURV_DUPL_INCENTIVE_CODE = "Duplicated survey incentive code {0}.";

    #endregion
    
    #region Donations

    public const string DON_ENDDATE_EARLIER_THAN_START = "End date cannot be before start date.";
    public const string DON_CHECK_NULL_NUMBERS         = "Donation Threshold and Amount cannot all be empty.";
    public const string DON_STORE_ACTDATE_NOW          = "Scheduled date cannot be in the past.";

    #endregion

    #region POS
    public const string POS_EMP_EMP_NO_IS_USED = "The employee number you entered has been used. Please enter different employee number.";
    public const string POS_EMP_EMP_PWD_USED   = "The employee password you entered has been used. Please enter different employee password.";
    #endregion

    #region Campaigns
    public const string CAMP_CUSTOMER_HAS_NO_FAVSTORE = "Can't resolve favorite store for the customer.";
    #endregion    
}
