// Stand-in for the Ac framework's Ac.Products.Parameter: one key and value of a product component.
namespace Ac.Products
{
    public class Parameter
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
