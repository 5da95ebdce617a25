namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// A role a user task is given to.
    /// </summary>
    public class UserTaskRole
    {
        public int Id { get; set; }

        public int UserTaskId { get; set; }

        public virtual UserTask UserTask { get; set; }

        public string RoleId { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(RoleId))]
        public virtual ApplicationRole Role { get; set; }
    }
}
