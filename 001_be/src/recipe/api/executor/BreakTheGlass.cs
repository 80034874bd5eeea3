/*
 * Records why a caller is bypassing a normal check: a Reason chosen from three fixed constants and
 * an optional free-text description. Instances come only from the static reason(Reason) factory,
 * and description(string) can then be chained on the same object. The nested Reason class works as
 * a Java-style enum: its static constructor builds the three constants with ordinals 0 to 2 and
 * caches them in an array that values() copies out.
 */
using System;
using IKVM.Attributes;
using System.Runtime.CompilerServices;


namespace be.recipe.api.executor
{
    public class BreakTheGlass : java.lang.Object
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private BreakTheGlass.Reason reasonValue;
        private string descriptionValue;

        public virtual BreakTheGlass.Reason reason()
        {
            return reasonValue;
        }

        public virtual string description()
        {
            return descriptionValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 155, 104, 103 })]
        private BreakTheGlass(BreakTheGlass.Reason a)
        {
            reasonValue = a;
        }

        /// <summary>
        /// Static factory that shares its name with the reason() getter; the parameter list tells
        /// them apart. A null reason is stored as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(18)]
        public static BreakTheGlass reason(BreakTheGlass.Reason reason)
        {
            return new BreakTheGlass(reason);
        }

        /// <summary>
        /// Returns the same instance, so BreakTheGlass.reason(r).description(text) yields one
        /// object with both fields set; a second call overwrites the earlier text.
        /// </summary>
        public virtual BreakTheGlass description(string description)
        {
            descriptionValue = description;
            return this;
        }

        [Serializable]
        [InnerClass((string)null, Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        [Signature("Ljava/lang/Enum<Lbe/recipe/api/executor/BreakTheGlass$Reason;>;")]
        [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
        public sealed class Reason : global::java.lang.Enum
        {
            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            internal static BreakTheGlass.Reason unableToCheck;

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            internal static BreakTheGlass.Reason unableToCreate;

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            internal static BreakTheGlass.Reason otherReason;

            /// <summary>
            /// Shared array of all constants in ordinal order; callers never receive it directly,
            /// only clones from values().
            /// </summary>
            [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
            private static BreakTheGlass.Reason[] allValues;

            [MethodImpl(MethodImplOptions.NoInlining)]
            [SpecialName]
            public static void initialize()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()V")]
            [LineNumberTable(4)]
            private Reason(string a, int b)
                : base(a, b)
            {
                System.GC.KeepAlive(this);
            }

            [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
            [LineNumberTable(4)]
            private static BreakTheGlass.Reason[] createValues()
            {
                // Must run after the three constants are assigned, or the array would hold nulls;
                // the static constructor keeps that order.
                return new Reason[]
                    {
                        unableToCheck,
                        unableToCreate,
                        otherReason
                    };
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(4)]
            public static BreakTheGlass.Reason[] values()
            {
                // Cloning means a caller that writes into the returned array cannot change the
                // shared list or what later callers see.
                return (BreakTheGlass.Reason[])allValues.Clone();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(4)]
            public static BreakTheGlass.Reason valueOf(string name)
            {
                // Finds the constant by its exact name, such as OTHER_REASON;
                // java.lang.Enum.valueOf throws IllegalArgumentException for an unknown name and
                // NullPointerException for null.
                return (BreakTheGlass.Reason)(object)global::java.lang.Enum.valueOf((global::ikvm.@internal.ClassLiteral<BreakTheGlass.Reason>.Value), name);
            }

            [LineNumberTable(new byte[] { 159, 147, 112, 112, 240, 61 })]
            static Reason()
            {
                // The strings are the names valueOf matches and the integers are the ordinals;
                // they match the __Enum members below, so ordinal 2 is OTHER_REASON in both.
                unableToCheck = new BreakTheGlass.Reason("UNABLE_TO_CHECK_THERAPEUTIC_RELATION", 0);
                unableToCreate = new BreakTheGlass.Reason("UNABLE_TO_CREATE_THERAPEUTIC_RELATION", 1);
                otherReason = new BreakTheGlass.Reason("OTHER_REASON", 2);
                allValues = createValues();
            }


            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            public static BreakTheGlass.Reason UNABLE_TO_CHECK_THERAPEUTIC_RELATION
            {
                [HideFromJava]
                get
                {
                    return unableToCheck;
                }
            }

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            public static BreakTheGlass.Reason UNABLE_TO_CREATE_THERAPEUTIC_RELATION
            {
                [HideFromJava]
                get
                {
                    return unableToCreate;
                }
            }

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            public static BreakTheGlass.Reason OTHER_REASON
            {
                [HideFromJava]
                get
                {
                    return otherReason;
                }
            }

            [Serializable]
            [HideFromJava]
            public enum __Enum
            {
                UNABLE_TO_CHECK_THERAPEUTIC_RELATION = 0,
                UNABLE_TO_CREATE_THERAPEUTIC_RELATION = 1,
                OTHER_REASON = 2
            }
        }
    }
}
