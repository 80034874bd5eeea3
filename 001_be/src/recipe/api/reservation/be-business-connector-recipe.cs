/*
 * Joins a patient-side and an executor-side reservation service behind one combined interface. Its
 * Router forwards every call, without logic of its own, to one of two delegates passed to its
 * constructor. Listing reservations and the accept, reject, cancellation-acceptance and fulfil
 * commands go to the executor delegate. Adding reservations, patient cancellations and contact
 * detail updates go to the patient delegate. Alongside sit a two-constant Reserved enumeration, a
 * deprecated per-thread holder for an expiration date string, and a Registered interface with a
 * function that maps any Registered object to its prescription RID.
 */
namespace be.recipe.api.reservation {

/// <summary>
/// Union of the patient and executor reservation contracts. An implementer must handle every
/// command of both sides, so one object can serve both roles.
/// </summary>
[global::IKVM.Attributes.SignatureAttribute("<A:Lbe/recipe/api/patient/AddReservation;AL:Lbe/recipe/api/patient/AddReservation;ELR:Lbe/recipe/api/executor/ListReservations$Request;CancelReservationAsPatient:Lbe/recipe/api/patient/CancelReservation;CancelReservationAsPatientLegacy:Lbe/recipe/api/patient/CancelReservation$Legacy;UCP:Lbe/recipe/api/patient/UpdateContactDetails;AcceptReservation:Lbe/recipe/api/executor/AcceptReservation;RejectReservation:Lbe/recipe/api/executor/RejectReservation;CancelReservationAsExecutor:Lbe/recipe/api/executor/AcceptReservationCancellationRequest;FulfillReservation:Lbe/recipe/api/executor/FulfillReservation;>Ljava/lang/Object;Lbe/recipe/api/reservation/patient/ReservationService<TA;TAL;TCancelReservationAsPatient;TCancelReservationAsPatientLegacy;TUCP;>;Lbe/recipe/api/reservation/executor/ReservationService<TELR;TAcceptReservation;TRejectReservation;TCancelReservationAsExecutor;TFulfillReservation;>;")]
[global::IKVM.Attributes.ImplementsAttribute(new string[] {
        "be.recipe.api.reservation.patient.ReservationService",
        "be.recipe.api.reservation.executor.ReservationService"})]
public interface ReservationService : global::be.recipe.api.reservation.patient.ReservationService, global::be.recipe.api.patient.AddReservation.Command, global::be.recipe.api.patient.CancelReservation.Command, global::be.recipe.api.patient.UpdateContactDetails.Command, global::be.recipe.api.reservation.executor.ReservationService, global::be.recipe.api.executor.ListReservations, global::be.recipe.api.executor.AcceptReservation.Command, global::be.recipe.api.executor.RejectReservation.Command, global::be.recipe.api.executor.AcceptReservationCancellationRequest.Command, global::be.recipe.api.executor.FulfillReservation.Command
{
    // Fixes the combined service to the concrete request types listed in its signature attribute,
    // such as AddReservation, CancelReservation and ListReservations.Request, rather than leaving
    // them as type parameters.
    [global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Object;Lbe/recipe/api/reservation/ReservationService<Lbe/recipe/api/patient/AddReservation;Lbe/recipe/api/patient/AddReservation;Lbe/recipe/api/executor/ListReservations$Request;Lbe/recipe/api/patient/CancelReservation;Lbe/recipe/api/patient/CancelReservation$Legacy;Lbe/recipe/api/patient/UpdateContactDetails;Lbe/recipe/api/executor/AcceptReservation;Lbe/recipe/api/executor/RejectReservation;Lbe/recipe/api/executor/AcceptReservationCancellationRequest;Lbe/recipe/api/executor/FulfillReservation;>;")]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] { "be.recipe.api.reservation.ReservationService" })]
    public interface Simplified : global::be.recipe.api.reservation.ReservationService, global::be.recipe.api.reservation.patient.ReservationService, global::be.recipe.api.patient.AddReservation.Command, global::be.recipe.api.patient.CancelReservation.Command, global::be.recipe.api.patient.UpdateContactDetails.Command, global::be.recipe.api.reservation.executor.ReservationService, global::be.recipe.api.executor.ListReservations, global::be.recipe.api.executor.AcceptReservation.Command, global::be.recipe.api.executor.RejectReservation.Command, global::be.recipe.api.executor.AcceptReservationCancellationRequest.Command, global::be.recipe.api.executor.FulfillReservation.Command
    {
        // Each method passes its request unchanged to the patient or executor delegate and returns
        // that delegate's result. Validation, errors and side effects therefore all come from the
        // delegates, and nothing is caught or retried here.
        [global::IKVM.Attributes.ImplementsAttribute(new string[] { "be.recipe.api.reservation.ReservationService$Simplified" })]
        public class Router : global::java.lang.Object, global::be.recipe.api.reservation.ReservationService.Simplified, global::be.recipe.api.reservation.ReservationService, global::be.recipe.api.reservation.patient.ReservationService, global::be.recipe.api.patient.AddReservation.Command, global::be.recipe.api.patient.CancelReservation.Command, global::be.recipe.api.patient.UpdateContactDetails.Command, global::be.recipe.api.reservation.executor.ReservationService, global::be.recipe.api.executor.ListReservations, global::be.recipe.api.executor.AcceptReservation.Command, global::be.recipe.api.executor.RejectReservation.Command, global::be.recipe.api.executor.AcceptReservationCancellationRequest.Command, global::be.recipe.api.executor.FulfillReservation.Command
        {
            // Receives list and the accept, reject, cancellation-acceptance and fulfil commands.
            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
            private global::be.recipe.api.reservation.executor.ReservationService.Simplified executor;
            // Receives add, addLegacy, both forms of patient cancellation and contact detail
            // updates.
            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
            private global::be.recipe.api.reservation.patient.ReservationService.Simplified patient;
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                189,
                104,
                103,
                103})]
            public Router(global::be.recipe.api.reservation.executor.ReservationService.Simplified executor, global::be.recipe.api.reservation.patient.ReservationService.Simplified patient) {
                // Stored as given with no null check. A null delegate only shows up when the first
                // call routed to it throws a NullReferenceException.
                this.executor = executor;
                // Only the constructor assigns either field and there are no setters, so the
                // routing targets stay the same for the Router's lifetime.
                this.patient = patient;
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(Lbe/recipe/api/executor/ListReservations$Request;)Lbe/recipe/api/series/PartialResult<Lbe/recipe/api/executor/ListReservations$Response;>;")]
            [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(54)))]
            public virtual global::be.recipe.api.series.PartialResult list(global::be.recipe.api.executor.ListReservations.Request request) {
                // Returns the executor's PartialResult as is, so paging and what counts as a
                // partial list are decided entirely by the executor.
                return this.executor.list(request);
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                9,
                110})]
            public virtual void add(global::be.recipe.api.patient.AddReservation request) {
                // Returns nothing, so any failure reaches the caller only as an exception thrown
                // by the patient delegate.
                this.patient.add(request);
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                14,
                110})]
            public virtual void addLegacy(global::be.recipe.api.patient.AddReservation request) {
                // The legacy add path also goes to the patient delegate, to its own addLegacy
                // method rather than to add.
                this.patient.addLegacy(request);
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(69)))]
            public virtual global::be.recipe.api.patient.CancelReservation.Response update(global::be.recipe.api.patient.CancelReservation request) {
                // The delegate inherits several update overloads from different command
                // interfaces. Casting to the CancelReservation command interface binds the call to
                // that interface's update, the one returning a CancelReservation.Response.
                return ((global::be.recipe.api.patient.CancelReservation.Command)this.patient).update(request);
            }
            
            // The Legacy request is routed through the same CancelReservation command interface
            // rather than a separate one, and unlike the non-legacy form it returns nothing.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                24,
                110})]
            public virtual void update(global::be.recipe.api.patient.CancelReservation.Legacy request) {
                ((global::be.recipe.api.patient.CancelReservation.Command)this.patient).update(request);
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(79)))]
            public virtual global::be.recipe.api.patient.UpdateContactDetails.Response update(global::be.recipe.api.patient.UpdateContactDetails request) {
                // Same cast pattern: it binds to the UpdateContactDetails command's update, whose
                // Response is returned to the caller unchanged.
                return ((global::be.recipe.api.patient.UpdateContactDetails.Command)this.patient).update(request);
            }
            
            // Executor commands use the same cast, so each request type reaches the matching
            // command interface on the executor delegate. All four of these return nothing.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                34,
                110})]
            public virtual void update(global::be.recipe.api.executor.AcceptReservation request) {
                ((global::be.recipe.api.executor.AcceptReservation.Command)this.executor).update(request);
            }
            
            // Rejection goes to the executor delegate, never to the patient one.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                39,
                110})]
            public virtual void update(global::be.recipe.api.executor.RejectReservation request) {
                ((global::be.recipe.api.executor.RejectReservation.Command)this.executor).update(request);
            }
            
            // The executor's acceptance of a cancellation is handled by the executor delegate.
            // This is separate from the patient's CancelReservation, which goes to the patient
            // delegate.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                44,
                110})]
            public virtual void update(global::be.recipe.api.executor.AcceptReservationCancellationRequest request) {
                ((global::be.recipe.api.executor.AcceptReservationCancellationRequest.Command)this.executor).update(request);
            }
            
            // Fulfilment forwards like the other executor commands, with no check on the
            // reservation's current state here.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                49,
                110})]
            public virtual void update(global::be.recipe.api.executor.FulfillReservation request) {
                ((global::be.recipe.api.executor.FulfillReservation.Command)this.executor).update(request);
            }
        }
    }
}

