using System;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// One row of the application log table.
    /// </summary>
    public class LogEntry
    {
        public int Id { get; set; }

        public DateTime Date { get; set; }

        public LogEventType Type { get; set; }

        public string UserId { get; set; }

        public string Message { get; set; }
    }
}
