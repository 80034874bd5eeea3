/*
 * Defines a Java-style enumeration of four CommercialStatusEnum constants, each created once by
 * the static constructor with a name and an ordinal from 0 to 3 in declaration order. allValues
 * keeps that order for values(), valueOf finds a constant by its exact name, and the uppercase
 * properties give C# callers read-only access. The nested __Enum repeats the names with integers
 * equal to the ordinals.
 */
namespace be.business.connector.recipe.utils
{
    using System;
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using ikvm.@internal;
    using global::java.lang;
    
    
    [Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Enum)]
    [Signature("Ljava/lang/Enum<Lbe/business/connector/recipe/utils/CommercialStatusEnum;>;")]
    [Serializable()]
    public sealed partial class CommercialStatusEnum : global::java.lang.Enum
    {
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CommercialStatusEnum m;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CommercialStatusEnum s;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CommercialStatusEnum i;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CommercialStatusEnum o;
        
        /// <summary>
        /// Holds m, s, i and o at indexes 0 to 3; it stays private so that callers only ever
        /// receive copies.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static CommercialStatusEnum[] allValues;
        
        /// <summary>
        /// Assigns the four fields before building allValues, since the array initializer reads
        /// them; reversing that order would fill the array with nulls.
        /// </summary>
        [LineNumberTable(new byte[] {
                159, 156, 144, 144, 144, 240, 56})]
        static CommercialStatusEnum()
        {
            m = new CommercialStatusEnum("M", 0);
            s = new CommercialStatusEnum("S", 1);
            i = new CommercialStatusEnum("I", 2);
            o = new CommercialStatusEnum("O", 3);
            allValues = new CommercialStatusEnum[] {
                    CommercialStatusEnum.m, 
                    CommercialStatusEnum.s, 
                    CommercialStatusEnum.i, 
                    CommercialStatusEnum.o};
        }
        
        /// <summary>
        /// Calling this empty method makes the static constructor run first, because the class has
        /// an explicit static constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName()]
        public static void EnsureInitialized()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()V")]
        [LineNumberTable(12)]
        private CommercialStatusEnum(string name, int ordinal) : 
                base(name, ordinal)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(12)]
        public static CommercialStatusEnum[] values()
        {
            // Each call clones allValues, so a caller can change its copy freely; index 2 of the
            // result is i.
            return ((CommercialStatusEnum[])(allValues.Clone()));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(12)]
        public static CommercialStatusEnum valueOf(string name)
        {
            // Case-sensitive name lookup: "O" returns O, while "o" or an unknown name throws
            // IllegalArgumentException and null throws NullPointerException.
            return ((CommercialStatusEnum)(global::java.lang.Enum.valueOf(ClassLiteral<CommercialStatusEnum>.Value, name)));
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CommercialStatusEnum M
        {
            [HideFromJava()]
            get
            {
                return m;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CommercialStatusEnum S
        {
            [HideFromJava()]
            get
            {
                return s;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CommercialStatusEnum I
        {
            [HideFromJava()]
            get
            {
                return i;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CommercialStatusEnum O
        {
            [HideFromJava()]
            get
            {
                return o;
            }
        }
        
        /// <summary>
        /// Values match the ordinals, so (int)__Enum.I is 2 and values()[2] is I; this enum and the
        /// static constructor must be edited together to keep that match.
        /// </summary>
        [Serializable()]
        [HideFromJava()]
        public enum __Enum
        {
            M = 0,
            S = 1,
            I = 2,
            O = 3,
        }
    }
}