/// <summary>
/// Java-style enumeration with exactly two constants: yes (ordinal 0) and no (ordinal 1). The
/// constructor is private, so no other instances can be made.
/// </summary>
[System.Serializable]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lbe/recipe/api/reservation/Reserved;>;")]
public sealed class Reserved : global::java.lang.Enum {
    
    /// <summary>
    /// Backing field for the yes property. It is internal, so code in this assembly can read it
    /// directly.
    /// </summary>
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
    internal static Reserved yesConstant;
    
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
    internal static Reserved noConstant;
    
    /// <summary>
    /// Shared array of all constants in ordinal order. values() only hands out copies of it.
    /// </summary>
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
    private static Reserved[] allValues;
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.SignatureAttribute("()V")]
    [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(3)))]
    private Reserved(string name, int ordinal) : 
            base(name, ordinal) {
        global::System.GC.KeepAlive(this);
    }
    
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
    [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(3)))]
    private static Reserved[] createValues() {
        // Reads the two static fields, so it must run after they are assigned; called earlier it
        // would return an array of two nulls.
        return new Reserved[] {
                yesConstant,
                noConstant};
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(3)))]
    public static Reserved[] values() {
        // Clone gives each caller a fresh array, so changing an element of the result cannot
        // change what later calls see.
        return ((Reserved[])(allValues.Clone()));
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(3)))]
    public static Reserved valueOf(string name) {
        // Looks up by exact constant name: valueOf("yes") gives yes, while "YES" or any other name
        // makes java.lang.Enum.valueOf throw an IllegalArgumentException.
        return ((Reserved)(global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<Reserved>.Value, name)));
    }
    
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159,
        146,
        63,
        1})]
    static Reserved() {
        // Both constants are built before createValues reads them, giving allValues = [yes, no].
        yesConstant = new Reserved("yes", 0);
        noConstant = new Reserved("no", 1);
        allValues = createValues();
    }
    
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
    public static Reserved yes {
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        get {
            return yesConstant;
        }
    }
    
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
    public static Reserved no {
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        get {
            return noConstant;
        }
    }
}
}

