/*
 * Defines a Java-style enumeration of eleven CategorieEnum constants, each created once by the
 * static constructor with a name string and a zero-based ordinal that follows declaration order.
 * The static constructor fills the internal fields first and then copies them into allValues in
 * the same order, so an index into values() equals that constant's ordinal. C# callers reach the
 * constants through the uppercase read-only properties, look one up by its exact name with
 * valueOf, or list them all with values(), which returns a copy. The nested __Enum repeats the
 * names with integers equal to those ordinals.
 */
namespace be.business.connector.recipe.utils
{
    using System;
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using ikvm.@internal;
    using global::java.lang;
    
    
    [Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Enum)]
    [Signature("Ljava/lang/Enum<Lbe/business/connector/recipe/utils/CategorieEnum;>;")]
    [Serializable()]
    public sealed partial class CategorieEnum : global::java.lang.Enum
    {
        /// <summary>
        /// Backing field for the constant named "S" with ordinal 0; the Modifiers attribute shows
        /// it to Java code as a public static final enum constant, while C# code outside the
        /// assembly reads it through the S property.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CategorieEnum s;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CategorieEnum h;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CategorieEnum d;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CategorieEnum c;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CategorieEnum e;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CategorieEnum b;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CategorieEnum i;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CategorieEnum a;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CategorieEnum g;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CategorieEnum t;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CategorieEnum o;
        
        /// <summary>
        /// Shared list of every constant in ordinal order; it stays private so that only copies
        /// leave the class through values(), and no caller can reorder or overwrite it.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static CategorieEnum[] allValues;
        
        /// <summary>
        /// Runs once, before the class is first used, and must assign every field before building
        /// allValues, because the array initializer reads those fields and would capture nulls if
        /// it ran earlier.
        /// </summary>
        [LineNumberTable(new byte[] {
                159, 155, 112, 112, 112, 112, 112, 112, 112, 112, 
                112, 113, 241, 53})]
        static CategorieEnum()
        {
            // Ordinals count up from 0 in the order of these calls, so t gets 9 and o gets 10;
            // compareTo on java.lang.Enum orders constants by these numbers, not by their letters.
            s = new CategorieEnum("S", 0);
            h = new CategorieEnum("H", 1);
            d = new CategorieEnum("D", 2);
            c = new CategorieEnum("C", 3);
            e = new CategorieEnum("E", 4);
            b = new CategorieEnum("B", 5);
            i = new CategorieEnum("I", 6);
            a = new CategorieEnum("A", 7);
            g = new CategorieEnum("G", 8);
            t = new CategorieEnum("T", 9);
            o = new CategorieEnum("O", 10);
            allValues = new CategorieEnum[] {
                    CategorieEnum.s, 
                    CategorieEnum.h, 
                    CategorieEnum.d, 
                    CategorieEnum.c, 
                    CategorieEnum.e, 
                    CategorieEnum.b, 
                    CategorieEnum.i, 
                    CategorieEnum.a, 
                    CategorieEnum.g, 
                    CategorieEnum.t, 
                    CategorieEnum.o};
        }
        
        /// <summary>
        /// The body is empty, but calling it still makes the static constructor run first, because
        /// the class has an explicit static constructor and any call to one of its static methods
        /// triggers type initialization.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName()]
        public static void EnsureInitialized()
        {
        }
        
        /// <summary>
        /// Private, so the eleven objects built in the static constructor are the only instances
        /// and reference equality is enough to compare them; the java.lang.Enum base keeps the name
        /// and ordinal and returns them from name(), ordinal() and toString().
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()V")]
        [LineNumberTable(12)]
        private CategorieEnum(string name, int ordinal) : 
                base(name, ordinal)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(12)]
        public static CategorieEnum[] values()
        {
            // Clone makes a new array on every call, so a caller that sorts or overwrites the
            // result leaves allValues and later calls unchanged; the constants inside are the same
            // shared objects, and index 10 holds o.
            return ((CategorieEnum[])(allValues.Clone()));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(12)]
        public static CategorieEnum valueOf(string name)
        {
            // Delegates to java.lang.Enum.valueOf with this class's literal; the lookup is exact
            // and case-sensitive on the name, so "T" returns T, while "t" or an unknown name
            // throws IllegalArgumentException and a null name throws NullPointerException.
            return ((CategorieEnum)(global::java.lang.Enum.valueOf(ClassLiteral<CategorieEnum>.Value, name)));
        }
        
        /// <summary>
        /// Read-only C# view of the field; HideFromJava on the getter keeps this accessor out of
        /// Java's view, so Java code sees only the field.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CategorieEnum S
        {
            [HideFromJava()]
            get
            {
                return s;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CategorieEnum H
        {
            [HideFromJava()]
            get
            {
                return h;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CategorieEnum D
        {
            [HideFromJava()]
            get
            {
                return d;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CategorieEnum C
        {
            [HideFromJava()]
            get
            {
                return c;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CategorieEnum E
        {
            [HideFromJava()]
            get
            {
                return e;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CategorieEnum B
        {
            [HideFromJava()]
            get
            {
                return b;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CategorieEnum I
        {
            [HideFromJava()]
            get
            {
                return i;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CategorieEnum A
        {
            [HideFromJava()]
            get
            {
                return a;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CategorieEnum G
        {
            [HideFromJava()]
            get
            {
                return g;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CategorieEnum T
        {
            [HideFromJava()]
            get
            {
                return t;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CategorieEnum O
        {
            [HideFromJava()]
            get
            {
                return o;
            }
        }
        
        /// <summary>
        /// Plain .NET enum whose values equal the ordinals, so (int)__Enum.G is 8 and values()[8]
        /// is G; if a constant is added or moved, this list and the static constructor must change
        /// together for that match to hold.
        /// </summary>
        [Serializable()]
        [HideFromJava()]
        public enum __Enum
        {
            S = 0,
            H = 1,
            D = 2,
            C = 3,
            E = 4,
            B = 5,
            I = 6,
            A = 7,
            G = 8,
            T = 9,
            O = 10,
        }
    }
}
