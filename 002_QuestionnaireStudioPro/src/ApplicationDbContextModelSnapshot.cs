/*
 * Declares the Entity Framework Core model snapshot, whose BuildModel adds nothing, so the
 * recorded model contains no entities.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;

internal sealed partial class ApplicationDbContextModelSnapshot : ModelSnapshot
{
    public ApplicationDbContextModelSnapshot()
    {
    }

    protected override void BuildModel(ModelBuilder modelBuilder)
    {
    }
}
