/*
 * Gives Entity Framework Core access to a SQLite file, with one table set per model type. The
 * first context built in the process makes sure the schema exists, and a static flag makes every
 * later context skip that step.
 */
using Calvonia.Authority.Core.Model;
using Microsoft.EntityFrameworkCore;

namespace Calvonia.Authority.Core.DAL
{
    /// <summary>
    /// The database: the file authority.db in the working directory, created on first use.
    /// </summary>
    public class AuthorityContext : DbContext
    {
        public DbSet<User> Users { get; set; }
        public DbSet<Role> Roles { get; set; }
        public DbSet<Function> Functions { get; set; }

        private static bool created;

        public AuthorityContext()
        {
            if (created)
                return;
            // Creates the database and its tables only when the database is missing; an existing
            // database is left unchanged.
            Database.EnsureCreated();
            created = true;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite("Data Source=authority.db");
        }
    }
}
