/*
 * Wraps a string that is checked to be neither null nor blank. Subclasses are built through the
 * protected constructor. The wrapper exposes the text as a CharSequence by passing length, charAt
 * and subSequence straight to the wrapped string. construct is the lenient entry point: it returns
 * null for null or blank input and otherwise hands the text to a caller-supplied factory function.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

using java.lang;
using java8.util.function;

namespace be.recipe.api.text{

    public class ExtendableString: Object, CharSequence.__Interface {

        [Modifiers(Modifiers.Private | Modifiers.Final),]
        private string value;

        public override string toString(){
            return value;
        }

        [LineNumberTable(new byte[]
        {
            159, 150, 104, 115, 
            125, 103, 
        }),]
        [MethodImpl(MethodImplOptions.NoInlining),]
        protected internal ExtendableString(string value){
            if(value==null)throw new IllegalArgumentException("Must not be null!");
            // Trimming first makes whitespace-only input such as "   " count as blank, so it is
            // rejected like the empty string.
            if(String.instancehelper_isEmpty(String.instancehelper_trim(value)))throw new IllegalArgumentException("Must not be blank!");
            this.value=value;
        }

        [LineNumberTable(16),]
        [MethodImpl(MethodImplOptions.NoInlining),]
        public virtual int length(){
            return String.instancehelper_length(value);
        }

        [LineNumberTable(21),]
        [MethodImpl(MethodImplOptions.NoInlining),]
        public virtual char charAt(int index){
            return String.instancehelper_charAt(value, index);
        }

        [LineNumberTable(26),]
        [MethodImpl(MethodImplOptions.NoInlining),]
        public virtual CharSequence subSequence(int start, int end){
            return String.instancehelper_subSequence(value, start, end);
        }

        [LineNumberTable(new byte[]
        {
            159, 173, 104, 121, 
        }),]
        [MethodImpl(MethodImplOptions.NoInlining),]
        public override bool equals(object candidate){
            // Equality needs the candidate to be some ExtendableString, not necessarily the same
            // subclass. Two different subclasses that wrap "abc" therefore compare equal.
            return candidate is ExtendableString&&String.instancehelper_equals(value, (object)((ExtendableString)candidate).value);
        }

        [LineNumberTable(43),]
        [Signature("<T:Lbe/recipe/api/text/ExtendableString;>(Ljava/lang/String;Ljava8/util/function/Function<"+
                   "Ljava/lang/String;TT;>;)TT;"),]
        [MethodImpl(MethodImplOptions.NoInlining),]
        public static ExtendableString construct(string value, Function constructor){
            // Gives null for null, "" or "  " instead of letting the constructor throw. For "abc"
            // it calls constructor.apply("abc") and casts the result, so the function must produce
            // an ExtendableString.
            return value!=null&&!String.instancehelper_isEmpty(String.instancehelper_trim(value))?(ExtendableString)constructor.apply(value):null;
        }
    }
}
