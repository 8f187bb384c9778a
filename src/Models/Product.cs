/*
 * Product entity keyed by ProductName; AddProduct saves the given product through a new context
 * and fails if that name is already stored.
 */
namespace myAppliances.Models
{
    public class Product : IProduct
    {
        public string ProductName { get; set; }

        public void AddProduct(Product P)
        {
            Database1Entities3 entity = new Database1Entities3();
            entity.Products.Add(P);
            entity.SaveChanges();
        }
    }
}
