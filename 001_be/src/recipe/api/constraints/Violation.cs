/*
 * Describes a validation violation: a name, the property path and use case it concerns, the
 * offending value and any localised messages. Simple stores these fields and is filled in through
 * its nested Builder, which creates one Simple up front and writes to it via the internal static
 * setters; build hands back that same instance. Wrapper forwards every accessor to another
 * violation, and the two function classes let streams turn builders into violations or violations
 * into names.
 */
using be.recipe.api.text;
using IKVM.Attributes;
using java.util;
using java8.util.function;
using java8.util.stream;

namespace be.recipe.api.constraints
{
	public interface Violation
	{
		public class Wrapper : java.lang.Object, Violation
		{
			/// <summary>
			/// Wrapper keeps no state of its own; each accessor reads from this target at call
			/// time, so later changes to the target show through.
			/// </summary>
			private Violation target;

			public virtual string name()
			{
				return this.target.name();
			}

			public virtual string propertyPath()
			{
				return this.target.propertyPath();
			}

			public virtual string usecase()
			{
				return this.target.usecase();
			}

			[Signature("<T:Ljava/lang/Object;>()TT;")]
			public virtual object value()
			{
				return this.target.value();
			}

			[Signature("()Ljava8/util/stream/Stream<Lbe/recipe/api/text/LocalisedMessage;>;")]
			public virtual Stream translations()
			{
				return this.target.translations();
			}

			public Wrapper(Violation target)
			{
				this.target = target;
			}
		}

		public class Simple : java.lang.Object, Violation
		{
			private string name_0;

			private string propertyPath_0;

			private string usecase_0;

			private object value_0;

			[Signature("Ljava/util/List<Lbe/recipe/api/text/LocalisedMessage;>;")]
			private List translations_0;

			public static Violation.Simple.Builder violation(string name)
			{
				return new Violation.Simple.Builder().name(name);
			}

			public Simple()
			{
				// Translations start as an empty mutable list so Builder.translation can append to
				// it; the other fields stay null until set.
				this.translations_0 = new ArrayList();
			}

			public virtual string name()
			{
				return this.name_0;
			}

			public virtual string propertyPath()
			{
				return this.propertyPath_0;
			}

			public virtual string usecase()
			{
				return this.usecase_0;
			}

			[Signature("<T:Ljava/lang/Object;>()TT;")]
			public virtual object value()
			{
				return this.value_0;
			}

			[Signature("()Ljava8/util/stream/Stream<Lbe/recipe/api/text/LocalisedMessage;>;")]
			public virtual Stream translations()
			{
				// Streams over the live list, in the order translations were added.
				return StreamSupport.stream((Collection)this.translations_0);
			}

			[Signature("()Ljava8/util/function/Function<Lbe/recipe/api/constraints/Violation;Ljava/lang/String;>;")]
			public static Function toViolation()
			{
				// Maps a violation to its name() string, matching the declared Function from
				// Violation to String.
				return new NameFunction();
			}

			public override string toString()
			{
				// Only the property path and name appear; usecase, value and translations are left
				// out of the text.
				return new java.lang.StringBuilder().append("Violation{propertyPath='").append(this.propertyPath_0).append('\'').append("name='")
					.append(this.name_0)
					.append('\'')
					.append('}')
					.toString();
			}

			/// <summary>
			/// These internal setters are how the Builder writes the private fields; each returns
			/// the value it stored.
			/// </summary>
			internal static string setName(Violation.Simple violation, string name)
			{
				violation.name_0 = name;
				return name;
			}

			internal static string setPropertyPath(Violation.Simple violation, string propertyPath)
			{
				violation.propertyPath_0 = propertyPath;
				return propertyPath;
			}

			internal static string setUsecase(Violation.Simple violation, string usecase)
			{
				violation.usecase_0 = usecase;
				return usecase;
			}

			internal static object setValue(Violation.Simple violation, object value)
			{
				violation.value_0 = value;
				return value;
			}

			/// <summary>
			/// Returns the list itself, not a copy, so adding to it changes the violation.
			/// </summary>
			internal static List translationsOf(Violation.Simple violation)
			{
				return violation.translations_0;
			}

			[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/constraints/Violation;Ljava/lang/String;>;")]
			internal class NameFunction : java.lang.Object, Function
			{
				public virtual string apply(Violation violation)
				{
					return violation.name();
				}

				/// <summary>
				/// Untyped entry point used by streams; it casts, so a non-Violation argument fails
				/// with a cast exception.
				/// </summary>
				public virtual object apply(object violation)
				{
					return this.apply((Violation)violation);
				}

				internal NameFunction()
				{
				}
			}

			public class Builder : java.lang.Object
			{
				/// <summary>
				/// Created in the constructor and shared by every setter call; build returns this
				/// very object, so calling setters after build still changes the built violation.
				/// </summary>
				private Violation.Simple violation;

				public virtual Violation.Simple.Builder on(string propertyPath)
				{
					Violation.Simple.setPropertyPath(this.violation, propertyPath);
					return this;
				}

				public virtual Violation.Simple.Builder value(object value)
				{
					Violation.Simple.setValue(this.violation, value);
					return this;
				}

				public virtual Violation.Simple.Builder of(string usecase)
				{
					Violation.Simple.setUsecase(this.violation, usecase);
					return this;
				}

				/// <summary>
				/// No check is made that name or any other field was set; missing ones stay null.
				/// </summary>
				public virtual Violation build()
				{
					return this.violation;
				}

				public virtual Violation.Simple.Builder translation(LocalisedMessage translation)
				{
					// Each call appends, so the same message given twice appears twice.
					Violation.Simple.translationsOf(this.violation).add((object)translation);
					return this;
				}

				[Signature("()Ljava8/util/function/Function<Lbe/recipe/api/constraints/Violation$Simple$Builder;Lbe/recipe/api/constraints/Violation;>;")]
				public static Function toViolation()
				{
					return new BuildFunction();
				}

				public Builder()
				{
					this.violation = new Violation.Simple();
				}

				public virtual Violation.Simple.Builder name(string name)
				{
					Violation.Simple.setName(this.violation, name);
					return this;
				}

				[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/constraints/Violation$Simple$Builder;Lbe/recipe/api/constraints/Violation;>;")]
				internal class BuildFunction : java.lang.Object, Function
				{
					public virtual Violation apply(Violation.Simple.Builder builder)
					{
						return builder.build();
					}

					internal BuildFunction()
					{
					}

					public virtual object apply(object builder)
					{
						return this.apply((Violation.Simple.Builder)builder);
					}
				}
			}
		}

		public interface PropertyPathFactory
		{
			string propertyPath(string str);
		}

		public interface ValueFactory
		{
			object violationValue(string str);
		}

		string name();

		string propertyPath();

		string usecase();

		[Signature("<T:Ljava/lang/Object;>()TT;")]
		object value();

		[Signature("()Ljava8/util/stream/Stream<Lbe/recipe/api/text/LocalisedMessage;>;")]
		Stream translations();
	}
}
