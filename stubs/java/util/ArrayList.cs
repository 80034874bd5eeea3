// Stand-in for java.util.ArrayList (Java class library), handing on to System.Collections.Generic.List.
namespace java.util
{
    [System.Serializable]
    public class ArrayList : AbstractList, global::java.io.Serializable.__Interface
    {
        internal System.Collections.Generic.List<object> items;

        public ArrayList() { items = new System.Collections.Generic.List<object>(); }

        /// <summary>
        /// A null collection fails here with .NET's NullReferenceException from c.toArray(), where
        /// Java throws NullPointerException.
        /// </summary>
        public ArrayList(Collection c) { items = new System.Collections.Generic.List<object>(c.toArray()); }

        private void Check(int index)
        {
            if (index < 0 || index >= items.Count)
                throw new global::java.lang.IndexOutOfBoundsException("Index: " + index + ", Size: " + items.Count);
        }

        public override int size() => items.Count;
        public override bool isEmpty() => items.Count == 0;
        public override object get(int index) { Check(index); return items[index]; }

        public override object set(int index, object element)
        {
            Check(index);
            object old = items[index];
            items[index] = element;
            return old;
        }

        public override bool add(object o)
        {
            modCount++;
            items.Add(o);
            return true;
        }

        public override void add(int index, object element)
        {
            if (index < 0 || index > items.Count)
                throw new global::java.lang.IndexOutOfBoundsException("Index: " + index + ", Size: " + items.Count);
            modCount++;
            items.Insert(index, element);
        }

        public override object remove(int index)
        {
            Check(index);
            modCount++;
            object old = items[index];
            items.RemoveAt(index);
            return old;
        }

        public override bool remove(object o)
        {
            int i = indexOf(o);
            if (i < 0) return false;
            remove(i);
            return true;
        }

        public override bool addAll(Collection c)
        {
            object[] a = c.toArray();
            modCount++;
            items.AddRange(a);
            return a.Length != 0;
        }

        public override void clear()
        {
            modCount++;
            items.Clear();
        }

        public override object[] toArray() => items.ToArray();
    }
}
