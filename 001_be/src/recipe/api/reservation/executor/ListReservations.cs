/*
 * Lets an executor list reservations and exposes each reservation as a read-only response. A
 * caller builds a Request, which starts on the first page and can take chained sortedBy calls, and
 * passes it to list, which returns a PartialResult of Response objects. A Response can be backed
 * three ways. ReservationWrapper reads live from a Reservation and its prescription, Simple holds
 * plain public fields, and Wrapper forwards every call to another Response. Simple.response is the
 * factory that turns a Reservation into a ReservationWrapper.
 */
namespace be.recipe.api.reservation.executor
{
	
	
	[global::IKVM.Attributes.SourceFile("ListReservations.java")]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "be.recipe.api.reservation.executor.ListReservations$Response" })]
	internal class ReservationWrapper : global::System.Object, global::be.recipe.api.reservation.executor.ListReservations.Response, global::be.recipe.api.Registered
	{
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private global::be.recipe.api.reservation.Reservation target;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			160, 102, 104, 103})]
		public ReservationWrapper(global::be.recipe.api.reservation.Reservation target)
		{
			this.target = target;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(222)]
		public virtual global::be.recipe.api.Prescription.RID rid() => this.target.prescription().rid();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(227)]
		public virtual global::be.recipe.api.executor.ExecutorViewer visibleTo() => this.target.prescription().visibleToExecutors();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(232)]
		public virtual global::be.recipe.api.reservation.Reservation.Status status() => this.target.status();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(237)]
		public virtual global::org.threeten.bp.LocalDateTime createdOn() => this.target.creationDateTime();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(242)]
		public virtual global::org.threeten.bp.LocalDateTime updatedOn() => this.target.updateDateTime();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(247)]
		public virtual global::System.String email() => this.target.email();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(252)]
		public virtual global::System.String phoneNumber() => this.target.phoneNumber();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(257)]
		public virtual global::be.recipe.api.reservation.ContactPreference contactPreference() => this.target.contactPreference();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(262)]
		public virtual global::be.recipe.api.executor.ListPrescriptions.Response.Encrypted prescription() => be.recipe.api.executor.ListPrescriptions.Response.Encrypted.Simple.response(this.target.prescription());
	}
}
namespace be.recipe.api.reservation.executor
{
	[global::IKVM.Attributes.Signature("<R:Lbe/recipe/api/reservation/executor/ListReservations$Request;>Ljava/lang/Object;")]
	
	public interface ListReservations
	{
		[global::IKVM.Attributes.Signature("(TR;)Lbe/recipe/api/series/PartialResult<Lbe/recipe/api/reservation/executor/ListReservatio" +
			"ns$Response;>;")]
		global::be.recipe.api.series.PartialResult list(global::be.recipe.api.reservation.executor.ListReservations.Request lrr);
		
		/// <summary>
		/// Mutable query object with public fields. Callers and validators can read or set them
		/// directly, as well as through sortedBy.
		/// </summary>
		public class Request : global::System.Object
		{
			[global::IKVM.Attributes.DynamicAnnotation(new object[] {
				(byte)64,
				"Ljavax/validation/Valid;"})]
			[global::IKVM.Attributes.DynamicAnnotation(new object[] {
				(byte)64,
				"Ljavax/validation/constraints/NotNull;",
				"message",
				"required"})]
			public global::be.recipe.api.series.Page page;
			
