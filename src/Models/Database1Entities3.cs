/*
 * EF Core context that maps admins, members and products to SQLite tables, each keyed by its name
 * column, so saving a second row with an existing name fails.
 */
using System.Configuration;
using Microsoft.EntityFrameworkCore;

namespace myAppliances.Models
{
    public class Database1Entities3 : DbContext
    {
        public DbSet<Admin> Admins { get; set; }
        public DbSet<Member> Members { get; set; }
        public DbSet<Product> Products { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder options)
        {
            // A missing Database1Entities3 entry in config gives null here, which then throws.
            options.UseSqlite(ConfigurationManager.ConnectionStrings["Database1Entities3"].ConnectionString);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Admin>().HasKey(x => x.UserName);
            modelBuilder.Entity<Member>().HasKey(x => x.UserName);
            modelBuilder.Entity<Product>().HasKey(x => x.ProductName);
        }
    }
}
