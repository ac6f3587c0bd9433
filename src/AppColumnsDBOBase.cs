/*
 * Maps the AppColumns record onto database columns and stored-procedure parameters for three
 * providers, and gives get, remove, insert, update and list operations on AppColumnsEntity
 * objects. The record has 41 fields, from AllowChangeWidth to ValueAlign. The constructor fills
 * the SqlDBMapping, OracleDBMapping and DBMapping arrays inherited from DBO, each in three sets.
 * Set 0 names every field, set 1 names every field except Code and TableCode, and set 2 names only
 * those two. Each data method checks the runtime type of dac.conn and hands a procedure name plus
 * the entity to a DBO helper: a PKG_APPCOLUMNS package name for an OracleConnection, a plain name
 * for any other connection.
 */
using System;
using System.Data;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessFramework;
using BelriFen.FrameWork.DAService;
namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// Declares no fields of its own: the dac accessor and the three mapping arrays all come from
	/// DBO. Every method is virtual, so a derived class can replace a procedure name or a whole
	/// call.
	/// </summary>
	public class AppColumnsDBOBase : DBO
	{
        /// <summary>
        /// Builds nine mapping collections, three per provider, in a fixed order: SQL, then Oracle,
        /// then the provider-neutral DbType set. Within each collection the fields are in
        /// alphabetical order. A field keeps the same size in all three providers; for example,
        /// Comment is 1024 in SqlDbType.NVarChar, OracleType.NVarChar and DbType.String alike.
        /// Adding a column means adding it to set 0 and to set 1 or set 2 in each provider, six
        /// entries in all, with matching names and sizes.
        /// </summary>
        public AppColumnsDBOBase()
            : base()
        {
            // The array slots are assigned here, not created, so base() must already have
            // allocated SqlDBMapping with at least three elements or this indexing throws. In set
            // 0 the first and second arguments of each entry are the same bare name, with no
            // parameter prefix.
            SqlDBMapping[0] = new DBMappingCollection();

            // Flags use SqlDbType.Bit with size 1. The same flag becomes OracleType.Char(1) in the
            // Oracle block and DbType.Boolean(1) in the neutral block, so its storage type differs
            // per provider while its name stays the same.
            SqlDBMapping[0].Add(new SqlDBMapping("AllowChangeWidth", "AllowChangeWidth", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("AllowEdit", "AllowEdit", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("AllowNull", "AllowNull", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("AllowSearch", "AllowSearch", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("AllowSort", "AllowSort", SqlDbType.Bit, 1));
            // Code is one of four NVarChar(256) fields, with FieldShortName, Name and TableCode.
            // Code and TableCode are the two fields that set 1 leaves out and set 2 carries alone.
            SqlDBMapping[0].Add(new SqlDBMapping("Code", "Code", SqlDbType.NVarChar, 256));
            // ColFreeHeight, ColFreeTop and ColFreeWidth are strings of up to 128 characters, not
            // integers, unlike GridWidth further down.
            SqlDBMapping[0].Add(new SqlDBMapping("ColFreeHeight", "ColFreeHeight", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("ColFreeTop", "ColFreeTop", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("ColFreeWidth", "ColFreeWidth", SqlDbType.NVarChar, 128));
            // Comment, InitInfo and RegExp are the longest fields at 1024 characters each; the
            // other strings stop at 128 or 256.
            SqlDBMapping[0].Add(new SqlDBMapping("Comment", "Comment", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("DataType", "DataType", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("DataTypeCS", "DataTypeCS", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("DataTypePre", "DataTypePre", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("EditType", "EditType", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("EditTypePre", "EditTypePre", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("FieldShortName", "FieldShortName", SqlDbType.NVarChar, 256));
            // The integer fields are GridWidth, InitType, Len, LenEx, LineNumber and SerialNo.
            // They give size 4, the byte width of a 32-bit int, not a character count as the
            // string entries do.
            SqlDBMapping[0].Add(new SqlDBMapping("GridWidth", "GridWidth", SqlDbType.Int, 4));
            SqlDBMapping[0].Add(new SqlDBMapping("HasEvent", "HasEvent", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("InitInfo", "InitInfo", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("InitType", "InitType", SqlDbType.Int, 4));
            // LabelAlign and ValueAlign are fixed-length Char(2) and PKFlag is Char(1). All three
            // keep those sizes in the Oracle block and become DbType.String in the neutral block.
            SqlDBMapping[0].Add(new SqlDBMapping("LabelAlign", "LabelAlign", SqlDbType.Char, 2));
            SqlDBMapping[0].Add(new SqlDBMapping("Len", "Len", SqlDbType.Int, 4));
            SqlDBMapping[0].Add(new SqlDBMapping("LenEx", "LenEx", SqlDbType.Int, 4));
            SqlDBMapping[0].Add(new SqlDBMapping("LineNumber", "LineNumber", SqlDbType.Int, 4));
            SqlDBMapping[0].Add(new SqlDBMapping("MaxID", "MaxID", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("MultiLine", "MultiLine", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("MultiSelect", "MultiSelect", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("Name", "Name", SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new SqlDBMapping("PKFlag", "PKFlag", SqlDbType.Char, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("RegExp", "RegExp", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("SerialNo", "SerialNo", SqlDbType.Int, 4));
            SqlDBMapping[0].Add(new SqlDBMapping("ShowDefault", "ShowDefault", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("ShowInClientFree", "ShowInClientFree", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("ShowInClientGrid", "ShowInClientGrid", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("ShowInFree", "ShowInFree", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("ShowInGrid", "ShowInGrid", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("ShowInWebFree", "ShowInWebFree", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("ShowInWebGrid", "ShowInWebGrid", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("TableCode", "TableCode", SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new SqlDBMapping("UseRegExp", "UseRegExp", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("ValueAlign", "ValueAlign", SqlDbType.Char, 2));

            // Set 1 repeats set 0 minus Code and TableCode, giving 39 entries. The first argument
            // now carries the @ prefix that SqlClient parameter names take, while the second keeps
            // the bare field name, so each entry links a parameter to its entity field.
            SqlDBMapping[1] = new DBMappingCollection();

            SqlDBMapping[1].Add(new SqlDBMapping("@AllowChangeWidth", "AllowChangeWidth", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@AllowEdit", "AllowEdit", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@AllowNull", "AllowNull", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@AllowSearch", "AllowSearch", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@AllowSort", "AllowSort", SqlDbType.Bit, 1));
            // @ColFreeHeight follows @AllowSort directly here, because Code, which sits between
            // them in set 0, has moved to set 2.
            SqlDBMapping[1].Add(new SqlDBMapping("@ColFreeHeight", "ColFreeHeight", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@ColFreeTop", "ColFreeTop", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@ColFreeWidth", "ColFreeWidth", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@Comment", "Comment", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@DataType", "DataType", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@DataTypeCS", "DataTypeCS", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@DataTypePre", "DataTypePre", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@EditType", "EditType", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@EditTypePre", "EditTypePre", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@FieldShortName", "FieldShortName", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping("@GridWidth", "GridWidth", SqlDbType.Int, 4));
            SqlDBMapping[1].Add(new SqlDBMapping("@HasEvent", "HasEvent", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@InitInfo", "InitInfo", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@InitType", "InitType", SqlDbType.Int, 4));
            SqlDBMapping[1].Add(new SqlDBMapping("@LabelAlign", "LabelAlign", SqlDbType.Char, 2));
            SqlDBMapping[1].Add(new SqlDBMapping("@Len", "Len", SqlDbType.Int, 4));
            SqlDBMapping[1].Add(new SqlDBMapping("@LenEx", "LenEx", SqlDbType.Int, 4));
            SqlDBMapping[1].Add(new SqlDBMapping("@LineNumber", "LineNumber", SqlDbType.Int, 4));
            SqlDBMapping[1].Add(new SqlDBMapping("@MaxID", "MaxID", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@MultiLine", "MultiLine", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@MultiSelect", "MultiSelect", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@Name", "Name", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping("@PKFlag", "PKFlag", SqlDbType.Char, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@RegExp", "RegExp", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@SerialNo", "SerialNo", SqlDbType.Int, 4));
            SqlDBMapping[1].Add(new SqlDBMapping("@ShowDefault", "ShowDefault", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@ShowInClientFree", "ShowInClientFree", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@ShowInClientGrid", "ShowInClientGrid", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@ShowInFree", "ShowInFree", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@ShowInGrid", "ShowInGrid", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@ShowInWebFree", "ShowInWebFree", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@ShowInWebGrid", "ShowInWebGrid", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@UseRegExp", "UseRegExp", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@ValueAlign", "ValueAlign", SqlDbType.Char, 2));

            // Set 2 holds only the two fields left out of set 1, again with @ names. Sets 1 and 2
            // together cover the same 41 fields as set 0, with no overlap.
            SqlDBMapping[2] = new DBMappingCollection();

            SqlDBMapping[2].Add(new SqlDBMapping("@Code", "Code", SqlDbType.NVarChar, 256));
            SqlDBMapping[2].Add(new SqlDBMapping("@TableCode", "TableCode", SqlDbType.NVarChar, 256));
            // The Oracle mappings use System.Data.OracleClient types. Set 0 matches the SQL set 0
            // entry for entry: Int becomes OracleType.Int32(4), and NVarChar and Char keep their
            // kind and size.
            OracleDBMapping[0] = new DBMappingCollection();

            // AllowChangeWidth, a Bit in the SQL block, becomes a one-character OracleType.Char
            // here, as do the other 16 flag fields in this set.
            OracleDBMapping[0].Add(new OracleDBMapping("AllowChangeWidth", "AllowChangeWidth", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("AllowEdit", "AllowEdit", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("AllowNull", "AllowNull", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("AllowSearch", "AllowSearch", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("AllowSort", "AllowSort", System.Data.OracleClient.OracleType.Char, 1));
            // Code keeps its SQL width of 256 under OracleType.NVarChar, so a value that fits one
            // provider's mapping fits the other's.
            OracleDBMapping[0].Add(new OracleDBMapping("Code", "Code", System.Data.OracleClient.OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new OracleDBMapping("ColFreeHeight", "ColFreeHeight", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("ColFreeTop", "ColFreeTop", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("ColFreeWidth", "ColFreeWidth", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("Comment", "Comment", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("DataType", "DataType", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("DataTypeCS", "DataTypeCS", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("DataTypePre", "DataTypePre", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("EditType", "EditType", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("EditTypePre", "EditTypePre", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("FieldShortName", "FieldShortName", System.Data.OracleClient.OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new OracleDBMapping("GridWidth", "GridWidth", System.Data.OracleClient.OracleType.Int32, 4));
            OracleDBMapping[0].Add(new OracleDBMapping("HasEvent", "HasEvent", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("InitInfo", "InitInfo", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("InitType", "InitType", System.Data.OracleClient.OracleType.Int32, 4));
            OracleDBMapping[0].Add(new OracleDBMapping("LabelAlign", "LabelAlign", System.Data.OracleClient.OracleType.Char, 2));
            OracleDBMapping[0].Add(new OracleDBMapping("Len", "Len", System.Data.OracleClient.OracleType.Int32, 4));
            OracleDBMapping[0].Add(new OracleDBMapping("LenEx", "LenEx", System.Data.OracleClient.OracleType.Int32, 4));
            OracleDBMapping[0].Add(new OracleDBMapping("LineNumber", "LineNumber", System.Data.OracleClient.OracleType.Int32, 4));
            OracleDBMapping[0].Add(new OracleDBMapping("MaxID", "MaxID", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("MultiLine", "MultiLine", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("MultiSelect", "MultiSelect", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("Name", "Name", System.Data.OracleClient.OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new OracleDBMapping("PKFlag", "PKFlag", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("RegExp", "RegExp", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("SerialNo", "SerialNo", System.Data.OracleClient.OracleType.Int32, 4));
            OracleDBMapping[0].Add(new OracleDBMapping("ShowDefault", "ShowDefault", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("ShowInClientFree", "ShowInClientFree", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("ShowInClientGrid", "ShowInClientGrid", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("ShowInFree", "ShowInFree", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("ShowInGrid", "ShowInGrid", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("ShowInWebFree", "ShowInWebFree", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("ShowInWebGrid", "ShowInWebGrid", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("TableCode", "TableCode", System.Data.OracleClient.OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new OracleDBMapping("UseRegExp", "UseRegExp", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("ValueAlign", "ValueAlign", System.Data.OracleClient.OracleType.Char, 2));

            // Oracle parameter names take a V_ prefix instead of @, and the second argument is
            // unchanged, so V_AllowEdit still binds to AllowEdit. The field list and order match
            // SQL set 1 exactly: 39 entries without Code and TableCode.
            OracleDBMapping[1] = new DBMappingCollection();

            OracleDBMapping[1].Add(new OracleDBMapping("V_AllowChangeWidth", "AllowChangeWidth", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_AllowEdit", "AllowEdit", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_AllowNull", "AllowNull", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_AllowSearch", "AllowSearch", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_AllowSort", "AllowSort", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ColFreeHeight", "ColFreeHeight", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ColFreeTop", "ColFreeTop", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ColFreeWidth", "ColFreeWidth", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Comment", "Comment", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_DataType", "DataType", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_DataTypeCS", "DataTypeCS", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_DataTypePre", "DataTypePre", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_EditType", "EditType", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_EditTypePre", "EditTypePre", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_FieldShortName", "FieldShortName", System.Data.OracleClient.OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_GridWidth", "GridWidth", System.Data.OracleClient.OracleType.Int32, 4));
            OracleDBMapping[1].Add(new OracleDBMapping("V_HasEvent", "HasEvent", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_InitInfo", "InitInfo", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_InitType", "InitType", System.Data.OracleClient.OracleType.Int32, 4));
            OracleDBMapping[1].Add(new OracleDBMapping("V_LabelAlign", "LabelAlign", System.Data.OracleClient.OracleType.Char, 2));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Len", "Len", System.Data.OracleClient.OracleType.Int32, 4));
            OracleDBMapping[1].Add(new OracleDBMapping("V_LenEx", "LenEx", System.Data.OracleClient.OracleType.Int32, 4));
            OracleDBMapping[1].Add(new OracleDBMapping("V_LineNumber", "LineNumber", System.Data.OracleClient.OracleType.Int32, 4));
            OracleDBMapping[1].Add(new OracleDBMapping("V_MaxID", "MaxID", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_MultiLine", "MultiLine", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_MultiSelect", "MultiSelect", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Name", "Name", System.Data.OracleClient.OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_PKFlag", "PKFlag", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_RegExp", "RegExp", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SerialNo", "SerialNo", System.Data.OracleClient.OracleType.Int32, 4));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ShowDefault", "ShowDefault", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ShowInClientFree", "ShowInClientFree", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ShowInClientGrid", "ShowInClientGrid", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ShowInFree", "ShowInFree", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ShowInGrid", "ShowInGrid", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ShowInWebFree", "ShowInWebFree", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ShowInWebGrid", "ShowInWebGrid", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UseRegExp", "UseRegExp", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ValueAlign", "ValueAlign", System.Data.OracleClient.OracleType.Char, 2));

            // As in the SQL block, Code and TableCode sit alone in set 2, here as V_Code and
            // V_TableCode.
            OracleDBMapping[2] = new DBMappingCollection();

            OracleDBMapping[2].Add(new OracleDBMapping("V_Code", "Code", System.Data.OracleClient.OracleType.NVarChar, 256));
            OracleDBMapping[2].Add(new OracleDBMapping("V_TableCode", "TableCode", System.Data.OracleClient.OracleType.NVarChar, 256));
            // The neutral set 0 uses the same 41 bare names. Bit maps to DbType.Boolean; NVarChar
            // and Char both map to DbType.String with their sizes kept; Int maps to DbType.Int32.
            DBMapping[0] = new DBMappingCollection();

            DBMapping[0].Add(new DBMapping("AllowChangeWidth", "AllowChangeWidth", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("AllowEdit", "AllowEdit", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("AllowNull", "AllowNull", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("AllowSearch", "AllowSearch", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("AllowSort", "AllowSort", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("Code", "Code", System.Data.DbType.String, 256));
            DBMapping[0].Add(new DBMapping("ColFreeHeight", "ColFreeHeight", System.Data.DbType.String, 128));
            DBMapping[0].Add(new DBMapping("ColFreeTop", "ColFreeTop", System.Data.DbType.String, 128));
            DBMapping[0].Add(new DBMapping("ColFreeWidth", "ColFreeWidth", System.Data.DbType.String, 128));
            DBMapping[0].Add(new DBMapping("Comment", "Comment", System.Data.DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("DataType", "DataType", System.Data.DbType.String, 128));
            DBMapping[0].Add(new DBMapping("DataTypeCS", "DataTypeCS", System.Data.DbType.String, 128));
            DBMapping[0].Add(new DBMapping("DataTypePre", "DataTypePre", System.Data.DbType.String, 128));
            DBMapping[0].Add(new DBMapping("EditType", "EditType", System.Data.DbType.String, 128));
            DBMapping[0].Add(new DBMapping("EditTypePre", "EditTypePre", System.Data.DbType.String, 128));
            DBMapping[0].Add(new DBMapping("FieldShortName", "FieldShortName", System.Data.DbType.String, 256));
            DBMapping[0].Add(new DBMapping("GridWidth", "GridWidth", System.Data.DbType.Int32, 4));
            DBMapping[0].Add(new DBMapping("HasEvent", "HasEvent", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("InitInfo", "InitInfo", System.Data.DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("InitType", "InitType", System.Data.DbType.Int32, 4));
            DBMapping[0].Add(new DBMapping("LabelAlign", "LabelAlign", System.Data.DbType.String, 2));
            DBMapping[0].Add(new DBMapping("Len", "Len", System.Data.DbType.Int32, 4));
            DBMapping[0].Add(new DBMapping("LenEx", "LenEx", System.Data.DbType.Int32, 4));
            DBMapping[0].Add(new DBMapping("LineNumber", "LineNumber", System.Data.DbType.Int32, 4));
            DBMapping[0].Add(new DBMapping("MaxID", "MaxID", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("MultiLine", "MultiLine", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("MultiSelect", "MultiSelect", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("Name", "Name", System.Data.DbType.String, 256));
            DBMapping[0].Add(new DBMapping("PKFlag", "PKFlag", System.Data.DbType.String, 1));
            DBMapping[0].Add(new DBMapping("RegExp", "RegExp", System.Data.DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("SerialNo", "SerialNo", System.Data.DbType.Int32, 4));
            DBMapping[0].Add(new DBMapping("ShowDefault", "ShowDefault", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("ShowInClientFree", "ShowInClientFree", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("ShowInClientGrid", "ShowInClientGrid", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("ShowInFree", "ShowInFree", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("ShowInGrid", "ShowInGrid", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("ShowInWebFree", "ShowInWebFree", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("ShowInWebGrid", "ShowInWebGrid", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("TableCode", "TableCode", System.Data.DbType.String, 256));
            DBMapping[0].Add(new DBMapping("UseRegExp", "UseRegExp", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("ValueAlign", "ValueAlign", System.Data.DbType.String, 2));

            // Unlike SQL and Oracle set 1, these parameter names carry no prefix, so each entry
            // reads like its set 0 counterpart. Only the absence of Code and TableCode sets the
            // two lists apart.
            DBMapping[1] = new DBMappingCollection();

            DBMapping[1].Add(new DBMapping("AllowChangeWidth", "AllowChangeWidth", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("AllowEdit", "AllowEdit", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("AllowNull", "AllowNull", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("AllowSearch", "AllowSearch", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("AllowSort", "AllowSort", System.Data.DbType.Boolean, 1));
            // ColFreeHeight follows AllowSort directly here for the same reason as in SQL set 1:
            // Code now lives in set 2.
            DBMapping[1].Add(new DBMapping("ColFreeHeight", "ColFreeHeight", System.Data.DbType.String, 128));
            DBMapping[1].Add(new DBMapping("ColFreeTop", "ColFreeTop", System.Data.DbType.String, 128));
            DBMapping[1].Add(new DBMapping("ColFreeWidth", "ColFreeWidth", System.Data.DbType.String, 128));
            DBMapping[1].Add(new DBMapping("Comment", "Comment", System.Data.DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("DataType", "DataType", System.Data.DbType.String, 128));
            DBMapping[1].Add(new DBMapping("DataTypeCS", "DataTypeCS", System.Data.DbType.String, 128));
            DBMapping[1].Add(new DBMapping("DataTypePre", "DataTypePre", System.Data.DbType.String, 128));
            DBMapping[1].Add(new DBMapping("EditType", "EditType", System.Data.DbType.String, 128));
            DBMapping[1].Add(new DBMapping("EditTypePre", "EditTypePre", System.Data.DbType.String, 128));
            DBMapping[1].Add(new DBMapping("FieldShortName", "FieldShortName", System.Data.DbType.String, 256));
            DBMapping[1].Add(new DBMapping("GridWidth", "GridWidth", System.Data.DbType.Int32, 4));
            DBMapping[1].Add(new DBMapping("HasEvent", "HasEvent", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("InitInfo", "InitInfo", System.Data.DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("InitType", "InitType", System.Data.DbType.Int32, 4));
            DBMapping[1].Add(new DBMapping("LabelAlign", "LabelAlign", System.Data.DbType.String, 2));
            DBMapping[1].Add(new DBMapping("Len", "Len", System.Data.DbType.Int32, 4));
            DBMapping[1].Add(new DBMapping("LenEx", "LenEx", System.Data.DbType.Int32, 4));
            DBMapping[1].Add(new DBMapping("LineNumber", "LineNumber", System.Data.DbType.Int32, 4));
            DBMapping[1].Add(new DBMapping("MaxID", "MaxID", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("MultiLine", "MultiLine", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("MultiSelect", "MultiSelect", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("Name", "Name", System.Data.DbType.String, 256));
            DBMapping[1].Add(new DBMapping("PKFlag", "PKFlag", System.Data.DbType.String, 1));
            DBMapping[1].Add(new DBMapping("RegExp", "RegExp", System.Data.DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("SerialNo", "SerialNo", System.Data.DbType.Int32, 4));
            DBMapping[1].Add(new DBMapping("ShowDefault", "ShowDefault", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("ShowInClientFree", "ShowInClientFree", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("ShowInClientGrid", "ShowInClientGrid", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("ShowInFree", "ShowInFree", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("ShowInGrid", "ShowInGrid", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("ShowInWebFree", "ShowInWebFree", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("ShowInWebGrid", "ShowInWebGrid", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("UseRegExp", "UseRegExp", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("ValueAlign", "ValueAlign", System.Data.DbType.String, 2));

            // Set 2 again holds only Code and TableCode, unprefixed, matching the SQL and Oracle
            // set 2 field for field and size for size.
            DBMapping[2] = new DBMappingCollection();

            // Both key-set entries are DbType.String(256), the neutral form of NVarChar(256) used
            // for them in the other two blocks.
            DBMapping[2].Add(new DBMapping("Code", "Code", System.Data.DbType.String, 256));
            DBMapping[2].Add(new DBMapping("TableCode", "TableCode", System.Data.DbType.String, 256));
        }
        #region 属性与方法 
        /// <summary>
        /// Builds a fresh entity that holds only the given ID and passes it to GetAppColumnsEntity,
        /// which works on that same instance. The object returned is that instance, so the caller
        /// always gets a non-null entity; this method makes no check on whether a row was found.
        /// </summary>
        public virtual AppColumnsEntity GetAppColumnsEntityByID(String entityID)
        {
            AppColumnsEntity item = new AppColumnsEntity();
            // The entity goes on with only EntityID set; every other property keeps whatever value
            // the AppColumnsEntity constructor gives it.
            item.EntityID = entityID;
            GetAppColumnsEntity(item);
            return item;
        }
        /// <summary>
        /// Works on item in place rather than returning a new object, so callers pass in the entity
        /// they want populated. IsAssignableFrom is called on conn's runtime type with
        /// OracleConnection as the argument, which is true when conn is an OracleConnection and
        /// false for other connection classes. dac and dac.conn must be non-null before this or any
        /// sibling method runs, or the GetType call throws.
        /// </summary>
        public virtual void GetAppColumnsEntity(AppColumnsEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // Oracle procedures live in the PKG_APPCOLUMNS package, so the name is qualified
                // with it; GETS_APPCOLUMNS is the single-row read.
                this.GetByKey("PKG_APPCOLUMNS.GETS_APPCOLUMNS", item);
            }
            else
            {
                // Any connection that is not an OracleConnection reaches this branch, so every
                // non-Oracle database must provide a procedure named GetAppColumnsEntity.
                this.GetByKey("GetAppColumnsEntity", item);
            }
        }
        /// <summary>
        /// Same shape as GetAppColumnsEntityByID: wraps the ID in a new entity so the entity-based
        /// remove can take it. The entity is dropped afterwards and nothing is returned.
        /// </summary>
        public virtual void RemoveEntityByID(String entityID)
        {
            AppColumnsEntity item = new AppColumnsEntity();
            item.EntityID = entityID;
            RemoveAppColumnsEntity(item);
        }
        /// <summary>
        /// Deletes through RemoveByKey, using PKG_APPCOLUMNS.DEL_APPCOLUMNS on Oracle and
        /// DeleteAppColumnsEntity otherwise. The entity is the only data passed, so whatever
        /// identifies the row has to be set on it.
        /// </summary>
        public virtual void RemoveAppColumnsEntity(AppColumnsEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // The package procedure uses DEL where the plain name uses Delete, so the two
                // names cannot be derived from each other.
                this.RemoveByKey("PKG_APPCOLUMNS.DEL_APPCOLUMNS", item);
            }
            else
            {
                this.RemoveByKey("DeleteAppColumnsEntity", item);
            }
        }
        /// <summary>
        /// Inserts through InsertEntity rather than a ByKey helper, passing the whole entity.
        /// Oracle uses PKG_APPCOLUMNS.INS_APPCOLUMNS; other connections use InsertAppColumnsEntity.
        /// </summary>
        public virtual void InsertAppColumnsEntity(AppColumnsEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                this.InsertEntity("PKG_APPCOLUMNS.INS_APPCOLUMNS", item);
            }
            else
            {
                this.InsertEntity("InsertAppColumnsEntity", item);
            }
        }
        /// <summary>
        /// Writes the entity back through UpdateByKey, with UPD_APPCOLUMNS in the package on Oracle
        /// and UpdateAppColumnsEntity otherwise. Only the entity is passed, so both the row's
        /// identifying values and the new values come from it.
        /// </summary>
        public virtual void UpdateAppColumnsEntity(AppColumnsEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                this.UpdateByKey("PKG_APPCOLUMNS.UPD_APPCOLUMNS", item);
            }
            else
            {
                this.UpdateByKey("UpdateAppColumnsEntity", item);
            }
        }

        /// <summary>
        /// Lists rows through GetAllBySP, with the filter values in args passed on unchanged. The
        /// provider check matches the other methods, so the same connection always picks the same
        /// family of procedure names.
        /// </summary>
        public virtual System.Collections.Generic.List<AppColumnsEntity> GetAppColumnsCollection(System.Collections.Generic.Dictionary<String, Object> args)
        {
            // A blank entity: none of its properties are set before it is handed to GetAllBySP
            // with args.
            AppColumnsEntity item = new  AppColumnsEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // Casting through object lets the compiler accept the conversion whatever
                // GetAllBySP's declared return type is. At run time the cast succeeds only if the
                // returned object is a List<AppColumnsEntity>, passes a null result through as
                // null, and otherwise throws InvalidCastException.
                return (System.Collections.Generic.List<AppColumnsEntity>)(object)this.GetAllBySP("PKG_APPCOLUMNS.GETM_APPCOLUMNS", item, args);
            }
            else
            {
                // Same cast as the Oracle branch; only the procedure name differs,
                // GetAppColumnsCollection here against PKG_APPCOLUMNS.GETM_APPCOLUMNS there.
                return (System.Collections.Generic.List<AppColumnsEntity>)(object)this.GetAllBySP("GetAppColumnsCollection", item, args);
            }
        }
        #endregion
    }
}
