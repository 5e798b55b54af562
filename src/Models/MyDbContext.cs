/*
 * Maps the four-level entity hierarchy and MyEntity for Entity Framework; every controller queries
 * through a new instance built by CtxHelper.
 */
namespace WebApiOdataDefault.Models
{
    using System.Data.Entity;

    public class MyDbContext : DbContext
    {
        public MyDbContext()
            : base("Data Source=localhost\\MES; Initial Catalog=TestDb; Integrated Security=True; MultipleActiveResultSets=True;")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder
                .Entity<Base>();

            modelBuilder
                .Entity<Derived>();

            modelBuilder
                .Entity<DerivedDerived>();

            modelBuilder
                .Entity<DerivedDerivedDerived>();

            // Makes ForwardNav mandatory, so each MyEntity needs a Base, and pairs it with BackNav
            // as one foreign-key relationship.
            modelBuilder
                .Entity<MyEntity>()
                .HasRequired(x => x.ForwardNav)
                .WithMany(x=>x.BackNav);

            base.OnModelCreating(modelBuilder);
        }
    }
}
