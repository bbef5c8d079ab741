// Stand-in for the Ac framework's Ac.Products.Component: a product component with its parameters.
using System.Collections.Generic;

namespace Ac.Products
{
    public class Component
    {
        public List<Parameter> Parameters { get; set; } = new List<Parameter>();
    }
}
