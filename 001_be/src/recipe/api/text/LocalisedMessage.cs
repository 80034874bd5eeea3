/*
 * Pairs a text with the Locale it is written in. The static message factory is the only way to
 * create a LocalisedMessage, because the constructor is private. Context is a separate holder that
 * groups an id with an ordered list of locales, built by the static context helper from varargs.
 * Nothing is checked, so null locales, values or ids are stored as given.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.util;
using java8.util.stream;
using java.lang;

namespace be.recipe.api.text{


#nullable enable

    public class LocalisedMessage: Object {

        [Modifiers(Modifiers.Private | Modifiers.Final),]
        private Locale messageLocale;

        [Modifiers(Modifiers.Private | Modifiers.Final),]
        private string messageValue;

        [LineNumberTable(24),]
        [MethodImpl(MethodImplOptions.NoInlining),]
        public static LocalisedMessage message(Locale locale, string value){
            return new LocalisedMessage(locale, value);
        }

        [LineNumberTable(new byte[]
        {
            159, 156, 104, 103, 
            103, 
        }),]
        [MethodImpl(MethodImplOptions.NoInlining),]
        private LocalisedMessage(Locale locale, string value){
            messageLocale=locale;
            messageValue=value;
        }

        [LineNumberTable(20),]
        [MethodImpl(MethodImplOptions.NoInlining),]
        public static Context context(string id, params Locale[] locales){
            // Arrays.asList returns a fixed-size list backed by the varargs array. The Context
            // therefore sees the locales in the order they were passed, and entries cannot be
            // added or removed through the list.
            return new Context(id, Arrays.asList((object[])locales));
        }

        public virtual Locale locale(){
            return messageLocale;
        }

        public virtual string value(){
            return messageValue;
        }

        [LineNumberTable(37),]
        [MethodImpl(MethodImplOptions.NoInlining),]
        public override string toString(){
            // Builds "[" + locale + "] " + value in two steps. For a locale printing as fr_BE and
            // the value "Bonjour", the tail is "fr_BE] Bonjour" and the result is "[fr_BE]
            // Bonjour".
            return new StringBuilder().append((object)messageLocale).append("] ").append(messageValue).toString() is var tail ? new StringBuilder().append("[").append(tail).toString() : null!;
        }

        public class Context: Object {

            [Signature("Ljava/util/List<Ljava/util/Locale;>;"),]
            [Modifiers(Modifiers.Private | Modifiers.Final),]
            private List contextLocales;

            [Modifiers(Modifiers.Private | Modifiers.Final),]
            private string contextId;

            [Signature("(Ljava/lang/String;Ljava/util/List<Ljava/util/Locale;>;)V"),]
            [LineNumberTable(new byte[]
            {
                159, 186, 104, 103, 
                103, 
            }),]
            [MethodImpl(MethodImplOptions.NoInlining),]
            public Context(string id, List locales){
                contextId=id;
                contextLocales=locales;
            }

            public virtual string id(){
                return contextId;
            }

            [Signature("()Ljava8/util/stream/Stream<Ljava/util/Locale;>;"),]
            [LineNumberTable(54),]
            [MethodImpl(MethodImplOptions.NoInlining),]
            public virtual Stream locales(){
                // A new stream is opened over the stored list on each call, so the locales can be
                // read more than once, in their original order.
                return StreamSupport.stream((global::java.util.Collection)contextLocales);
            }
        }
    }
}
