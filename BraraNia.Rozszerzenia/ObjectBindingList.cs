using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Infra.Formy
{
    /// <summary>A binding list of objects, filled from a sequence, for binding to a grid.</summary>
    public class ObjectBindingList<T> : BindingList<T>
    {
        public ObjectBindingList(IEnumerable<T> obiekty) : base(obiekty.ToList())
        {
        }
    }
}
