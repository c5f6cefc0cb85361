using MySql.Data.MySqlClient;

namespace selvalin
{
    /// <summary>
    /// MySql.Data 8 dropped Parameters.Add(string, object), which the code calls throughout; this hands it on to AddWithValue.
    /// </summary>
    public static class MySqlParameterExtensions
    {
        public static MySqlParameter Add(this MySqlParameterCollection parameters, string name, object value)
        {
            return parameters.AddWithValue(name, value);
        }
    }
}
