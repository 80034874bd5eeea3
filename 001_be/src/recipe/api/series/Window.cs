/*
 * Describes a slice of items by a 0-based offset and a count. offset() defaults the count to 50,
 * and next and previous step by the current count while keeping it. For example, offset 50 count
 * 50 moves to 100 or back to 0.
 */
using IKVM.Attributes;
using java.lang;
using javax.validation.constraints;

namespace be.recipe.api.series
{
    public class Window : Object
    {
        [Min(0L, message = "lowerbound")]
        internal int windowOffset;

        /// <summary>
        /// These bounds are only declarative, because count(int) stores any value.
        /// </summary>
        [Max(50L, message = "upperbound")]
        [Min(1L, message = "lowerbound")]
        internal int windowCount;

        [LineNumberTable(new byte[] {159, 160, 104, 103, 103})]
        private Window(int offset, int count)
        {
            windowOffset = offset;
            windowCount = count;
        }

        public virtual Window next()
        {
            return offset(windowOffset + windowCount).count(windowCount);
        }

        public virtual Window count(int count)
        {
            return new Window(windowOffset, count);
        }

        public static Window offset(int offset)
        {
            return new Window(offset, 50);
        }

        /// <summary>
        /// At offset 0 this returns the same instance; otherwise it subtracts the count without
        /// clamping.
        /// </summary>
        public virtual Window previous()
        {
            return windowOffset != 0 ? offset(windowOffset - windowCount).count(windowCount) : this;
        }
    }
}
