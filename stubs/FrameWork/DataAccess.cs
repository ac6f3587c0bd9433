// Stands in for the maker's framework (BelriFen.FrameWork), which can't be had: a small working
// replacement with only the members that src calls, handing on to MariaDB through MySqlConnector.
namespace BelriFen.FrameWork.DAService
{
    using System;
    using MySqlConnector;

    /// <summary>
    /// Owns the connection that every DBO and Service of one unit of work shares, and the scope
    /// open on it. The connection string is the setting OBRENIX_CONNECTION (environment), by
    /// default the local MariaDB.
    /// </summary>
    public class DataAccess : IDisposable
    {
        public const string DefaultConnectionString = "Server=127.0.0.1;Port=3306;Database=obrenix;User ID=obrenix;Password=obrenix";

        public MySqlConnection conn;

        public CommonScope Scope { get; internal set; }

        public DataAccess()
        {
            conn = new MySqlConnection(Environment.GetEnvironmentVariable("OBRENIX_CONNECTION") ?? DefaultConnectionString);
        }

        internal MySqlConnection Open()
        {
            if (conn.State != System.Data.ConnectionState.Open)
            {
                conn.Open();
            }
            return conn;
        }

        public void Dispose()
        {
            conn.Dispose();
        }
    }

    /// <summary>
    /// A unit of work: a real transaction on the DataAccess's connection. Complete() commits;
    /// Dispose() without Complete() rolls back. Both clear dac.Scope and hand the connection back
    /// to the pool.
    /// </summary>
    public class CommonScope : IDisposable
    {
        private readonly DataAccess dac;
        internal MySqlTransaction Transaction;

        public CommonScope(DataAccess dac)
        {
            this.dac = dac;
            Transaction = dac.Open().BeginTransaction();
            dac.Scope = this;
        }

        public void Complete()
        {
            if (Transaction != null)
            {
                Transaction.Commit();
                End();
            }
        }

        public void Dispose()
        {
            if (Transaction != null)
            {
                Transaction.Rollback();
                End();
            }
        }

        private void End()
        {
            Transaction.Dispose();
            Transaction = null;
            dac.conn.Close();
            if (dac.Scope == this)
            {
                dac.Scope = null;
            }
        }
    }

    /// <summary>The base of every Service: holds the DataAccess it works on.</summary>
    public class BusinessObject : IDisposable
    {
        protected DataAccess dac = new DataAccess();

        public void Dispose()
        {
            dac.Dispose();
        }
    }

    /// <summary>Marks a business service; it has no members.</summary>
    public interface IBusinessService
    {
    }
}
