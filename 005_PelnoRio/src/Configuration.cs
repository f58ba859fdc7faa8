using System.Data.Entity;
using System.Data.Entity.Migrations;

internal sealed class Configuration : DbMigrationsConfiguration<PelnoRioDataContext>
{
    public Configuration()
    {
        // Schema changes apply without explicit migration classes.
        AutomaticMigrationsEnabled = true;
        // Changes that drop columns or tables proceed and lose their data.
        AutomaticMigrationDataLossAllowed = true;
    }

    protected override void Seed(PelnoRioDataContext context)
    {

    }
}
