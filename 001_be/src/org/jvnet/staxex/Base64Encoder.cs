/*
 * Encodes bytes as Base64 text and buffers stream input, and exposes several annotation types as
 * .NET attributes. Base64Encoder builds its 64-character table once in the static constructor, and
 * both print overloads turn each three-byte group into four table characters, padding a short
 * final group with '='. ByteArrayOutputStreamEx reads a whole InputStream into its growing
 * internal array and can pass that array and its filled length to a Base64Data. The attribute
 * classes with members store their values in AnnotationAttributeBase under string keys, with
 * Java-style interface methods and .NET properties both reading the same keys.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

namespace org.jvnet.staxex
{
	internal class Base64Encoder : java.lang.Object
	{
		/// <summary>
		/// Maps a 6-bit value (0 to 63) to its Base64 character; initEncodeMap fills it in the
		/// static constructor, so it is ready before any encode call.
		/// </summary>
		[ModifiersAttribute(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static char[] encodeMap;

		/// <summary>
		/// Set once from desiredAssertionStatus; when it is false, the three-argument print checks
		/// that the filled length matches the buffer size.
		/// </summary>
		[ModifiersAttribute(Modifiers.Synthetic | Modifiers.Static | Modifiers.Final)]
		internal static bool __assertionsDisabled;

		[LineNumberTable(new byte[] { 159, 188, 117 })]
		static Base64Encoder()
		{
			__assertionsDisabled = !ikvm.@internal.ClassLiteral<org.jvnet.staxex.Base64Encoder>.Value.desiredAssertionStatus();
			encodeMap = initEncodeMap();
		}

		/// <summary>
		/// Masks to the low six bits, so any int indexes the table, including the negative results
		/// of shifting a sign-extended byte; e.g. encode(-1) reads map[63], which is '/'.
		/// </summary>
		[LineNumberTable(62)]
		public static char encode(int i)
		{
			return encodeMap[i & 0x3f];
		}

		/// <summary>
		/// Sizes the output as four characters per started group of three bytes, e.g. len 5 gives
		/// (5 + 2) / 3 * 4 = 8 characters, then lets the five-argument overload fill it from index
		/// 0; len 0 yields an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 20, 109, 107, 119 })]
		public static string print(byte[] input, int offset, int len)
		{
			char[] buf = new char[((len + 2) / 3 * 4)];
			int i = print(input, offset, len, buf, 0);
			// Each case below writes exactly four characters, so the returned position must land
			// on the buffer length.
			if (!__assertionsDisabled && i != buf.Length)
				throw new java.lang.AssertionError();
			return global::java.lang.String.newhelper(buf);
		}

		/// <summary>
		/// Writes into buf from ptr and returns the position after the last written character, so a
		/// caller can keep appending; buf needs room for (len + 2) / 3 * 4 characters from ptr.
		/// </summary>
		[LineNumberTable(new byte[] { 36, 105, 151, 116, 118, 108, 108, 133, 116, 191, 2, 121, 108, 133, 116, 191, 2, 191, 4, 247, 40, 233, 92 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int print(byte[] input, int offset, int len, char[] buf, int ptr)
		{
			// The loop bound compares the index with offset + len, and each pass consumes up to
			// three bytes.
			for (int i = offset; i < offset + len; i += 3)
			{
				// The bytes left decide the case: one left emits two characters plus "==", two
				// left emit three plus "=", and three or more emit a full group.
				switch (offset + len - i)
				{
					case 1:
						// Bytes are read as sbyte, so the shift is arithmetic; for 0xFF, -1 >> 2
						// stays -1 and the mask in encode turns it into 63, '/'.
						buf[ptr++] = encode((sbyte)input[i] >> 2);
						buf[ptr++] = encode(((sbyte)input[i] & 0x3) << 4);
						buf[ptr++] = '=';
						buf[ptr++] = '=';
						break;
					case 2:
						buf[ptr++] = encode((sbyte)input[i] >> 2);
						// The & 0xf drops the sign bits that the arithmetic shift copies in, so
						// only the top four bits of the second byte reach the low end of the 6-bit
						// value.
						buf[ptr++] = encode((((sbyte)input[i] & 0x3) << 4) | (((sbyte)input[i + 1] >> 4) & 0xf));
						buf[ptr++] = encode(((sbyte)input[i + 1] & 0xf) << 2);
						buf[ptr++] = '=';
						break;
					default:
						// Worked group: bytes 0x4D 0x61 0x6E give 19, (1 << 4) | 6 = 22, (1 << 2)
						// | 1 = 5 and 46, which are 'T', 'W', 'F' and 'u'.
						buf[ptr++] = encode((sbyte)input[i] >> 2);
						buf[ptr++] = encode((((sbyte)input[i] & 0x3) << 4) | (((sbyte)input[i + 1] >> 4) & 0xf));
						buf[ptr++] = encode((((sbyte)input[i + 1] & 0xf) << 2) | (((sbyte)input[i + 2] >> 6) & 0x3));
						buf[ptr++] = encode((sbyte)input[i + 2] & 0x3f);
						break;
				}
			}
			return ptr;
		}

		[LineNumberTable(new byte[] { 0, 136, 117, 121, 121, 102, 134 })]
		private static char[] initEncodeMap()
		{
			// Indices 0 to 25 hold 'A' to 'Z', 26 to 51 'a' to 'z', 52 to 61 '0' to '9', then '+'
			// and '/', the standard Base64 alphabet.
			char[] map = new char[64];
			for (int i = 0; i < 26; i++)
				map[i] = (char)(65 + i);
			for (int i = 26; i < 52; i++)
				map[i] = (char)(97 + (i - 26));
			for (int i = 52; i < 62; i++)
				map[i] = (char)(48 + (i - 52));
			map[62] = '+';
			map[63] = '/';
			return map;
		}

		[LineNumberTable(46)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Base64Encoder()
		{
		}

		/// <summary>
		/// Same lookup as encode but narrowed to a byte; every table character is ASCII, so the
		/// cast keeps its code unchanged.
		/// </summary>
		[LineNumberTable(66)]
		public static byte encodeByte(int i)
		{
			return unchecked((byte)encodeMap[i & 0x3f]);
		}
	}
}

namespace org.jvnet.staxex
{
	/// <summary>
	/// A ByteArrayOutputStream that lets callers fill and read its inherited buf and count
	/// directly.
	/// </summary>
	internal sealed class ByteArrayOutputStreamEx : java.io.ByteArrayOutputStream
	{
		[LineNumberTable(new byte[] { 7, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ByteArrayOutputStreamEx(int size) : base(size)
		{
		}

		/// <summary>
		/// Appends after count until the stream's read returns a negative value; the method returns
		/// only at end of stream, and exceptions from read propagate.
		/// </summary>
		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[] { 23, 143, 111, 117, 167, 127, 2, 101, 110 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void readFrom(java.io.InputStream input)
		{
			for (;;)
			{
				// When the array is full it is replaced by one twice as long holding the same
				// bytes, e.g. a full 32-byte array becomes a 64-byte one with 32 bytes filled.
				if (this.count == this.buf.Length)
				{
					byte[] newbuf = new byte[this.buf.Length * 2];
					Array.Copy(this.buf, 0, newbuf, 0, this.buf.Length);
					this.buf = newbuf;
				}
				int bytes = input.read(this.buf, this.count, this.buf.Length - this.count);
				if (bytes < 0)
					return;
				// Only the bytes actually read advance count; a read of zero leaves it unchanged
				// and the loop reads again.
				this.count += bytes;
			}
		}

		/// <summary>
		/// Returns the internal array itself, which may be longer than the data; only the first
		/// count bytes are valid, and readFrom replaces the array when it grows.
		/// </summary>
		public byte[] getBuffer()
		{
			return this.buf;
		}

		[LineNumberTable(new byte[] { 3, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ByteArrayOutputStreamEx() : base()
		{
		}

		/// <summary>
		/// Passes Base64Data the internal array and the filled count, not a trimmed copy made here.
		/// </summary>
		[LineNumberTable(new byte[] { 11, 117 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void @set(global::org.jvnet.staxex.Base64Data data, string mimeType)
		{
			data.@set(this.buf, this.count, mimeType);
		}
	}
}

namespace org.perf4j.aop
{
	/// <summary>
	/// Holds a Profiled annotation's settings as a .NET attribute: strings tag, message, logger and
	/// level, flags el and logFailuresSeparately, and the long timeThreshold, each stored by name
	/// in the base class.
	/// </summary>
	[ModifiersAttribute(Modifiers.Final)]
	[InnerClass("org.perf4j.aop.$ProxyProfiled", Modifiers.Final)]
	[Implements(new string[] { "org.perf4j.aop.Profiled" })]
	[AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
	public sealed class ProfiledAttribute : ikvm.@internal.AnnotationAttributeBase, Profiled
	{
		// Builds the attribute from a definition array handed to setDefinition.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ProfiledAttribute(object[] def) : this()
		{
			base.setDefinition(def);
		}

		public ProfiledAttribute() : base(ikvm.@internal.ClassLiteral<Profiled>.Value)
		{
		}

		// Interface method and property share the key "tag"; the property getter goes through the
		// interface method, so both read the same stored value.
		string Profiled.tag() { return (string)base.getValue("tag"); }
		[HideFromJava] public string tag { [HideFromJava] get { return ((Profiled)this).tag(); } [HideFromJava] set { base.setValue("tag", (object)(value)); } }

		string Profiled.message() { return (string)base.getValue("message"); }
		[HideFromJava] public string message { [HideFromJava] get { return ((Profiled)this).message(); } [HideFromJava] set { base.setValue("message", (object)(value)); } }

		string Profiled.logger() { return (string)base.getValue("logger"); }
		[HideFromJava] public string logger { [HideFromJava] get { return ((Profiled)this).logger(); } [HideFromJava] set { base.setValue("logger", (object)(value)); } }

		string Profiled.level() { return (string)base.getValue("level"); }
		[HideFromJava] public string level { [HideFromJava] get { return ((Profiled)this).level(); } [HideFromJava] set { base.setValue("level", (object)(value)); } }

		// Boolean and long values are read through getBooleanValue and getLongValue rather than a
		// cast.
		bool Profiled.el() { return base.getBooleanValue("el"); }
		[HideFromJava] public bool el { [HideFromJava] get { return ((Profiled)this).el(); } [HideFromJava] set { base.setValue("el", (object)(value)); } }

		bool Profiled.logFailuresSeparately() { return base.getBooleanValue("logFailuresSeparately"); }
		[HideFromJava] public bool logFailuresSeparately { [HideFromJava] get { return ((Profiled)this).logFailuresSeparately(); } [HideFromJava] set { base.setValue("logFailuresSeparately", (object)(value)); } }

		long Profiled.timeThreshold() { return base.getLongValue("timeThreshold"); }
		[HideFromJava] public long timeThreshold { [HideFromJava] get { return ((Profiled)this).timeThreshold(); } [HideFromJava] set { base.setValue("timeThreshold", (object)(value)); } }
	}
}

namespace be.recipe.api.patient.constraints
{
	/// <summary>
	/// Attribute form of the CompatibleWithReservation constraint, holding a message and the groups
	/// and payload class lists by key.
	/// </summary>
	[ModifiersAttribute(Modifiers.Final)]
	[InnerClass("be.recipe.api.patient.constraints.$ProxyCompatibleWithReservation", Modifiers.Final)]
	[Implements(new string[] { "be.recipe.api.patient.constraints.CompatibleWithReservation" })]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class CompatibleWithReservationAttribute : ikvm.@internal.AnnotationAttributeBase, CompatibleWithReservation
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CompatibleWithReservationAttribute(object[] def) : this()
		{
			base.setDefinition(def);
		}

		public CompatibleWithReservationAttribute() : base(ikvm.@internal.ClassLiteral<CompatibleWithReservation>.Value)
		{
		}

		string CompatibleWithReservation.message() { return (string)base.getValue("message"); }
		[HideFromJava] public string message { [HideFromJava] get { return ((CompatibleWithReservation)this).message(); } [HideFromJava] set { base.setValue("message", (object)(value)); } }

		java.lang.Class[] CompatibleWithReservation.groups() { return (java.lang.Class[])base.getValue("groups"); }
		// The property getter converts each stored java.lang.Class to its System.Type with
		// Array.ConvertAll; the setter stores the given array under the key as it is.
		[HideFromJava] public global::System.Type[] groups { [HideFromJava] get { return Array.ConvertAll(((CompatibleWithReservation)this).groups(), ikvm.runtime.Util.getInstanceTypeFromClass); } [HideFromJava] set { base.setValue("groups", (object)(value)); } }

		java.lang.Class[] CompatibleWithReservation.payload() { return (java.lang.Class[])base.getValue("payload"); }
		[HideFromJava] public global::System.Type[] payload { [HideFromJava] get { return Array.ConvertAll(((CompatibleWithReservation)this).payload(), ikvm.runtime.Util.getInstanceTypeFromClass); } [HideFromJava] set { base.setValue("payload", (object)(value)); } }
	}
}

namespace be.recipe.api.constraints
{
	/// <summary>
	/// Same message, groups and payload layout as the other constraint attributes, and it may also
	/// be placed on fields.
	/// </summary>
	[ModifiersAttribute(Modifiers.Final)]
	[InnerClass("be.recipe.api.constraints.$ProxySSIN", Modifiers.Final)]
	[Implements(new string[] { "be.recipe.api.constraints.SSIN" })]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class SSINAttribute : ikvm.@internal.AnnotationAttributeBase, SSIN
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SSINAttribute(object[] def) : this()
		{
			base.setDefinition(def);
		}

		public SSINAttribute() : base(ikvm.@internal.ClassLiteral<SSIN>.Value)
		{
		}

		string SSIN.message() { return (string)base.getValue("message"); }
		[HideFromJava] public string message { [HideFromJava] get { return ((SSIN)this).message(); } [HideFromJava] set { base.setValue("message", (object)(value)); } }

		java.lang.Class[] SSIN.groups() { return (java.lang.Class[])base.getValue("groups"); }
		[HideFromJava] public global::System.Type[] groups { [HideFromJava] get { return Array.ConvertAll(((SSIN)this).groups(), ikvm.runtime.Util.getInstanceTypeFromClass); } [HideFromJava] set { base.setValue("groups", (object)(value)); } }

		java.lang.Class[] SSIN.payload() { return (java.lang.Class[])base.getValue("payload"); }
		[HideFromJava] public global::System.Type[] payload { [HideFromJava] get { return Array.ConvertAll(((SSIN)this).payload(), ikvm.runtime.Util.getInstanceTypeFromClass); } [HideFromJava] set { base.setValue("payload", (object)(value)); } }
	}

	/// <summary>
	/// Attribute form of the Known constraint, with the same three keyed values as SSIN.
	/// </summary>
	[ModifiersAttribute(Modifiers.Final)]
	[InnerClass("be.recipe.api.constraints.$ProxyKnown", Modifiers.Final)]
	[Implements(new string[] { "be.recipe.api.constraints.Known" })]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class KnownAttribute : ikvm.@internal.AnnotationAttributeBase, Known
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public KnownAttribute(object[] def) : this()
		{
			base.setDefinition(def);
		}

		public KnownAttribute() : base(ikvm.@internal.ClassLiteral<Known>.Value)
		{
		}

		string Known.message() { return (string)base.getValue("message"); }
		[HideFromJava] public string message { [HideFromJava] get { return ((Known)this).message(); } [HideFromJava] set { base.setValue("message", (object)(value)); } }

		java.lang.Class[] Known.groups() { return (java.lang.Class[])base.getValue("groups"); }
		[HideFromJava] public global::System.Type[] groups { [HideFromJava] get { return Array.ConvertAll(((Known)this).groups(), ikvm.runtime.Util.getInstanceTypeFromClass); } [HideFromJava] set { base.setValue("groups", (object)(value)); } }

		java.lang.Class[] Known.payload() { return (java.lang.Class[])base.getValue("payload"); }
		[HideFromJava] public global::System.Type[] payload { [HideFromJava] get { return Array.ConvertAll(((Known)this).payload(), ikvm.runtime.Util.getInstanceTypeFromClass); } [HideFromJava] set { base.setValue("payload", (object)(value)); } }
	}

	/// <summary>
	/// Attribute form of the CanPrescribe constraint, with the same three keyed values as SSIN.
	/// </summary>
	[ModifiersAttribute(Modifiers.Final)]
	[InnerClass("be.recipe.api.constraints.$ProxyCanPrescribe", Modifiers.Final)]
	[Implements(new string[] { "be.recipe.api.constraints.CanPrescribe" })]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class CanPrescribeAttribute : ikvm.@internal.AnnotationAttributeBase, CanPrescribe
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CanPrescribeAttribute(object[] def) : this()
		{
			base.setDefinition(def);
		}

		public CanPrescribeAttribute() : base(ikvm.@internal.ClassLiteral<CanPrescribe>.Value)
		{
		}

		string CanPrescribe.message() { return (string)base.getValue("message"); }
		[HideFromJava] public string message { [HideFromJava] get { return ((CanPrescribe)this).message(); } [HideFromJava] set { base.setValue("message", (object)(value)); } }

		java.lang.Class[] CanPrescribe.groups() { return (java.lang.Class[])base.getValue("groups"); }
		[HideFromJava] public global::System.Type[] groups { [HideFromJava] get { return Array.ConvertAll(((CanPrescribe)this).groups(), ikvm.runtime.Util.getInstanceTypeFromClass); } [HideFromJava] set { base.setValue("groups", (object)(value)); } }

		java.lang.Class[] CanPrescribe.payload() { return (java.lang.Class[])base.getValue("payload"); }
		[HideFromJava] public global::System.Type[] payload { [HideFromJava] get { return Array.ConvertAll(((CanPrescribe)this).payload(), ikvm.runtime.Util.getInstanceTypeFromClass); } [HideFromJava] set { base.setValue("payload", (object)(value)); } }
	}
}

namespace java8.lang
{
	/// <summary>
	/// Marker attribute with no values; both constructors only tie it to the FunctionalInterface
	/// type.
	/// </summary>
	[ModifiersAttribute(Modifiers.Final)]
	[InnerClass("java8.lang.$ProxyFunctionalInterface", Modifiers.Final)]
	[Implements(new string[] { "java8.lang.FunctionalInterface" })]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class FunctionalInterfaceAttribute : ikvm.@internal.AnnotationAttributeBase, FunctionalInterface
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public FunctionalInterfaceAttribute(object[] def) : this()
		{
			base.setDefinition(def);
		}

		public FunctionalInterfaceAttribute() : base(ikvm.@internal.ClassLiteral<FunctionalInterface>.Value)
		{
		}
	}
}
