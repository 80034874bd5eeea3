/*
 * PrescriptionWrapper exposes a Prescription.Encrypted as a ListPrescriptions.Response.Encrypted.
 * Every accessor reads straight from the wrapped target at call time, so the values are never
 * cached and always reflect the target's current state. patient and prescriber reduce the nested
 * objects on the target to their ids. reservation converts an optional domain reservation into the
 * response reservation type through ReservationMapper, which wraps each value in a
 * ReservationWrapper. The only state is the target reference, which is assigned in the constructor
 * and only read afterwards.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java8.util;
using java8.util.function;
using be.recipe.api.executor;
using be.recipe.api.prescriber;
using be.recipe.api.reservation;
using org.threeten.bp;

namespace be.recipe.api.patient {
  [SourceFile("ListPrescriptions.java")]
  [Implements(new string[] {"be.recipe.api.patient.ListPrescriptions$Response$Encrypted"})]
  internal class PrescriptionWrapper : java.lang.Object, ListPrescriptions.Response.Encrypted, ListPrescriptions.Response, Registered {
    [Modifiers(Modifiers.Private | Modifiers.Final)]
    private Prescription.Encrypted target;

    [LineNumberTable(new byte[] {161, 137, 104, 103})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public PrescriptionWrapper(Prescription.Encrypted target) {
      // No null check is done. A null target is accepted here, and every accessor then throws
      // NullReferenceException when called.
      this.target = target;
    }

    [LineNumberTable(513)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual Prescription.RID rid() {
      return target.rid();
    }

    [LineNumberTable(518)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual Patient.ID patient() {
      // Only the id of the patient object is returned. If target.patient() yields null, this call
      // throws NullReferenceException.
      return target.patient().id();
    }

    [LineNumberTable(523)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual Prescriber.ID prescriber() {
      // This works like patient(): only the id is returned, and a null prescriber throws
      // NullReferenceException.
      return target.prescriber().id();
    }

    [LineNumberTable(528)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual Prescription.Type type() {
      return target.type();
    }

    [LineNumberTable(533)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual LocalDate expirationDate() {
      return target.expirationDate();
    }

    [LineNumberTable(538)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual byte[] encryptedPrescriptionContent() {
      // The encrypted bytes and the key returned by encryptionKey both come from the same target,
      // so callers can pair them without extra lookup.
      return target.encryptedContent();
    }

    [LineNumberTable(543)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual string encryptionKey() {
      return target.encryptionKey();
    }

    [LineNumberTable(548)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual bool feedbackAllowed() {
      return target.feedbackAllowed();
    }

    [LineNumberTable(553)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual ExecutorViewer visibleToExecutors() {
      return target.visibleToExecutors();
    }

    [LineNumberTable(558)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual VisionOtherPrescribers visionOtherPrescribers() {
      return target.visionOtherPrescribers();
    }

    [LineNumberTable(563)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual Prescription.Status status() {
      return target.status();
    }

    [LineNumberTable(568)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual LocalDateTime creationDate() {
      return target.creationDate();
    }

    [Signature("()Ljava8/util/Optional<Lbe/recipe/api/patient/ListPrescriptions$Response$Reservation;>;")]
    [LineNumberTable(new byte[] {161, 203, 102, 107, 7})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual Optional reservation() {
      // If the target has no reservation, the Optional stays empty and the mapper is never
      // invoked. Otherwise a fresh ReservationMapper converts the single present value.
      return target.reservation().map(new ReservationMapper(this));
    }

    [SourceFile("ListPrescriptions.java")]
    [Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/reservation/Reservation;Lbe/recipe/api/patient/ListPrescriptions$Response$Reservation;>;")]
    [EnclosingMethod(null, "reservation", "()Ljava8.util.Optional;")]
    [Implements(new string[] {"java8.util.function.Function"})]
    [SpecialName, InnerClass(null, 0)]
    internal class ReservationMapper : java.lang.Object, Function {
      [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
      internal PrescriptionWrapper wrapper;

      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable(579)]
      public virtual ListPrescriptions.Response.Reservation apply(be.recipe.api.reservation.Reservation reservation) {
        // Each call wraps the reservation in a new ReservationWrapper, so two calls produce two
        // distinct wrapper objects around the same reservation.
        return new ReservationWrapper(reservation);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable(576)]
      internal ReservationMapper(PrescriptionWrapper wrapper) {
        this.wrapper = wrapper;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Synthetic)]
      [LineNumberTable(576)]
      public virtual object apply(object reservation) {
        // This untyped overload satisfies the java8 Function interface. Passing anything other
        // than a Reservation throws InvalidCastException.
        return apply((be.recipe.api.reservation.Reservation) reservation);
      }
    }
  }
}
