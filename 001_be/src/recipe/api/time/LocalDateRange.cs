/*
 * Half-open date range: start is included and end is excluded. of takes the exclusive end as
 * given, while ofClosed accepts an inclusive end and adds one day, and getEndInclusive undoes that
 * step. Equality and hashing use both bounds, and nothing checks their order, so an end on or
 * before start gives a range that contains nothing.
 */
using IKVM.Attributes;

using System;

namespace be.recipe.api.time
{
    public partial class LocalDateRange : java.lang.Object
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private org.threeten.bp.LocalDate start;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private org.threeten.bp.LocalDate end;

        public virtual org.threeten.bp.LocalDate getStart()
        {
            return start;
        }

        [LineNumberTable(new byte[] { 159, 160, 104, 103, 103 })]
        private LocalDateRange(org.threeten.bp.LocalDate start, org.threeten.bp.LocalDate end)
        {
            this.start = start;
            this.end = end;
        }

        [LineNumberTable(11)]
        public static LocalDateRange of(org.threeten.bp.LocalDate start, org.threeten.bp.LocalDate end)
        {
            return new LocalDateRange(start, end);
        }

        [LineNumberTable(15)]
        public static LocalDateRange ofClosed(org.threeten.bp.LocalDate start, org.threeten.bp.LocalDate end)
        {
            // ofClosed(d, d) stores end d+1, so contains(d) is true and contains(d+1) is false.
            return of(start, end.plusDays(1L));
        }

        public virtual org.threeten.bp.LocalDate getEnd()
        {
            return end;
        }

        [LineNumberTable(36)]
        public virtual bool contains(org.threeten.bp.LocalDate dt)
        {
            // Inclusive at start and exclusive at end: a dt equal to start passes, a dt equal to
            // end does not.
            return !dt.isBefore(start) && dt.isBefore(end);
        }

        [LineNumberTable(32)]
        public virtual org.threeten.bp.LocalDate getEndInclusive()
        {
            return end.minusDays(1L);
        }

        [LineNumberTable(new byte[] { 159, 183, 102, 106, 103 })]
        public override bool equals(object o)
        {
            if (this == o)
            {
                return true;
            }
            if (!(o is LocalDateRange))
            {
                return false;
            }
            LocalDateRange other = (LocalDateRange)o;
            // Dereferences start and end directly, so both must be non-null for equals to work.
            return start.equals(other.start) && end.equals(other.end);
        }

        [LineNumberTable(49)]
        public override int hashCode()
        {
            return java.util.Objects.hash(new object[] { start, end });
        }

        [LineNumberTable(54)]
        public override string toString()
        {
            return new java.lang.StringBuilder().append("LocalDateRange{start=").append(start).append(", end=").append(end).append('}').toString();
        }
    }
}
