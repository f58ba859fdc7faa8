/*
 * Defines the Entity Framework context over a SQL Server Compact file in the application's data
 * directory. While the model is built, it sets an initializer that migrates the database to the
 * latest version and keeps class names as table names. It also finds every concrete subclass of
 * Entity in that class's assembly by reflection and registers each one.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Linq;
using System.Reflection;
using PelnoRio.Entities;

public class PelnoRioDataContext : DbContext
{
    /// <summary>
    /// At runtime, |DataDirectory| becomes the application's data folder, so the file resolves to
    /// Data\PelnoRioDB.sdf beneath it.
    /// </summary>
    public PelnoRioDataContext() : base(@"Data Source=|DataDirectory|\Data\PelnoRioDB.sdf")
    {
    }

    protected override void OnModelCreating(DbModelBuilder modelBuilder)
    {
        Database.SetInitializer(new MigrateDatabaseToLatestVersion<PelnoRioDataContext, Configuration>());
        // Without removing this convention, an entity class would map to a pluralized table name.
        modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
        this.ConfigureModel(modelBuilder);
        this.Configuration.LazyLoadingEnabled = true;
        base.OnModelCreating(modelBuilder);
    } 

    private void ConfigureModel(DbModelBuilder modelBuilder) 
    { 
        // Entity<T> is generic, so it is looked up once by name and closed over each type found
        // below.
        var entityBuilderMethod = typeof(DbModelBuilder).GetMethod("Entity"); 
        var domainEntityTypes = Assembly.GetAssembly(typeof(PelnoRio.Entities.Entity))
                                        .GetTypes()
                                        .Where(x => x.IsSubclassOf(typeof(PelnoRio.Entities.Entity)) &&
                                            !x.IsAbstract); 
        foreach(var domainEntityType in domainEntityTypes) 
        {
            try
            {
                // Same as calling modelBuilder.Entity<T>() for that type. If the call throws, that
                // type is left out of the model and the loop moves on.
                entityBuilderMethod.MakeGenericMethod(domainEntityType) 
                                    .Invoke(modelBuilder, new object[0]);
            }
            catch { }
        }
    }
}
