/*
 * Report payload models serialized with Newtonsoft.Json: a ReportBody names a set of ReportData
 * tables, each with a title, rows of Header cells, per-column Style entries, untyped data rows and
 * footer dictionaries. ReportData, Header and Style override Equals and GetHashCode with value
 * semantics, and ReportData's sequence comparisons rely on the Header and Style overrides, with
 * footers compared through DictionaryEqualityComparer.
 */
using Lib_Common.Shared.Extensions;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Reports {
    public class ReportData
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("headers")]
        public List<List<Header>> Headers { get; set; } = new List<List<Header>>();

        [JsonProperty("style")]
        public List<Style> Style { get; set; } = new List<Style>();

        [JsonProperty("data")]
        public List<object> Data { get; set; } = new List<object>();

        [JsonProperty("footer")]
        public List<Dictionary<string,string>> Footer { get; set; } = new List<Dictionary<string, string>>();

        /// <summary>
        /// Returns false for null or another runtime type. Headers are flattened before comparing,
        /// so rows [[a,b],[c]] equal [[a],[b,c]]; only the cell order counts, not how cells are
        /// grouped into rows.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
				return false;
			}

            var other = (ReportData) obj;
            var comparer = new DictionaryEqualityComparer<string, string>();

            // Data rows are untyped, so they are compared through their JSON text; two rows
            // holding the same values but serializing properties in a different order count as
            // different.
            return Title == other.Title &&
                    Headers.SelectMany(x => x).SequenceEqual(other.Headers.SelectMany(x => x)) &&
                    Style.SequenceEqual(other.Style) &&
                    JsonConvert.SerializeObject(Data) == JsonConvert.SerializeObject(other.Data) &&
                    comparer.ListEquals(Footer, other.Footer);
        }

        /// <summary>
        /// Hashes the list counts, as Equals compares their contents.
        /// </summary>
        public override int GetHashCode() {
            // Flattening the headers here matches Equals, so reports whose header cells are equal
            // but grouped differently still hash alike.
            return HashCode.Combine(Title, Headers.SelectMany(x => x).Count(), Style.Count, Data.Count, Footer.Count);
        }
    }

    public class ReportBody
    {
        [JsonProperty("name")]
        public string? Name { get; set; }

        [JsonProperty("reports")]
        public List<ReportData>? Reports { get; set; }
    }

    public class Header
    {
        [JsonProperty("hAlign")]
        public int Align { get; set; }

        [JsonProperty("colSpan")]
        public int? ColSpan { get; set; }

        [JsonProperty("GroupCol")]
        public int? GroupCol { get; set; }

        [JsonProperty("hText")]
        public string HText { get; set; }

        public int Hide { get; set; }

        [JsonProperty("info")]
        public string? Info { get; set; }

        [JsonProperty("sortBy")]
        public string SortBy { get; set; }

        /// <summary>
        /// Value equality over all seven properties, including Hide, which has no JsonProperty and
        /// so serializes under its own name.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

            var other = (Header) obj;

            return Align == other.Align &&
                    ColSpan == other.ColSpan &&
                    GroupCol == other.GroupCol &&
                    HText == other.HText &&
                    Hide == other.Hide &&
                    Info == other.Info &&
                    SortBy == other.SortBy;
        }

        public override int GetHashCode() {
            // Combines the same seven properties Equals compares, so equal headers always share a
            // hash.
            return HashCode.Combine(Align, ColSpan, GroupCol, HText, Hide, Info, SortBy);
        }
    }

    /// <summary>
    /// Per-column display settings; only Html and Link carry JsonProperty, so the other properties
    /// serialize under their C# names.
    /// </summary>
    public class Style
    {
        public int Align { get; set; } //(hAlign)=> 1:left, 2:center, 3:right

        public string? Format { get; set; }

        [JsonProperty("HTML")]
        public int? Html { get; set; }

        public int GroupCol { get; set; } // (GroupCol) => 1: group column NOT sortable, 2: group column and is sortable

        public int TGC { get; set; } // Data column that downside have aTotal the Data Column that is used to make groups

        public int TCS { get; set; } // Total Column Sum  ==> 1 To Do column Sum assigned

        public bool DTI { get; set; } // Data Type Integer (bool)

        public bool WRAP { get; set; }

        public string? Total{ get; set; } // Final total of the data column is set

        [JsonProperty("link")]
        public string? Link { get; set; }
        public string? TT { get; set; }
        public decimal ColTotal { get; set; }

        /// <summary>
        /// Compares all twelve properties; ColTotal is a decimal, so 1.0 and 1.00 are treated as
        /// equal.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

            var other = (Style) obj;

            return Align == other.Align &&
                    Format == other.Format &&
                    Html == other.Html &&
                    GroupCol == other.GroupCol &&
                    TGC == other.TGC &&
                    TCS == other.TCS &&
                    DTI == other.DTI &&
                    WRAP == other.WRAP &&
                    Total == other.Total &&
                    Link == other.Link &&
                    TT == other.TT &&
                    ColTotal == other.ColTotal;
        }

        public override int GetHashCode() {
            // HashCode.Combine accepts at most eight values, so the twelve properties are added
            // one at a time to a HashCode instance.
            HashCode hash = new HashCode();
            hash.Add(Align);
            hash.Add(Format);
            hash.Add(Html);
            hash.Add(GroupCol);
            hash.Add(TGC);
            hash.Add(TCS);
            hash.Add(DTI);
            hash.Add(WRAP);
            hash.Add(Total);
            hash.Add(Link);
            hash.Add(TT);
            hash.Add(ColTotal);

            return hash.ToHashCode();
        }
    }
}
