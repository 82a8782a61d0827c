/*
 * Opens the database named by the config connection string transactionsEntities and exposes
 * Authors and Songs as sets to query.
 */
namespace SQlitetransactions.Model
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public class transactionsEntities : DbContext
    {
        public transactionsEntities()
            : base("name=transactionsEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Runs only when a model would be built from these classes; throwing makes the context
            // rely on the model that the connection string supplies.
            throw new UnintentionalCodeFirstException();
        }
        private DbSet<Authors> _Authors;
        public DbSet<Authors> Authors { get => _Authors;
            set => _Authors = value; }
        private DbSet<Songs> _Songs;
        public DbSet<Songs> Songs { get => _Songs;
            set => _Songs = value; }
    }
}