			[global::IKVM.Attributes.Signature("[Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;")]
			public global::be.recipe.api.series.SortedBy[] sortings;
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[] {
				159, 177, 168, 129, 10})]
			public Request()
			{
				// Defaulting to the first page lets a bare request() pass the NotNull check
				// without further setup.
				this.page = global::be.recipe.api.series.Page.first();
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(46)]
			public static global::be.recipe.api.reservation.executor.ListReservations.Request request() => new global::be.recipe.api.reservation.executor.ListReservations.Request();
			
			
			[global::IKVM.Attributes.Signature("(Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;)Lbe/re" +
				"cipe/api/reservation/executor/ListReservations$Request;")]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[] {
			1, 170, 149, 114, 235, 60, 37, 235, 
			70, 229, 72, 117, 111})]
			public virtual global::be.recipe.api.reservation.executor.ListReservations.Request sortedBy(global::be.recipe.api.series.SortedBy sortedBy)
			{
				// Wraps the new entry in a one-element stream so it can be joined with the
				// existing entries.
				global::java8.util.stream.Stream added = global::java8.util.stream.StreamSupport.stream(global::java.util.Collections.singleton(sortedBy));
				// A null array is treated as empty, so the first call works without any prior
				// setup.
				global::java8.util.stream.Stream existing = this.sortings != null
					? global::java8.util.stream.StreamSupport.stream(global::java.util.Arrays.asList((object[])this.sortings))
					: global::java8.util.stream.StreamSupport.stream(global::java.util.Collections.emptyList());
				// Flattening the two-element list of streams with an identity function joins them,
				// new entry first. Example: with sortings [a, b], sortedBy(c) gives [c, a, b];
				// with sortings null, sortedBy(a) gives [a].
				global::java.util.List merged = (global::java.util.List)global::java8.util.stream.StreamSupport.stream(global::java.util.Arrays.asList(new object[] { added, existing }))
					.flatMap(new global::be.recipe.api.reservation.executor.ListReservations.Request.IdentityFunction(this))
					.collect(global::java8.util.stream.Collectors.toList());
				// A fresh array replaces the field rather than changing the old one. Duplicates
				// are not removed, so adding the same entry twice stores it twice.
				this.sortings = (global::be.recipe.api.series.SortedBy[])merged.toArray(new global::be.recipe.api.series.SortedBy[0]);
				// Returning the same instance allows chaining. request().sortedBy(x).sortedBy(y)
				// stores [y, x].
				return this;
			}
			
			
			[global::IKVM.Attributes.Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava8/util/stream/Stream<Lbe/recipe/api/seri" +
				"es/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;>;Ljava8/util/st" +
				"ream/Stream<Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservat" +
				"ion$Attribute;>;>;>;")]
			[global::IKVM.Attributes.EnclosingMethod(null, "sortedBy", "(Lbe.recipe.api.series.SortedBy;)Lbe.recipe.api.reservation.executor.ListReserva" +
				"tions$Request;")]
			[global::System.Runtime.CompilerServices.SpecialName]
			internal class IdentityFunction : global::System.Object, global::java8.util.function.Function
			{
				[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
				internal global::be.recipe.api.reservation.executor.ListReservations.Request enclosingRequest;
				
				[global::IKVM.Attributes.Signature("(Ljava8/util/stream/Stream<Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservat" +
					"ion$Attribute;>;>;)Ljava8/util/stream/Stream<Lbe/recipe/api/series/SortedBy<L" +
					"be/recipe/api/reservation/Reservation$Attribute;>;>;")]
				public virtual global::java8.util.stream.Stream apply(global::java8.util.stream.Stream stream) => stream;
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.LineNumberTable(59)]
				internal IdentityFunction(global::be.recipe.api.reservation.executor.ListReservations.Request enclosingRequest)
				{
					this.enclosingRequest = enclosingRequest;
				}
				
				[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.LineNumberTable(59)]
				public virtual global::System.Object apply(global::System.Object stream)
				{
					return this.apply((global::java8.util.stream.Stream)stream);
				}
			}
		}
		
		[global::IKVM.Attributes.ImplementsAttribute(new string[] { "be.recipe.api.Registered" })]
		
		public interface Response : global::be.recipe.api.Registered
		{
			global::be.recipe.api.executor.ExecutorViewer visibleTo();
			
			global::be.recipe.api.reservation.Reservation.Status status();
			
			global::org.threeten.bp.LocalDateTime createdOn();
			
			global::org.threeten.bp.LocalDateTime updatedOn();
			
			global::System.String email();
			
			global::System.String phoneNumber();
			
			global::be.recipe.api.reservation.ContactPreference contactPreference();
			
			// Returns the prescription in its Encrypted listing form, not as a raw Prescription.
			global::be.recipe.api.executor.ListPrescriptions.Response.Encrypted prescription();
			
			
			[global::IKVM.Attributes.ImplementsAttribute(new string[] { "be.recipe.api.reservation.executor.ListReservations$Response" })]
			public partial class Simple : global::System.Object, global::be.recipe.api.reservation.executor.ListReservations.Response, global::be.recipe.api.Registered
			{
				public global::be.recipe.api.executor.ExecutorViewer reservationVisibleTo;
				
				public global::be.recipe.api.Prescription.RID reservationRid;
				
				public global::be.recipe.api.executor.ListPrescriptions.Response.Encrypted reservationPrescription;
				
				public global::be.recipe.api.reservation.Reservation.Status reservationStatus;
				
				public global::be.recipe.api.reservation.ContactPreference reservationContactPreference;
				
				public global::System.String reservationEmail;
				
				public global::System.String reservationPhoneNumber;
				
				public global::org.threeten.bp.LocalDateTime reservationCreatedOn;
				
				public global::org.threeten.bp.LocalDateTime reservationUpdatedOn;
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.LineNumberTable(93)]
				public Simple()
				{
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.LineNumberTable(103)]
				public static global::be.recipe.api.reservation.executor.ListReservations.Response response(global::be.recipe.api.reservation.Reservation target) => new global::be.recipe.api.reservation.executor.ReservationWrapper(target);
				
				public virtual global::be.recipe.api.Prescription.RID rid() => this.reservationRid;
				
				public virtual global::be.recipe.api.executor.ExecutorViewer visibleTo() => this.reservationVisibleTo;
				
				public virtual global::be.recipe.api.reservation.Reservation.Status status() => this.reservationStatus;
				
				// Returns reservationCreatedOn.
				public virtual global::org.threeten.bp.LocalDateTime createdOn() => this.reservationCreatedOn;
				
				// Returns reservationUpdatedOn.
				public virtual global::org.threeten.bp.LocalDateTime updatedOn() => this.reservationUpdatedOn;
				
				public virtual global::System.String email() => this.reservationEmail;
				
				public virtual global::System.String phoneNumber() => this.reservationPhoneNumber;
				
				public virtual global::be.recipe.api.reservation.ContactPreference contactPreference() => this.reservationContactPreference;
				
				public virtual global::be.recipe.api.executor.ListPrescriptions.Response.Encrypted prescription() => this.reservationPrescription;
			}
			
			[global::IKVM.Attributes.ImplementsAttribute(new string[] { "be.recipe.api.reservation.executor.ListReservations$Response" })]
			public class Wrapper : global::System.Object, global::be.recipe.api.reservation.executor.ListReservations.Response, global::be.recipe.api.Registered
			{
				[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
				private global::be.recipe.api.reservation.executor.ListReservations.Response target;
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.LineNumberTable(new byte[] {
					109, 104, 103})]
				protected internal Wrapper(global::be.recipe.api.reservation.executor.ListReservations.Response target)
				{
					this.target = target;
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.LineNumberTable(156)]
				public static global::be.recipe.api.reservation.executor.ListReservations.Response response(global::be.recipe.api.reservation.executor.ListReservations.Response target) => new global::be.recipe.api.reservation.executor.ListReservations.Response.Wrapper(target);
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.LineNumberTable(165)]
				public virtual global::be.recipe.api.Prescription.RID rid() => this.target.rid();
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.LineNumberTable(170)]
				public virtual global::be.recipe.api.executor.ExecutorViewer visibleTo() => this.target.visibleTo();
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.LineNumberTable(175)]
				public virtual global::be.recipe.api.reservation.Reservation.Status status() => this.target.status();
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.LineNumberTable(180)]
				public virtual global::org.threeten.bp.LocalDateTime createdOn() => this.target.createdOn();
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.LineNumberTable(185)]
				public virtual global::org.threeten.bp.LocalDateTime updatedOn() => this.target.updatedOn();
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.LineNumberTable(190)]
				public virtual global::System.String email() => this.target.email();
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.LineNumberTable(195)]
				public virtual global::System.String phoneNumber() => this.target.phoneNumber();
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.LineNumberTable(200)]
				public virtual global::be.recipe.api.reservation.ContactPreference contactPreference() => this.target.contactPreference();
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.LineNumberTable(205)]
				public virtual global::be.recipe.api.executor.ListPrescriptions.Response.Encrypted prescription() => this.target.prescription();
			}
		}
		
	}
}
