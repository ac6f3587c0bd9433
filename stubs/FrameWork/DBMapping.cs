// Stands in for the maker's framework (BelriFen.FrameWork), which can't be had: a small working
// replacement with only the members that src calls.
namespace BelriFen.FrameWork.DAService
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OracleClient;

    /// <summary>
    /// One mapping line: a result column or procedure parameter (Column) and the entity property
    /// that it reads or fills (Property).
    /// </summary>
    public class DBMapping
    {
        /// <summary>Slot indexes: result columns, procedure parameters, key parameters.</summary>
        public enum E_DBMAPPING { DBMAPPING_TABLE = 0, DBMAPPING_PARAM = 1, DBMAPPING_KEY = 2 }

        public readonly string Column;
        public readonly string Property;

        public DBMapping(string column, string property, DbType type, int size)
            : this(column, property)
        {
        }

        protected DBMapping(string column, string property)
        {
            Column = column;
            Property = property;
        }
    }

    public class SqlDBMapping : DBMapping
    {
        public SqlDBMapping(string column, string property, SqlDbType type, int size)
            : base(column, property)
        {
        }
    }

    public class OracleDBMapping : DBMapping
    {
        public OracleDBMapping(string column, string property, OracleType type, int size)
            : base(column, property)
        {
        }

        public OracleDBMapping(string column, string property, OracleType type, int precision, int scale)
            : base(column, property)
        {
        }
    }

    public class DBMappingCollection : List<DBMapping>
    {
    }

    // The types below only name the three mapping slots: 0 result columns -> properties,
    // 1 insert/update parameters, 2 key parameters.
    public static class DBCmdType { public const int Select = 0, Insert = 1, Delete = 2; }
    public enum SqlEnums { sqlSelect = 0, sqlInsert = 1, sqlDelete = 2 }
    public enum SQLStr { Insert = 0, Update = 1, Delete = 2 }
    public enum EnumDBMappingType { Select = 0, Insert = 1, Delete = 2 }
    public enum DBCommonType { InsertType = 0, UpdateType = 1, KeyType = 2 }
    public enum EnumSPType { Insert = 0, Update = 1, Remove = 2 }
    public static class Enums { public enum InitMappingType { GetEntity = 0, RemoveEntity = 1, InsertEntity = 2 } }
    public enum DBAccessMode { DBMapping = 0, Parameter = 1, Key = 2 }
    public enum SqlCommandType { GetEntity = 0, InsertEntity = 1, RemoveEntity = 2 }
    public enum SQLMappingIndex { MAP_SELECT_INDEX = 0, MAP_SP_PARAMS_INDEX = 1, MAP_SP_PARAM_INDEX = 2 }
    public enum Operator { Insert = 0, Update = 1, Delete = 2 }
    public enum DBMappingType { ColumnToProperty = 0, PropertyToParameter = 1, IDColumnToParameter = 2 }
    public enum EnumDatabaseAction { Insert = 0, Update = 1, GetByKeys = 2 }
    public enum DataAccessSource { SQL = 0, Oracle = 0, SQLInsert = 1, OracleInsert = 1, SQLGetByKey = 2, OracleGetByKey = 2 }
    public enum Scope { Insert = 0, Update = 1, Delete = 2 }
}
