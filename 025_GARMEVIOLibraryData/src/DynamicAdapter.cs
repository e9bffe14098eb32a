using System.Data;
using System.Data.SqlClient;
using GARMEVIO.Library.Data.StaticDataAdapter;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Library.Data
{
    /// <summary>
    /// This class looks up the data adapter registered for each table by its name and exposes Update methods that
    /// save the changes of a DataTable or of every table in a DataSet into the DB through that adapter.
    /// </summary>
    public class DynamicAdapter
    {
        readonly string _connectionString;
        readonly ILog _log;
        public DynamicAdapter(string connectionString, ILog log)
        {
            _connectionString = connectionString;
            _log = log;
        }

        public void Update(DataSet ds)
        {
            foreach (DataTable dtbl in ds.Tables)
            {
                Update(dtbl);
            }
        }

        public void Update(DataTable dt)
        {
            using (var conn = new SqlConnection(_connectionString))
            using (var adapter = GetAdapterForTable(dt))
            {
                if (adapter.InsertCommand != null)
                {
                    adapter.InsertCommand.Connection = conn;
                }
                if (adapter.UpdateCommand != null)
                {
                    adapter.UpdateCommand.Connection = conn;
                }
                if (adapter.DeleteCommand != null)
                {
                    adapter.DeleteCommand.Connection = conn;
                }
                adapter.Update(dt);
            }
        }

        private SqlDataAdapter GetAdapterForTable(DataTable dt)
        {
            try
            {
                return StaticDataAdapterFactory.GetAdapterForTable(dt.TableName);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                _log.Error("StaticDataAdapter unhandled table: " + dt.TableName + "." + ex.Message + " " + ex.StackTrace);
                throw;
            }
        }
    }
}
