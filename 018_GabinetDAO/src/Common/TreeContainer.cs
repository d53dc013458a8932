/*
 * A generic tree node: Parent holds a value of type T, and Items holds the child nodes, which the
 * constructor starts as an empty list so children can be added at once.
 */
using System.Collections.Generic;

namespace GabinetDAO.Common
{
    public class TreeContainer<T>
    {
        T _parent;
        public T Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
        private List<TreeContainer<T>> _items;
        public List<TreeContainer<T>> Items
        {
            get { return _items; }
            set { _items = value; }
        }
        public TreeContainer()
        {
            _items = new List<TreeContainer<T>>();
        }

    }
}
