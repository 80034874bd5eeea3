/*
 * Java-style enum of three visibility settings, OPEN, LOCKED and GMD_PRESCRIBER, with ordinals 0
 * to 2. The static constructor builds the constants and then snapshots them into allValues, from
 * which values() hands out copies and valueOf resolves names.
 */
using IKVM.Attributes;

using System;
using System.Runtime.CompilerServices;

namespace be.recipe.api.prescriber
{
    [Serializable]
    [Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Enum)]
    public sealed class VisionOtherPrescribers : java.lang.Enum
    {
        /// <summary>
        /// Backing fields for the public constant properties, each assigned once in the static
        /// constructor.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static VisionOtherPrescribers open;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static VisionOtherPrescribers locked;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static VisionOtherPrescribers gmdPrescriber;

        /// <summary>
        /// Shared array of all constants in ordinal order; callers only ever see clones of it.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static VisionOtherPrescribers[] allValues;

        /// <summary>
        /// Members appear in the same order as the constants, so GMD_PRESCRIBER is 2 here and also
        /// has ordinal 2.
        /// </summary>
        [HideFromJava]
        public enum __Enum
        {
            OPEN,
            LOCKED,
            GMD_PRESCRIBER
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static VisionOtherPrescribers OPEN
        {
            [HideFromJava]
            get
            {
                return open;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static VisionOtherPrescribers LOCKED
        {
            [HideFromJava]
            get
            {
                return locked;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static VisionOtherPrescribers GMD_PRESCRIBER
        {
            [HideFromJava]
            get
            {
                return gmdPrescriber;
            }
        }

        [LineNumberTable(4)]
        public static VisionOtherPrescribers valueOf(string name)
        {
            // Exact-name lookup through java.lang.Enum.valueOf: "LOCKED" resolves, while "locked"
            // or an unknown name throws IllegalArgumentException.
            return (VisionOtherPrescribers)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<VisionOtherPrescribers>.Value, name);
        }

        /// <summary>
        /// Private, so only the three constants exist.
        /// </summary>
        [Signature("()V")]
        [LineNumberTable(4)]
        private VisionOtherPrescribers(string name, int ordinal) : base(name, ordinal)
        {
        }

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        [LineNumberTable(4)]
        private static VisionOtherPrescribers[] createValues()
        {
            return new VisionOtherPrescribers[] { open, locked, gmdPrescriber };
        }

        [LineNumberTable(4)]
        public static VisionOtherPrescribers[] values()
        {
            // Returns a fresh copy on each call, so writes into the result leave allValues intact.
            return (VisionOtherPrescribers[])allValues.Clone();
        }

        /// <summary>
        /// Empty body; calling it forces the static constructor to run first.
        /// </summary>
        [SpecialName]
        public static void ensureClassInitialized()
        {
        }

        [LineNumberTable(new byte[] { 159, 147, 112, 112, 240, 61 })]
        static VisionOtherPrescribers()
        {
            // These three assignments must come before createValues, or allValues would hold
            // nulls.
            open = new VisionOtherPrescribers("OPEN", 0);
            locked = new VisionOtherPrescribers("LOCKED", 1);
            gmdPrescriber = new VisionOtherPrescribers("GMD_PRESCRIBER", 2);
            allValues = createValues();
        }
    }
}
