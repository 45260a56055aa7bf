/*
 * A component owns a list of key and value parameters that starts empty, so it is not null unless
 * reassigned.
 */
using System.Collections.Generic;

namespace Ac.Products
{
    public class Component
    {
        public IList<Parameter> Parameters { get; set; } = new List<Parameter>();
    }

    public class Parameter
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
