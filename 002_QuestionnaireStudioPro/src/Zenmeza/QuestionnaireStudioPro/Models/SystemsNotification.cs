using System;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// A notification shown inside the application to its sender, its recipient or both.
    /// </summary>
    public class SystemsNotification
    {
        public int Id { get; set; }

        public string Subject { get; set; }

        public string Body { get; set; }

        public string FromUserId { get; set; }

        public string ToUserId { get; set; }

        public int Type { get; set; }

        public bool ShowForToUser { get; set; }

        public bool ShowForFromUser { get; set; }

        public bool IsReaded { get; set; }

        public DateTime CreationDate { get; set; }

        public DateTime ExpirationDate { get; set; }
    }
}