namespace be.recipe.api {

/// <summary>
/// Deprecated holder for an expiration date kept per thread. A value set on one thread is invisible
/// to every other thread.
/// </summary>
[System.ObsoleteAttribute()]
[global::java.lang.DeprecatedAttribute(new object[] {
        ((byte)(64)),
        "Ljava/lang/Deprecated;"})]
public class ThreadLocals : global::java.lang.Object {
    
    // Typed as a ThreadLocal of String; the static constructor fills it with a BackingThreadLocal.
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.SignatureAttribute("Ljava/lang/ThreadLocal<Ljava/lang/String;>;")]
    private static global::java.lang.ThreadLocal expirationDateHolder;
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(9)))]
    [System.ObsoleteAttribute()]
    [global::java.lang.DeprecatedAttribute(new object[] {
            ((byte)(64)),
            "Ljava/lang/Deprecated;"})]
    public static string expirationDate() {
        // Returns null on any thread that has not set a value yet, since the thread-static slot
        // starts as null.
        return ((string)(expirationDateHolder.get()));
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(4)))]
    public ThreadLocals() : 
            base() {
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159,
        156,
        109})]
    [System.ObsoleteAttribute()]
    [global::java.lang.DeprecatedAttribute(new object[] {
            ((byte)(64)),
            "Ljava/lang/Deprecated;"})]
    public static void expirationDate(string dt) {
        // Overwrites this thread's value with no format check. It stays until the same thread sets
        // it again, and null is accepted too.
        expirationDateHolder.set(dt);
    }
    
    [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(5)))]
    static ThreadLocals() {
        // One instance serves the whole class. Separation between threads comes from its
        // thread-static slot, not from separate instances.
        expirationDateHolder = new BackingThreadLocal();
    }
    
    // Keeps the value in a ThreadStatic field instead of a map, so get and set take no lock and
    // touch only the current thread's slot.
    private sealed class BackingThreadLocal : ikvm.@internal.IntrinsicThreadLocal {
        
        /// <summary>
        /// Static, so every BackingThreadLocal instance on a thread would share this one slot;
        /// ThreadLocals creates only one.
        /// </summary>
        [System.ThreadStatic]
        private static object @field;
        
        public sealed override object get() {
            return @field;
        }
        
        public sealed override void set(object value) {
            @field = value;
        }
        
        internal BackingThreadLocal() {
        }
    }
}

