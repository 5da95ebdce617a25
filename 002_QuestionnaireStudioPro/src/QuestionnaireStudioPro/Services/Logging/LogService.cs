namespace QuestionnaireStudioPro.Services.Logging
{
    /// <summary>
    /// Log service bound to the application database.
    /// </summary>
    public class LogService
    {
        private readonly string _connectionString;

        public LogService(string connectionString)
        {
            _connectionString = connectionString;
        }
    }
}
