using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace IxraVio.Common {
    public static class SqlHelper {
        /// <summary>
        /// Runs the text on a connection opened with the "IxraVio" connection string of the
        /// program's .config file; disposing the reader closes the connection.
        /// </summary>
        public static SqlDataReader ExecuteReader( String cmdText ) {
            SqlConnection connection = new SqlConnection( ConfigurationManager.ConnectionStrings["IxraVio"].ConnectionString );
            SqlCommand command = new SqlCommand( cmdText, connection );
            connection.Open();
            return command.ExecuteReader( CommandBehavior.CloseConnection );
        }
    }
}