/// <summary>
/// Anything that can report the prescription RID it belongs to; toRID turns this into a reusable
/// function.
/// </summary>
public interface Registered  {
    
    global::be.recipe.api.Prescription.RID rid();
    
    public class Simple : global::java.lang.Object {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(9)))]
        public Simple() : 
                base() {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava8/util/function/Function<Lbe/recipe/api/Registered;Lbe/recipe/api/Prescription$RID;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(11)))]
        public static global::java8.util.function.Function toRID() {
            // A new RidFunction is returned on each call. It holds no state, so any two instances
            // behave the same.
            return new RidFunction();
        }
        
        [global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/Registered;Lbe/recipe/api/Prescription$RID;>;")]
        [global::IKVM.Attributes.EnclosingMethodAttribute(null, "toRID", "()Ljava8.util.function.Function;")]
        internal class RidFunction : global::java.lang.Object, global::java8.util.function.Function {
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(11)))]
            internal RidFunction() {
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(14)))]
            public virtual global::be.recipe.api.Prescription.RID apply(global::be.recipe.api.Registered registered) {
                // Typed apply for callers that already hold a Registered. A null argument throws a
                // NullReferenceException when rid() is called.
                return registered.rid();
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
            [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(11)))]
            public virtual object apply(object registered) {
                // Untyped apply reached through the generic Function interface. It casts and then
                // delegates, so an argument that is not a Registered throws an
                // InvalidCastException.
                return this.apply(((global::be.recipe.api.Registered)(registered)));
            }
        }
    }
}
}
