/*
 * Defines a Java-style enumeration of seven CategorieTerugbetalingEnum constants, created once by
 * the static constructor, each with its name and an ordinal from 0 to 6. The order of the
 * constructor calls, not the alphabet, sets the ordinals, and allValues keeps that same order for
 * values(). Callers reach constants through the uppercase properties, look them up by name with
 * valueOf, or use the nested __Enum, whose integers match the ordinals.
 */
namespace be.business.connector.recipe.utils
{
    using System;
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using ikvm.@internal;
    using global::java.lang;
    
    
    [Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Enum)]
    [Signature("Ljava/lang/Enum<Lbe/business/connector/recipe/utils/CategorieTerugbetalingEnum;>;")]
    [Serializable()]
    public sealed partial class CategorieTerugbetalingEnum : global::java.lang.Enum
    {
        /// <summary>
        /// Backing field for the constant named "A" with ordinal 0; C# callers outside the assembly
        /// use the A property, while Java code sees this field as the enum constant.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CategorieTerugbetalingEnum a;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CategorieTerugbetalingEnum b;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CategorieTerugbetalingEnum c;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CategorieTerugbetalingEnum s;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CategorieTerugbetalingEnum x;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CategorieTerugbetalingEnum w;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CategorieTerugbetalingEnum j;
        
        /// <summary>
        /// Private list of all seven constants in ordinal order; values() hands out copies only, so
        /// the list itself cannot be changed from outside.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static CategorieTerugbetalingEnum[] allValues;
        
        /// <summary>
        /// Runs once before first use; every field must be assigned before allValues is built,
        /// because the array initializer reads them.
        /// </summary>
        [LineNumberTable(new byte[] {
                159, 159, 255, 81, 59})]
        static CategorieTerugbetalingEnum()
        {
            a = new CategorieTerugbetalingEnum("A", 0);
            b = new CategorieTerugbetalingEnum("B", 1);
            c = new CategorieTerugbetalingEnum("C", 2);
            // Ordinals follow call order rather than letters: s gets 3, ahead of x with 4 and w
            // with 5, so compareTo places W after X even though W comes first alphabetically.
            s = new CategorieTerugbetalingEnum("S", 3);
            x = new CategorieTerugbetalingEnum("X", 4);
            w = new CategorieTerugbetalingEnum("W", 5);
            j = new CategorieTerugbetalingEnum("J", 6);
            allValues = new CategorieTerugbetalingEnum[] {
                    CategorieTerugbetalingEnum.a, 
                    CategorieTerugbetalingEnum.b, 
                    CategorieTerugbetalingEnum.c, 
                    CategorieTerugbetalingEnum.s, 
                    CategorieTerugbetalingEnum.x, 
                    CategorieTerugbetalingEnum.w, 
                    CategorieTerugbetalingEnum.j};
        }
        
        /// <summary>
        /// Empty on purpose: any call to a static method of a class with an explicit static
        /// constructor forces that constructor to have finished, so calling this guarantees the
        /// constants exist.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName()]
        public static void EnsureInitialized()
        {
        }
        
        /// <summary>
        /// Private, so no constants exist beyond those the static constructor builds;
        /// java.lang.Enum stores the name and ordinal and returns them from name() and ordinal().
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()V")]
        [LineNumberTable(12)]
        private CategorieTerugbetalingEnum(string name, int ordinal) : 
                base(name, ordinal)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(12)]
        public static CategorieTerugbetalingEnum[] values()
        {
            // Returns a fresh shallow copy each time; changing it does not affect allValues, and
            // for example index 4 of the result is x.
            return ((CategorieTerugbetalingEnum[])(allValues.Clone()));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(12)]
        public static CategorieTerugbetalingEnum valueOf(string name)
        {
            // Exact, case-sensitive lookup through java.lang.Enum.valueOf: "W" yields W, while "w"
            // or any name not in the list throws IllegalArgumentException, and null throws
            // NullPointerException.
            return ((CategorieTerugbetalingEnum)(global::java.lang.Enum.valueOf(ClassLiteral<CategorieTerugbetalingEnum>.Value, name)));
        }
        
        /// <summary>
        /// Read-only C# access to field a; HideFromJava on the getter keeps Java callers on the
        /// field itself.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CategorieTerugbetalingEnum A
        {
            [HideFromJava()]
            get
            {
                return a;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CategorieTerugbetalingEnum B
        {
            [HideFromJava()]
            get
            {
                return b;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CategorieTerugbetalingEnum C
        {
            [HideFromJava()]
            get
            {
                return c;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CategorieTerugbetalingEnum S
        {
            [HideFromJava()]
            get
            {
                return s;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CategorieTerugbetalingEnum X
        {
            [HideFromJava()]
            get
            {
                return x;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CategorieTerugbetalingEnum W
        {
            [HideFromJava()]
            get
            {
                return w;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CategorieTerugbetalingEnum J
        {
            [HideFromJava()]
            get
            {
                return j;
            }
        }
        
        /// <summary>
        /// Integer values equal the ordinals, so (int)__Enum.X is 4 and values()[4] is X; adding or
        /// moving a constant means changing this enum and the static constructor together.
        /// </summary>
        [Serializable()]
        [HideFromJava()]
        public enum __Enum
        {
            A = 0,
            B = 1,
            C = 2,
            S = 3,
            X = 4,
            W = 5,
            J = 6,
        }
    }
}
