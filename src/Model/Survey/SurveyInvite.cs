/*
 * Entity for one survey invite created for an order at a store. It records contact details, the
 * link, an expiry date, and a timestamp for each step from creation through invite, reminder,
 * view, open, start and completion, plus message ids for the invite, reminder and response.
 * DeliveryMethod holds JSON text that DeliveryMethods parses into integers on each read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyInvite
{
    /// <summary>
    /// Marked explicitly as the key. It is nullable, so an invite can be held before it has an id.
    /// </summary>
    [Column("InviteID")]
    [Key]
    public int? InviteId { get; set; } 
    [Column("StoreID")]
    public int StoreId { get; set; }
    [Column("SurveyID")]
    public int SurveyId { get; set; }
    public DateTime InviteAfterDateTime { get; set; }
    [Column("OrderID")]
    public int OrderId { get; set; }
    [Column("CustomerID")]
    public int? CustomerId { get; set; }
    [Column("ProfileID")]
    public int? ProfileId { get; set; }
    public string Url { get; set; }
    public DateTime? ExpDate { get; set; }
    public string DeliveryMethod { get; set; }
    public string CustomerName { get; set; }
    public string Phone { get; set; }
    public string Email { get; set; }
    public SurveyInviteStatus Status { get; set; }
    public DateTime CreationDateTime { get; set; }
    public DateTime? InviteDateTime { get; set; }
    public DateTime? RemindDateTime { get; set; }
    public DateTime? ViewedDateTime { get; set; }
    public DateTime? OpenedDateTime { get; set; }
    public DateTime? StartedDateTime { get; set; }
    public DateTime? CompletedDateTime { get; set; }
    public string InviteMessageId { get; set; }
    public string RemindMessageId { get; set; }
    public string ResponseMessageId { get; set; }
    public DateTime BusDate { get; set; }
    public IEnumerable<SurveyResponse> SurveyResponses { get; set; }
    public Store Store { get; set; }
    /// <summary>
    /// Never returns null: null or empty text, JSON null, and text that fails to parse all yield an
    /// empty array. For example, "[1,3]" yields {1, 3}. Parsing runs on every read, so the result
    /// follows later changes to DeliveryMethod.
    /// </summary>
    public int[] DeliveryMethods
    {
        get
        {
            if (string.IsNullOrEmpty(DeliveryMethod))
                return Array.Empty<int>();
            try
            {
                return JsonConvert.DeserializeObject<int[]>(DeliveryMethod) ?? Array.Empty<int>();
            }
            catch
            {
                return Array.Empty<int>();
            }
        }
    }
}
