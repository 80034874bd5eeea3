/*
 * Defines three communication-channel constants as a Java-style enum for JAXB. Each constant has a
 * Java name (ANY, EMAIL, PHONE_NUMBER) and a separate XML text ("any", "e-mail", "phone number").
 * The static constructor builds the constants and then the allValues array. valueOf looks a
 * constant up by its Java name, while fromValue scans values() for a matching XML text. The ANY,
 * EMAIL and PHONE_NUMBER properties and the nested __Enum give .NET callers the same constants in
 * the same order.
 */
namespace be.recipe.services.core
{

    [global::javax.xml.bind.annotation.XmlEnumAttribute]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(Name="communicationChannelSpecification")]
    [global::System.Serializable]
    public sealed class CommunicationChannelSpecification : global::java.lang.Enum
    {
        [global::javax.xml.bind.annotation.XmlEnumValueAttribute("any")]
        internal static global::be.recipe.services.core.CommunicationChannelSpecification anyChannel;

        [global::javax.xml.bind.annotation.XmlEnumValueAttribute("e-mail")]
        internal static global::be.recipe.services.core.CommunicationChannelSpecification emailChannel;

        [global::javax.xml.bind.annotation.XmlEnumValueAttribute("phone number")]
        internal static global::be.recipe.services.core.CommunicationChannelSpecification phoneNumberChannel;

        /// <summary>
        /// XML text of this constant, set once by the constructor. value() returns it and fromValue
        /// matches against it.
        /// </summary>
        private string stringValue;
        
        /// <summary>
        /// Backing array in ordinal order, filled last in the static constructor after the three
        /// constants exist.
        /// </summary>
        private static global::be.recipe.services.core.CommunicationChannelSpecification[] allValues;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::be.recipe.services.core.CommunicationChannelSpecification valueOf(string name)
        {
            // Matches the Java constant name, not the XML text. valueOf("EMAIL") returns EMAIL,
            // but valueOf("e-mail") fails, because Enum.valueOf throws IllegalArgumentException
            // for an unknown name.
            return (global::be.recipe.services.core.CommunicationChannelSpecification)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.core.CommunicationChannelSpecification>.Value, name);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::be.recipe.services.core.CommunicationChannelSpecification[] values()
        {
            // Returns a copy, so a caller that writes into the array cannot change allValues or
            // the order fromValue searches.
            return (global::be.recipe.services.core.CommunicationChannelSpecification[])allValues.Clone();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private CommunicationChannelSpecification(string name, int ordinal, string value) : base(name, ordinal)
        {
            this.stringValue = value;
            global::System.GC.KeepAlive(this);
        }

        public string value()
        {
            return this.stringValue;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::be.recipe.services.core.CommunicationChannelSpecification fromValue(string v)
        {
            // Linear search in ordinal order over a fresh copy, at most three comparisons.
            global::be.recipe.services.core.CommunicationChannelSpecification[] values = global::be.recipe.services.core.CommunicationChannelSpecification.values();
            int length = values.Length;
            {
                int index = 0;
                for (; index < length; index++)
                {
                    global::be.recipe.services.core.CommunicationChannelSpecification c = values[index];
                    // Case-sensitive string equality: "phone number" returns PHONE_NUMBER, while
                    // "Phone Number" or the Java name "PHONE_NUMBER" match nothing. A null v never
                    // equals a stored text, so it also falls through to the throw.
                    if (global::java.lang.String.instancehelper_equals(c.stringValue, (object)v))
                    {
                        return c;
                    }
                }
            }
            string message;
            {
                message = v;
            }
            // When nothing matches, the exception message is the rejected input itself, which is
            // null when v was null.
            throw new global::java.lang.IllegalArgumentException(message);
        }

        static CommunicationChannelSpecification()
        {
            global::be.recipe.services.core.CommunicationChannelSpecification.anyChannel = new global::be.recipe.services.core.CommunicationChannelSpecification("ANY", 0, "any");
            global::be.recipe.services.core.CommunicationChannelSpecification.emailChannel = new global::be.recipe.services.core.CommunicationChannelSpecification("EMAIL", 1, "e-mail");
            global::be.recipe.services.core.CommunicationChannelSpecification.phoneNumberChannel = new global::be.recipe.services.core.CommunicationChannelSpecification("PHONE_NUMBER", 2, "phone number");
            // The array order must match the ordinals 0, 1, 2 given above, because values() and
            // fromValue rely on it.
            global::be.recipe.services.core.CommunicationChannelSpecification.allValues = new global::be.recipe.services.core.CommunicationChannelSpecification[]{be.recipe.services.core.CommunicationChannelSpecification.anyChannel, be.recipe.services.core.CommunicationChannelSpecification.emailChannel, be.recipe.services.core.CommunicationChannelSpecification.phoneNumberChannel};
        }

        public static global::be.recipe.services.core.CommunicationChannelSpecification ANY
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return anyChannel;
            }
        }

        public static global::be.recipe.services.core.CommunicationChannelSpecification EMAIL
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return emailChannel;
            }
        }

        public static global::be.recipe.services.core.CommunicationChannelSpecification PHONE_NUMBER
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return phoneNumberChannel;
            }
        }

        /// <summary>
        /// Plain .NET enum that mirrors the three constants in ordinal order. It holds no XML text,
        /// so it cannot take the place of value() or fromValue.
        /// </summary>
        [global::System.Serializable]
        [global::IKVM.Attributes.HideFromJava]
        public enum __Enum
        {

            ANY,

            EMAIL,

            PHONE_NUMBER,

        }
    }
}
