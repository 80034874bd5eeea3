/*
 * Java-style enum of the six kinds of prescriber, each also acting as an owner of a cipher key.
 * The static constructor creates the constants with ordinals 0 to 5 and then snapshots them into
 * allValues, which values() copies for callers and valueOf searches by name. process hands a
 * constant to a Prescription.OnContent processor, so the processor is called back with the
 * prescriber type itself.
 */
using IKVM.Attributes;

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace be.recipe.api.prescriber
{
    [Serializable]
    [Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Enum)]
    [Implements(new string[] { "be.recipe.api.crypto.Message$Cipher$Key$Owner" })]
    public sealed class PrescriberType : java.lang.Enum, be.recipe.api.crypto.Message.Cipher.Key.Owner
    {
        // Backing fields for the public constant properties; each is assigned once in the static
        // constructor and read publicly through DOCTOR, DENTIST and the rest.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static PrescriberType doctor;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static PrescriberType dentist;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static PrescriberType physiotherapist;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static PrescriberType nurse;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static PrescriberType midwife;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static PrescriberType hospital;

        // Canonical array of all constants in ordinal order; it is never returned directly.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static PrescriberType[] allValues;

        // Plain C# enum whose members appear in the same order, so each numeric value equals the
        // matching constant's ordinal, e.g. NURSE is 3.
        [HideFromJava]
        public enum __Enum
        {
            DOCTOR,
            DENTIST,
            PHYSIOTHERAPIST,
            NURSE,
            MIDWIFE,
            HOSPITAL
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static PrescriberType DOCTOR
        {
            [HideFromJava]
            get
            {
                return doctor;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static PrescriberType DENTIST
        {
            [HideFromJava]
            get
            {
                return dentist;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static PrescriberType PHYSIOTHERAPIST
        {
            [HideFromJava]
            get
            {
                return physiotherapist;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static PrescriberType NURSE
        {
            [HideFromJava]
            get
            {
                return nurse;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static PrescriberType MIDWIFE
        {
            [HideFromJava]
            get
            {
                return midwife;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static PrescriberType HOSPITAL
        {
            [HideFromJava]
            get
            {
                return hospital;
            }
        }

        [LineNumberTable(6)]
        public static PrescriberType[] values()
        {
            // Returns a fresh copy, so a caller writing into the array cannot reorder or replace
            // the shared constants.
            return (PrescriberType[])allValues.Clone();
        }

        [LineNumberTable(6)]
        public static PrescriberType valueOf(string name)
        {
            // Delegates to java.lang.Enum.valueOf, which matches the exact constant name, so
            // "NURSE" resolves but "nurse" throws IllegalArgumentException.
            return (PrescriberType)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<PrescriberType>.Value, name);
        }

        [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void process(object obj)
        {
            // Untyped entry point that casts to Prescription.OnContent; any other argument fails
            // the cast.
            process((be.recipe.api.Prescription.OnContent)obj);
        }

        [LineNumberTable(new byte[] { 159, 158, 105 })]
        public void process(be.recipe.api.Prescription.OnContent processor)
        {
            // Double dispatch: the processor is called back with this constant.
            processor.process(this);
        }

        // Empty body; calling it is enough to make the runtime run the static constructor, so the
        // constants exist afterwards.
        [SpecialName]
        public static void ensureClassInitialized()
        {
        }

        // Private, so the six instances built in the static constructor are the only ones; name
        // and ordinal go to java.lang.Enum.
        [Signature("()V")]
        [LineNumberTable(6)]
        private PrescriberType(string name, int ordinal) : base(name, ordinal)
        {
        }

        [LineNumberTable(6)]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        private static PrescriberType[] createValues()
        {
            return new PrescriberType[] { doctor, dentist, physiotherapist, nurse, midwife, hospital };
        }

        [LineNumberTable(new byte[] { 159, 149, 112, 112, 112, 112, 112, 240, 58 })]
        static PrescriberType()
        {
            // Creation order fixes the ordinals, and all six must exist before createValues runs,
            // or allValues would capture null entries.
            doctor = new PrescriberType("DOCTOR", 0);
            dentist = new PrescriberType("DENTIST", 1);
            physiotherapist = new PrescriberType("PHYSIOTHERAPIST", 2);
            nurse = new PrescriberType("NURSE", 3);
            midwife = new PrescriberType("MIDWIFE", 4);
            hospital = new PrescriberType("HOSPITAL", 5);
            allValues = createValues();
        }
    }
}
