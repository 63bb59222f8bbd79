/*
 * Holds a text in one culture for a row of the named table, keyed by description id.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model
{
    public class Description
    {
        /// <summary>
        /// The Column attributes map Id to DescriptionID and Name to the Description column.
        /// </summary>
        [Column("DescriptionID")]
        public int Id { get; set; }

        public string CultureCode { get; set; }

        [Column("Description")]
        public string Name{ get; set; }

        public string TableName { get; set; }

    }
}
