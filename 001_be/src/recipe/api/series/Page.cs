/*
 * Models a 1-based page number and turns it into a Window. previous() stops at page 1, and next()
 * has no upper bound. window() starts at offset 0 with Window's default count of 50 and steps
 * forward, so page 3 maps to offset 100, count 50.
 */
using IKVM.Attributes;
using java.lang;
using javax.validation.constraints;

namespace be.recipe.api.series
{
    public class Page : Object
    {
        /// <summary>
        /// The Min(1) constraint is only declarative, because page(int) accepts 0 or negative
        /// numbers without checking.
        /// </summary>
        [Min(1L, message = "lowerbound")]
        internal int pageNumber;

        public static Page first()
        {
            return page(1);
        }

        public static Page page(int number)
        {
            return new Page(number);
        }

        [LineNumberTable(new byte[] {159, 155, 104, 103})]
        private Page(int number)
        {
            pageNumber = number;
        }

        public virtual Page previous()
        {
            return pageNumber != 1 ? page(pageNumber - 1) : this;
        }

        public virtual Page next()
        {
            return page(pageNumber + 1);
        }

        /// <summary>
        /// Uses one Window.next() per page after the first, so the loop's cost grows with the page
        /// number; for page 1 the loop does not run and offset 0 comes back.
        /// </summary>
        [LineNumberTable(new byte[] {159, 176, 103, 107, 39, 134})]
        public virtual Window window()
        {
            var window = Window.offset(0);
            for (var index = 1; index < pageNumber; ++index)
                window = window.next();
            return window;
        }

        public int number
        {
            get { return pageNumber; }
            private set { pageNumber = value; }
        }
    }
}
