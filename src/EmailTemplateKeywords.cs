/*
 * Holds the placeholder keywords an email template may contain, grouped into customer, store,
 * coupon, survey and link values. Each value is a lowercase snake_case token, and a template
 * matches the code that fills it only when both use the same string.
 */
namespace Lib_Common.Shared;

public static class EmailTemplateKeywords
{
    public const string CUSTOMER_NAME    = "customer_name";
    public const string CUSTOMER_PHONE   = "customer_phone";
    public const string CUSTOMER_EMAIL   = "customer_email";
    public const string CUSTOMER_ADDRESS = "customer_address";

    public const string STORE_FULL_ADDRESS   = "store_full_address";
    public const string STORE_STREET_ADDRESS = "store_street_address";
    public const string STORE_CITY           = "store_city";
    public const string STORE_STATE          = "store_state";
    public const string STORE_ZIP            = "store_zip";
    public const string STORE_PHONE          = "store_phone";
    public const string STORE_NAME           = "store_name";

    public const string SINGLE_USE_COUPON_CODE = "single_use_coupon_code";

    public const string UNSUBSCRIBE = "unsubscribe";

  
    public const string COUPON_CODE                = "coupon_code";
    /// <summary>
    /// Begins with the full text of SINGLE_USE_COUPON_CODE, so a plain substring search for that
    /// keyword also finds this longer one.
    /// </summary>
    public const string SINGLE_USE_COUPON_EXP_DATE = "single_use_coupon_code_expiration_date";
    public const string SURVEY_LINK                = "survey_link";

    public const string COUPON_DEEP_LINK = "coupon_deep_link";
    public const string COUPON_NAME      = "coupon_name";
    public const string ONLINE_ORDERING_LINK = "online_ordering_link";

    public const string ANCHOR = "anchor";
    public const string PROFILE_PAGE = "profile_page";

}
