// Stands in for the maker's framework (BelriFen.FrameWork), which can't be had: a small working
// replacement with only the members that src calls, handing on to MariaDB through MySqlConnector.
namespace BelriFen.FrameWork.DAService
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using MySqlConnector;

    /// <summary>
    /// The base of every DBOBase. Each call runs the named stored procedure. Its parameters are
    /// bound by name (without the "@" or "V_" prefix) from the entity through a mapping slot
    /// (1: insert/update values, 2: key), from the args dictionary and from the ref dictionary;
    /// a parameter that none of them gives is sent as NULL. Result rows are mapped onto entities
    /// through slot 0; output parameters go back into the ref dictionary or onto the entity, so a
    /// key that the database generates reaches the entity.
    /// </summary>
    public class DBO
    {
        private static readonly ConcurrentDictionary<string, KeyValuePair<string, ParameterDirection>[]> Procedures =
            new ConcurrentDictionary<string, KeyValuePair<string, ParameterDirection>[]>();

        protected DataAccess dac;

        public DBMappingCollection[] DBMapping = new DBMappingCollection[3];
        public DBMappingCollection[] SqlDBMapping = new DBMappingCollection[3];
        public DBMappingCollection[] OracleDBMapping = new DBMappingCollection[3];

        public void GetByKey(string spName, object entity)
        {
            Fill(Run(spName, entity, Key(entity), null, null), entity);
        }

        public void RemoveByKey(string spName, object entity)
        {
            Run(spName, entity, Key(entity), null, null);
        }

        public void InsertEntity(string spName, object entity)
        {
            InsertEntity(spName, entity, null, null);
        }

        public void InsertEntity(string spName, object entity, object unused, Dictionary<string, object> args)
        {
            Run(spName, entity, Values(entity, Slot(1)).Concat(Key(entity)), args, null);
        }

        public void UpdateByKey(string spName, object entity)
        {
            Run(spName, entity, Values(entity, Slot(1)).Concat(Key(entity)), null, null);
        }

        public void GetByField(string spName, object entity)
        {
            Fill(Run(spName, entity, Fields(entity), null, null), entity);
        }

        public void UpdateByField(string spName, object entity)
        {
            Run(spName, entity, Fields(entity), null, null);
        }

        public void RemoveByField(string spName, object entity)
        {
            Run(spName, entity, Fields(entity), null, null);
        }

        public List<T> GetAllBySP<T>(string spName, T entity)
        {
            return GetAllBySP(spName, entity, null);
        }

        public List<T> GetAllBySP<T>(string spName, T entity, Dictionary<string, object> args)
        {
            Dictionary<string, object> outArgs = null;
            return GetAllBySP(spName, entity, args, ref outArgs);
        }

        public List<T> GetAllBySP<T>(string spName, T entity, Dictionary<string, object> args, ref Dictionary<string, object> outArgs)
        {
            return Run(spName, entity, Enumerable.Empty<KeyValuePair<string, object>>(), args, outArgs)
                .Select(row => { T item = (T)Activator.CreateInstance(entity.GetType()); Fill(new[] { row }, item); return item; })
                .ToList();
        }

        public TList GetAllBySP<TList, T>(string spName, T entity, Dictionary<string, object> args) where TList : List<T>, new()
        {
            TList list = new TList();
            list.AddRange(GetAllBySP(spName, entity, args));
            return list;
        }

        private IEnumerable<DBMapping> Slot(int index)
        {
            return SqlDBMapping[index] ?? Enumerable.Empty<DBMapping>();
        }

        private static object Get(object entity, string property)
        {
            PropertyInfo info = entity.GetType().GetProperty(property);
            return info == null ? null : info.GetValue(entity, null);
        }

        private static IEnumerable<KeyValuePair<string, object>> Values(object entity, IEnumerable<DBMapping> slot)
        {
            return slot.Select(m => new KeyValuePair<string, object>(m.Column, Get(entity, m.Property)));
        }

        private IEnumerable<KeyValuePair<string, object>> Key(object entity)
        {
            return Values(entity, Slot(2));
        }

        private IEnumerable<KeyValuePair<string, object>> Fields(object entity)
        {
            return Values(entity, Slot(1)).Concat(Key(entity))
                .Concat(entity.GetType().GetProperties().Select(p => new KeyValuePair<string, object>(p.Name, p.GetValue(entity, null))));
        }

        private static string Bare(string name)
        {
            return name.StartsWith("@") ? name.Substring(1) : name.StartsWith("V_") ? name.Substring(2) : name;
        }

        /// <summary>
        /// Runs the procedure on dac's connection, inside dac's scope when one is open, and
        /// returns its rows as column -> value dictionaries.
        /// </summary>
        private List<Dictionary<string, object>> Run(string spName, object entity, IEnumerable<KeyValuePair<string, object>> values,
            Dictionary<string, object> args, Dictionary<string, object> outArgs)
        {
            Dictionary<string, object> given = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var pair in (outArgs ?? given).Concat(args ?? given).Concat(values))
            {
                if (!given.ContainsKey(Bare(pair.Key)))
                {
                    given[Bare(pair.Key)] = pair.Value;
                }
            }

            MySqlTransaction transaction = dac.Scope == null ? null : dac.Scope.Transaction;
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            using (MySqlCommand command = new MySqlCommand(spName, dac.Open(), transaction))
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                foreach (var param in Parameters(command.Connection, transaction, spName))
                {
                    object value;
                    given.TryGetValue(param.Key, out value);
                    command.Parameters.Add(new MySqlParameter(param.Key, value ?? DBNull.Value) { Direction = param.Value });
                }

                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    do
                    {
                        while (reader.Read())
                        {
                            Dictionary<string, object> row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                row[reader.GetName(i)] = reader.GetValue(i);
                            }
                            rows.Add(row);
                        }
                    }
                    while (reader.NextResult());
                }

                foreach (MySqlParameter param in command.Parameters)
                {
                    if (param.Direction == ParameterDirection.Input)
                    {
                        continue;
                    }
                    string outKey = outArgs == null ? null : outArgs.Keys.FirstOrDefault(k => string.Equals(Bare(k), param.ParameterName, StringComparison.OrdinalIgnoreCase));
                    if (outKey != null)
                    {
                        outArgs[outKey] = param.Value;
                    }
                    else
                    {
                        Fill(new[] { new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) { { param.ParameterName, param.Value } } }, entity,
                            SqlDBMapping.Where(slot => slot != null).SelectMany(slot => slot).Select(m => new DBMapping(Bare(m.Column), m.Property, DbType.Object, 0)));
                    }
                }
            }
            finally
            {
                if (transaction == null)
                {
                    dac.conn.Close();
                }
            }
            return rows;
        }

        /// <summary>The procedure's parameters in order, with their direction, read once from the server.</summary>
        private static KeyValuePair<string, ParameterDirection>[] Parameters(MySqlConnection conn, MySqlTransaction transaction, string spName)
        {
            return Procedures.GetOrAdd(conn.Database + "." + spName, key =>
            {
                using (MySqlCommand command = new MySqlCommand(
                    "SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() " +
                    "AND SPECIFIC_NAME = @name AND ROUTINE_TYPE = 'PROCEDURE' AND PARAMETER_MODE IS NOT NULL ORDER BY ORDINAL_POSITION", conn, transaction))
                {
                    command.Parameters.AddWithValue("@name", spName);
                    List<KeyValuePair<string, ParameterDirection>> list = new List<KeyValuePair<string, ParameterDirection>>();
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string mode = reader.GetString(1);
                            list.Add(new KeyValuePair<string, ParameterDirection>(reader.GetString(0),
                                mode == "OUT" ? ParameterDirection.Output : mode == "INOUT" ? ParameterDirection.InputOutput : ParameterDirection.Input));
                        }
                    }
                    return list.ToArray();
                }
            });
        }

        private void Fill(IEnumerable<Dictionary<string, object>> rows, object entity)
        {
            Fill(rows.Take(1), entity, Slot(0));
        }

        /// <summary>Sets each mapped property from its column in the row, converted to the property's type.</summary>
        private static void Fill(IEnumerable<Dictionary<string, object>> rows, object entity, IEnumerable<DBMapping> slot)
        {
            foreach (var row in rows)
            {
                foreach (DBMapping m in slot)
                {
                    object value;
                    PropertyInfo info = entity.GetType().GetProperty(m.Property);
                    if (info == null || !row.TryGetValue(m.Column, out value))
                    {
                        continue;
                    }
                    Type type = Nullable.GetUnderlyingType(info.PropertyType) ?? info.PropertyType;
                    info.SetValue(entity, value == null || value is DBNull ? null
                        : type == typeof(Guid) ? new Guid(value.ToString())
                        : type.IsInstanceOfType(value) ? value
                        : Convert.ChangeType(value, type), null);
                }
            }
        }
    }
}
