/*
 * Converts executor viewers to and from text. Null stands for all viewers, "locked" for the
 * patient, and anything else must match the executor-TYPE.NIHII pattern. Formatting uses the
 * visitor: toString creates a fresh instance, lets the viewer call the matching on method, and
 * returns the value that method stored.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

using java.lang;
using java.util.regex;

using be.recipe.api.viewer;

namespace be.business.connector.recipe.utils
{
	[Implements(new string[]
	{
		"be.recipe.api.executor.ExecutorViewer$Visitor"
	})]
	[Signature("Ljava/lang/Object;Lbe/recipe/api/executor/ExecutorViewer$Visitor;")]
	public class PrescriptionViewerFormat : Object, be.recipe.api.executor.ExecutorViewer.Visitor
	{

		[LineNumberTable(new byte[]
		{
			159, 166, 107, 117
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static be.recipe.api.executor.ExecutorViewer parse(string it)
		{
			if (it == null)
			{
				return AllViewer.all();
			}
			// The check for "locked" is case-sensitive, while other input is upper-cased. So
			// "LOCKED" goes to the pattern, which it cannot match because it has no dash, and
			// Invalid is thrown.
			if (java.lang.String.instancehelper_equals(it, "locked"))
			{
				return PatientViewer.patient();
			}
			// Example: "123-pharmacy.nihii" becomes "123-PHARMACY.NIHII", which yields executor
			// "123" and type "PHARMACY".
			return PrescriptionViewerFormat.executor(java.lang.String.instancehelper_toUpperCase(it));
		}

		[LineNumberTable(new byte[]
		{
			159, 160, 102, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string toString(be.recipe.api.executor.ExecutorViewer it)
		{
			PrescriptionViewerFormat prescriptionViewerFormat = new PrescriptionViewerFormat();
			it.visit(prescriptionViewerFormat);
			return prescriptionViewerFormat.ToString();
		}

		[LineNumberTable(new byte[]
		{
			159, 172, 124, 115,
			98, 44
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static be.recipe.api.executor.ExecutorViewer executor(string a)
		{
			// The whole string must match. Because (.+) is greedy, "A-B-CD.NIHII" gives group one
			// "A-B" and group two "CD".
			Matcher matcher = PrescriptionViewerFormat.executorIdPattern.matcher(CharSequence.Cast(a));
			if (!matcher.matches())
			{
				throw new PrescriptionViewerFormat.Invalid();
			}
			return ExecutorViewer.executor(matcher.group(1), matcher.group(2));
		}

		[LineNumberTable(13)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PrescriptionViewerFormat() : base()
		{
		}

		public override string ToString()
		{
			return this.value;
		}

		// An all-viewer leaves value null, so toString returns null for it, which parse turns back
		// into all.
		public virtual void on(AllViewer it)
		{
		}

		public virtual void on(PatientViewer it)
		{
			this.value = "locked";
		}

		[LineNumberTable(new byte[]
		{
			159, 188, 127, 37
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void on(be.recipe.api.viewer.ExecutorViewer it)
		{
			// parse reads this back only when the type's text is letters A to Z after
			// upper-casing, and the executor part then comes back upper-cased.
			this.value = new StringBuilder().append(it.executor().ToString()).append("-").append(it.type().ToString()).append(".NIHII").toString();
		}

		[LineNumberTable(14)]
		static PrescriptionViewerFormat()
		{
			PrescriptionViewerFormat.executorIdPattern = Pattern.compile("(.+)-([A-Z]+)\\.NIHII");
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static Pattern executor_id
		{
			[HideFromJava]
			get
			{
				return PrescriptionViewerFormat.executorIdPattern;
			}
		}

		// The same pattern is exposed publicly as executor_id and quoted in the Invalid message.
		internal static Pattern executorIdPattern;

		private string value;

		[System.Serializable]
		public class Invalid : IllegalArgumentException
		{

			[LineNumberTable(new byte[]
			{
				6, 127, 22
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Invalid() : base(new StringBuilder().append("Expected format: ").append(PrescriptionViewerFormat.executorIdPattern.pattern()).append("!").toString())
			{
			}

			[HideFromJava]
			protected Invalid(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
			}
		}
	}
}
