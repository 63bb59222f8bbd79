/*
 * Carries one survey invite as JSON for Newtonsoft.Json, whose JsonProperty attributes map each
 * property to a snake_case key. Alongside the store, survey, order and customer ids, it holds
 * nullable timestamps for each invite step and message ids for the invite, reminder and response
 * messages.
 */
using System;
using System.Text.Json;
using Lib_Common.Shared.Model.Survey;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Dto;

public record SurveyInvitePublicDTO
{

    [JsonProperty("invite_id")]
    public int InviteId { get; set; }

    /// <summary>
    /// An absent bus_date leaves DateTime.MinValue, since this DateTime is not nullable.
    /// </summary>
    [JsonProperty("bus_date")]
    public DateTime BusDate { get; set; }

    /// <summary>
    /// Required.Always makes Newtonsoft throw when storekey is missing or null, whether reading or
    /// writing JSON.
    /// </summary>
    [JsonProperty("storekey", Required = Required.Always)]
    public string StoreKey { get; set; }

    [JsonProperty("survey_id", Required = Required.Always)]
    public int SurveyId { get; set; }

    [JsonProperty("invite_after_date_time")]
    public DateTime InviteAfterDateTime { get; set; }

    [JsonProperty("order_id", Required = Required.Always)]
    public int OrderId { get; set; }

    /// <summary>
    /// Required.Always also rejects null, so customer_id must hold a number in JSON even though the
    /// property type allows null.
    /// </summary>
    [JsonProperty("customer_id", Required = Required.Always)]
    public int? CustomerId { get; set; }

    [JsonProperty("profile_id")]
    public int? ProfileId { get; set; }

    [JsonProperty("url")]
    public string? Url { get; set; }

    /// <summary>
    /// The C# name differs from its JSON key, expiration_date_time.
    /// </summary>
    [JsonProperty("expiration_date_time")]
    public DateTime? ExpDate { get; set; }

    [JsonProperty("cust_name")]
    public string CustomerName { get; set; }

    [JsonProperty("phone")]
    public string Phone { get; set; }

    [JsonProperty("email")]
    public string Email { get; set; }

    [JsonProperty("status")]
    public SurveyInviteStatus Status { get; set; }


    [JsonProperty("created_date_time")]
    public DateTime CreationDateTime { get; set; }


    [JsonProperty("invited_date_time")]
    public DateTime? InviteDateTime { get; set; }


    [JsonProperty("remind_date_time")]
    public DateTime? RemindDateTime { get; set; }


    [JsonProperty("viewed_date_time")]
    public DateTime? ViewedDateTime { get; set; }


    [JsonProperty("opened_date_time")]
    public DateTime? OpenedDateTime { get; set; }


    [JsonProperty("started_date_time")]
    public DateTime? StartedDateTime { get; set; }


    [JsonProperty("completed_date_time")]
    public DateTime? CompletedDateTime { get; set; }


    [JsonProperty("invite_message_id")]
    public string? InviteMessageId { get; set; }


    [JsonProperty("remind_message_id")]
    public string? RemindMessageId { get; set; }


    /// <summary>
    /// The JSON key is respond_message_id, not the property's name.
    /// </summary>
    [JsonProperty("respond_message_id")]
    public string? ResponseMessageId { get; set; }

}
