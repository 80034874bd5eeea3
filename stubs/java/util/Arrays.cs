// Stand-in for java.util.Arrays (Java class library): list view of an array, byte-array equality, hashing, text and copying, and the stable sort the collections use.
namespace java.util
{
    public sealed class Arrays
    {
        private Arrays() { }

        /// <summary>A fixed-size list that writes through to the array.</summary>
        public static List asList(params object[] a)
        {
            if (a == null) throw new global::java.lang.NullPointerException();
            return new ArrayView(a);
        }

        public static bool equals(byte[] a, byte[] b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a == null || b == null || a.Length != b.Length) return false;
            for (int i = 0; i < a.Length; i++) if (a[i] != b[i]) return false;
            return true;
        }

        public static int hashCode(byte[] a)
        {
            if (a == null) return 0;
            int h = 1;
            foreach (byte b in a) h = unchecked(31 * h + (sbyte)b);
            return h;
        }

        public static int hashCode(object[] a)
        {
            if (a == null) return 0;
            int h = 1;
            foreach (object o in a) h = unchecked(31 * h + JavaHelper.Hash(o));
            return h;
        }

        public static string toString(byte[] a)
        {
            if (a == null) return "null";
            var sb = new System.Text.StringBuilder("[");
            for (int i = 0; i < a.Length; i++)
            {
                if (i > 0) sb.Append(", ");
                sb.Append((sbyte)a[i]);
            }
            return sb.Append(']').ToString();
        }

        /// <summary>
        /// A null original fails with .NET's NullReferenceException from original.Length, where
        /// Java throws NullPointerException.
        /// </summary>
        public static byte[] copyOf(byte[] original, int newLength)
        {
            if (newLength < 0) throw new global::java.lang.NegativeArraySizeException(newLength.ToString());
            byte[] r = new byte[newLength];
            System.Array.Copy(original, r, System.Math.Min(original.Length, newLength));
            return r;
        }

        /// <summary>Stable merge sort over a[from..to).</summary>
        internal static void StableSort(object[] a, int from, int to, Comparator c)
        {
            // Java sorts objects with TimSort, which may throw IllegalArgumentException when a
            // comparator breaks its contract; this merge sort makes no such check and just yields
            // some order.
            if (to - from < 2) return;
            object[] tmp = new object[to - from];
            Merge(a, tmp, from, to, c);
        }

        private static void Merge(object[] a, object[] tmp, int lo, int hi, Comparator c)
        {
            if (hi - lo < 2) return;
            if (hi - lo <= 7)
            {
                for (int i = lo + 1; i < hi; i++)
                {
                    object x = a[i];
                    int j = i - 1;
                    while (j >= lo && JavaHelper.Compare(c, a[j], x) > 0) { a[j + 1] = a[j]; j--; }
                    a[j + 1] = x;
                }
                return;
            }
            int mid = (lo + hi) >> 1;
            Merge(a, tmp, lo, mid, c);
            Merge(a, tmp, mid, hi, c);
            if (JavaHelper.Compare(c, a[mid - 1], a[mid]) <= 0) return;
            int p = lo, q = mid, k = 0;
            while (p < mid && q < hi) tmp[k++] = JavaHelper.Compare(c, a[q], a[p]) < 0 ? a[q++] : a[p++];
            while (p < mid) tmp[k++] = a[p++];
            while (q < hi) tmp[k++] = a[q++];
            System.Array.Copy(tmp, 0, a, lo, k);
        }

        private sealed class ArrayView : AbstractList, global::java.io.Serializable.__Interface
        {
            private readonly object[] a;
            internal ArrayView(object[] a) { this.a = a; }
            public override int size() => a.Length;
            public override object get(int index)
            {
                if (index < 0 || index >= a.Length) throw new global::java.lang.ArrayIndexOutOfBoundsException(index);
                return a[index];
            }
            public override object set(int index, object element)
            {
                object old = get(index);
                a[index] = element;
                return old;
            }
            public override object[] toArray() => (object[])a.Clone();
            public override int indexOf(object o)
            {
                for (int i = 0; i < a.Length; i++) if (JavaHelper.Eq(o, a[i])) return i;
                return -1;
            }
        }
    }
}
