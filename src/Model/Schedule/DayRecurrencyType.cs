/*
 * Lookup entity that adds an integer DayRecurrencyTypeId to the members inherited from
 * LocalizedEntity.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Abstract;

namespace Lib_Common.Shared.Model.Schedule;

public class DayRecurrencyType : LocalizedEntity
{
    public int DayRecurrencyTypeId { get; set; }
}
