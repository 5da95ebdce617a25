/*
 * Declares an Entity Framework Core migration with an empty parameterless constructor.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuestionnaireStudioPro.Migrations
{
    public partial class addQSTimeSpansToUserTask : Migration
    {
        public addQSTimeSpansToUserTask()
        {
        }
    }
}
