/*
 * Holds one column-settings row whose identity is the pair Code and TableCode rather than a single
 * number. EntityID joins that pair into one comma-separated string and splits it back. As a
 * result, the pair and EntityID always reflect the same two fields. The remaining members are
 * flags, sizes and texts that the class stores without checking them against each other.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_appcolumns, with the properties that its DBO mappings name.
    /// </summary>
    public class AppColumnsEntity
    {
        /// <summary>The key as one string: Code and TableCode, separated by ",".</summary>
        public string EntityID
        {
            // A null part concatenates as empty text. Code "Name" with a null TableCode gives
            // "Name,", and both null give ",".
            get { return Code + "," + TableCode; }
            // "Name,t_user" sets Code to "Name" and TableCode to "t_user". "Name" alone leaves
            // TableCode null, while "Name," sets it to an empty string. Parts after a second comma
            // are dropped, so Code must contain no comma for the key to round-trip. A null value
            // throws NullReferenceException at Split.
            set { string[] parts = value.Split(','); Code = parts[0]; TableCode = parts.Length > 1 ? parts[1] : null; }
        }

        public bool? AllowChangeWidth { get; set; }
        public bool? AllowEdit { get; set; }
        public bool? AllowNull { get; set; }
        public bool? AllowSearch { get; set; }
        public bool? AllowSort { get; set; }
        public string Code { get; set; }
        public string ColFreeHeight { get; set; }
        public string ColFreeTop { get; set; }
        public string ColFreeWidth { get; set; }
        public string Comment { get; set; }
        public string DataType { get; set; }
        public string DataTypeCS { get; set; }
        public string DataTypePre { get; set; }
        public string EditType { get; set; }
        public string EditTypePre { get; set; }
        public string FieldShortName { get; set; }
        public int? GridWidth { get; set; }
        public bool? HasEvent { get; set; }
        public string InitInfo { get; set; }
        public int? InitType { get; set; }
        public string LabelAlign { get; set; }
        public int? Len { get; set; }
        public int? LenEx { get; set; }
        public int? LineNumber { get; set; }
        public bool? MaxID { get; set; }
        public bool? MultiLine { get; set; }
        public bool? MultiSelect { get; set; }
        public string Name { get; set; }
        public string PKFlag { get; set; }
        public string RegExp { get; set; }
        public int? SerialNo { get; set; }
        public bool? ShowDefault { get; set; }
        public bool? ShowInClientFree { get; set; }
        public bool? ShowInClientGrid { get; set; }
        public bool? ShowInFree { get; set; }
        public bool? ShowInGrid { get; set; }
        public bool? ShowInWebFree { get; set; }
        public bool? ShowInWebGrid { get; set; }
        public string TableCode { get; set; }
        public bool? UseRegExp { get; set; }
        public string ValueAlign { get; set; }
    }
}
