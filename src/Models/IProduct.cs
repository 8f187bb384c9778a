/*
 * Product service contract, which Ninject binds to Product for AdminController.
 */
namespace myAppliances.Models
{
    public interface IProduct
    {
        void AddProduct(Product P);
    }
}
