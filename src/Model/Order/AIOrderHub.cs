/*
 * Entity row holding one order as JSON text, its key mapped to the OrderKey column.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Order;

public class AIOrderHub {
	[Column("OrderKey")]
	public Guid Key { get; set; }
	public string OrderJson { get; set; }
	public string TransactionId { get; set; }
	public int StoreId { get; set; }
	public string BrandId { get; set; }
}
