/*
 * Defines a validation report as a stream of violations plus a check that throws when any are
 * present. The Simple implementation holds a list of violations, made either from a ready list or
 * from violation builders that are each built in turn; ifRejectedThrow returns the report itself
 * when the list is empty and otherwise throws Rejected wrapping it.
 */
using IKVM.Attributes;
using java.lang;
using java.util;
using java8.util.function;
using java8.util.stream;

namespace be.recipe.api.constraints
{
	public interface ValidationReport
	{
		public class Simple : java.lang.Object, ValidationReport
		{
			[Signature("Ljava/util/List<Lbe/recipe/api/constraints/Violation;>;")]
			private List violations_0 = Collections.emptyList();

			public static ValidationReport from(params Violation.Simple.Builder[] violations)
			{
				// Each builder is built through Builder.toViolation and the results are collected
				// in argument order; with no arguments the report has no violations.
				return ValidationReport.Simple.from((List)StreamSupport.stream((Collection)Arrays.asList((object[])violations)).map(Violation.Simple.Builder.toViolation()).collect(Collectors.toList()));
			}

			[Signature("(Ljava/util/List<Lbe/recipe/api/constraints/Violation;>;)Lbe/recipe/api/constraints/ValidationReport;")]
			public static ValidationReport from(List violations)
			{
				return new ValidationReport.Simple(violations);
			}

			public Simple()
			{
			}

			[Signature("(Ljava/util/List<Lbe/recipe/api/constraints/Violation;>;)V")]
			public Simple(List violations)
			{
				this.violations_0 = violations;
			}

			public static ValidationReport empty()
			{
				return new ValidationReport.Simple();
			}

			public virtual void orElse(Runnable task)
			{
				task.run();
			}

			[Signature("<T:Ljava/lang/Object;>(Ljava8/util/function/Supplier<TT;>;)TT;")]
			public virtual object orElse(Supplier task)
			{
				return task.get();
			}

			public virtual ValidationReport ifRejectedThrow()
			{
				// An empty report comes back unchanged so calls can be chained; any violation
				// sends the whole report out inside the exception.
				if (this.violations_0.isEmpty())
					return this;
				throw new Rejected(this);
			}

			[Signature("()Ljava8/util/stream/Stream<Lbe/recipe/api/constraints/Violation;>;")]
			public virtual Stream stream()
			{
				return StreamSupport.stream((Collection)this.violations_0);
			}

			public virtual void violations(params Violation.Simple.Builder[] violations)
			{
				// Replaces the current list with the built violations rather than adding to it.
				this.violations_0 = (List)StreamSupport.stream((Collection)Arrays.asList((object[])violations)).map(Violation.Simple.Builder.toViolation()).collect(Collectors.toList());
			}

			public override string toString()
			{
				return new java.lang.StringBuilder().append("ValidationReport{violations=").append((object)this.violations_0).append('}').toString();
			}
		}

		[Signature("()Ljava8/util/stream/Stream<Lbe/recipe/api/constraints/Violation;>;")]
		Stream stream();

		ValidationReport ifRejectedThrow();

		void orElse(Runnable task);

		[Signature("<T:Ljava/lang/Object;>(Ljava8/util/function/Supplier<TT;>;)TT;")]
		object orElse(Supplier task);
	}
}
