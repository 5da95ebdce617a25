using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    public partial class addCascadeDeletingForUserTaskRolesAndUserTasks : Migration
    {
    }
}
