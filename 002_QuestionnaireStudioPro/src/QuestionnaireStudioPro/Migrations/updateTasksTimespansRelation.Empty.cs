#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    public partial class updateTasksTimespansRelation : Migration
    {
    }
}
