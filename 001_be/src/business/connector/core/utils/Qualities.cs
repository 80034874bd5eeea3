/*
 * Defines a closed set of seven quality constants on the java.lang.Enum base. Each constant
 * carries a string value equal to its name. The static constructor creates the constants in
 * ordinal order and collects them into valuesArray. values() hands out copies of that array.
 * fromValue scans such a copy to map a string back to its constant and throws
 * IllegalArgumentException when nothing matches. valueOf instead looks up by enum name through
 * java.lang.Enum. The nested __Enum repeats the seven names in the same order.
 */
using System;
using System.Runtime.CompilerServices;

namespace be.business.connector.core.utils
{
    [Serializable]
    [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lbe/business/connector/core/utils/Qualities;>;")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
    public sealed class Qualities : global::java.lang.Enum
    {
        /// <summary>
        /// These seven internal static fields hold the only instances ever created, one per
        /// constant, and only the static constructor assigns them. The public properties DOCTOR
        /// through HOSPITAL return these same objects, so constants can be compared by reference.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::be.business.connector.core.utils.Qualities doctor;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::be.business.connector.core.utils.Qualities nurse;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::be.business.connector.core.utils.Qualities midwife;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::be.business.connector.core.utils.Qualities citizen;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::be.business.connector.core.utils.Qualities dentist;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::be.business.connector.core.utils.Qualities pharmacy;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::be.business.connector.core.utils.Qualities hospital;
        /// <summary>
        /// Set once in the constructor and never changed afterwards. value() returns it and
        /// fromValue compares against it. For every constant defined here it equals the constant's
        /// name; for example, NURSE carries "NURSE".
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private global::System.String qualityValue;
        /// <summary>
        /// Master list in ordinal order, filled at the end of the static constructor. values() only
        /// ever hands out copies of it.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static global::be.business.connector.core.utils.Qualities[] valuesArray;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(12)]
        public static global::be.business.connector.core.utils.Qualities[] values()
        {
            // Cloning gives each caller a fresh seven-element array. A caller that writes into the
            // result therefore cannot replace or reorder the entries that later values() and
            // fromValue calls read.
            return (global::be.business.connector.core.utils.Qualities[])valuesArray.Clone();
        }

        /// <summary>
        /// The name and ordinal go to the java.lang.Enum base, which backs name(), ordinal() and
        /// valueOf. The separate value string is kept in qualityValue. Because the constructor is
        /// private, only the static constructor calls it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;)V")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 164, 106, 103
        })]
        private Qualities(global::System.String name, int ordinal, global::System.String value)
            : base(name, ordinal)
        {
            qualityValue = value;
            global::System.GC.KeepAlive(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(12)]
        public static global::be.business.connector.core.utils.Qualities valueOf(global::System.String name)
        {
            // Looks up by enum name, not by qualityValue. "NURSE" gives nurse. An unknown or
            // differently cased name such as "Nurse" throws IllegalArgumentException, and a null
            // name throws NullPointerException.
            return (global::be.business.connector.core.utils.Qualities)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::be.business.connector.core.utils.Qualities>.Value, name);
        }

        /// <summary>
        /// Returns the string that fromValue matches on, so fromValue(q.value()) gives q back for
        /// every constant here.
        /// </summary>
        public global::System.String value()
        {
            return qualityValue;
        }

        /// <summary>
        /// Reverse of value(): a linear scan over the constants in ordinal order, returning the
        /// first whose qualityValue equals v exactly and case-sensitively. For example,
        /// fromValue("DENTIST") compares indices 0 to 3 without a match and returns dentist at
        /// index 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 173, 115, 110, 2, 230, 69
        })]
        public static global::be.business.connector.core.utils.Qualities fromValue(global::System.String v)
        {
            // Works on a fresh copy from values(), so each call allocates a seven-element array
            // and never touches the shared one.
            global::be.business.connector.core.utils.Qualities[] array = values();
            int length = array.Length;
            int index = 0;
            while (true)
            {
                if (index >= length)
                {
                    break;
                }
                global::be.business.connector.core.utils.Qualities qualities = array[index];
                // The stored value is the receiver of equals, so a null v simply fails every
                // comparison instead of throwing here.
                if (global::java.lang.String.instancehelper_equals(qualities.qualityValue, v))
                {
                    return qualities;
                }
                index++;
            }
            // Reached after all seven comparisons fail, for example with lowercase "dentist" or
            // with null. The unmatched input becomes the exception message.
            throw new global::java.lang.IllegalArgumentException(v);
        }

        /// <summary>
        /// Creates the constants with ordinals 0 to 6 in declaration order, then builds valuesArray
        /// from them. A constant created here but left out of the array would be missing from
        /// values() and could never be returned by fromValue.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 155, 117, 117, 117, 117, 117, 117, 245, 57 })]
        static Qualities()
        {
            doctor = new global::be.business.connector.core.utils.Qualities("DOCTOR", 0, "DOCTOR");
            nurse = new global::be.business.connector.core.utils.Qualities("NURSE", 1, "NURSE");
            midwife = new global::be.business.connector.core.utils.Qualities("MIDWIFE", 2, "MIDWIFE");
            citizen = new global::be.business.connector.core.utils.Qualities("CITIZEN", 3, "CITIZEN");
            dentist = new global::be.business.connector.core.utils.Qualities("DENTIST", 4, "DENTIST");
            pharmacy = new global::be.business.connector.core.utils.Qualities("PHARMACY", 5, "PHARMACY");
            hospital = new global::be.business.connector.core.utils.Qualities("HOSPITAL", 6, "HOSPITAL");
            valuesArray = new global::be.business.connector.core.utils.Qualities[7] { doctor, nurse, midwife, citizen, dentist, pharmacy, hospital };
        }

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::be.business.connector.core.utils.Qualities DOCTOR
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return doctor;
            }
        }

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::be.business.connector.core.utils.Qualities NURSE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return nurse;
            }
        }

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::be.business.connector.core.utils.Qualities MIDWIFE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return midwife;
            }
        }

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::be.business.connector.core.utils.Qualities CITIZEN
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return citizen;
            }
        }

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::be.business.connector.core.utils.Qualities DENTIST
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return dentist;
            }
        }

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::be.business.connector.core.utils.Qualities PHARMACY
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return pharmacy;
            }
        }

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::be.business.connector.core.utils.Qualities HOSPITAL
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return hospital;
            }
        }

        /// <summary>
        /// Lists the same seven names in the same order, so each member's numeric value equals
        /// ordinal() of the matching constant, DOCTOR 0 through HOSPITAL 6.
        /// </summary>
        [Serializable]
        [global::IKVM.Attributes.HideFromJava]
        public enum __Enum
        {
            DOCTOR,
            NURSE,
            MIDWIFE,
            CITIZEN,
            DENTIST,
            PHARMACY,
            HOSPITAL
        }
    }
}
