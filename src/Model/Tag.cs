/*
 * Brand-scoped tag whose property names differ from its columns: Id maps to TagID, Name to Tag,
 * and CreationTime to AddedTime.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model;

public class Tag
{
    [Column("TagID")]
    public int Id { get; set; }
    [Column("BrandID")]
    public Guid BrandId { get; set; }
    [Column("Tag")]
    public string Name { get; set; }
    [Column("AddedTime")]
    public DateTime CreationTime { get; set; }
}
