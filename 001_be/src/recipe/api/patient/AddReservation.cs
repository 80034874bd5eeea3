/*
 * AddReservation is a fluent request object for reserving a prescription. request() returns an
 * empty instance, and each setter assigns one public field and returns the same object, so calls
 * chain: request().rid(r).executorId(e).email(m). Only the prescription id and the executor id
 * carry a NotNull constraint with message "required". The email, phone number and contact
 * preference fields may stay null. A finished request is handed to a Command implementation,
 * either through add or through the obsolete addLegacy.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using be.recipe.api.executor;
using be.recipe.api.reservation;

namespace be.recipe.api.patient {
  public class AddReservation : java.lang.Object {
    /// <summary>
    /// The setter does not reject null. The NotNull constraint is only enforced where a validator
    /// inspects the field.
    /// </summary>
    [DynamicAnnotation(new object[] {(byte) 64, "Ljavax/validation/constraints/NotNull;", "message", "required"})]
    public Prescription.RID ridValue;

    [DynamicAnnotation(new object[] {(byte) 64, "Ljavax/validation/constraints/NotNull;", "message", "required"})]
    public global::be.recipe.api.executor.Executor.ID executorIdValue;

    public string emailValue;

    public string phoneNumberValue;

    public ContactPreference contactPreferenceValue;

    [LineNumberTable(12)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public AddReservation() {
    }

    [LineNumberTable(42)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static AddReservation request() {
      return new AddReservation();
    }

    /// <summary>
    /// Calling a setter twice overwrites the earlier value, so the last call wins.
    /// </summary>
    public virtual AddReservation rid(Prescription.RID rid) {
      ridValue = rid;
      return this;
    }

    public virtual AddReservation executorId(global::be.recipe.api.executor.Executor.ID executorId) {
      executorIdValue = executorId;
      return this;
    }

    public virtual AddReservation email(string email) {
      emailValue = email;
      return this;
    }

    public virtual AddReservation phoneNumber(string phoneNumber) {
      phoneNumberValue = phoneNumber;
      return this;
    }

    public virtual AddReservation contactPreference(ContactPreference contactPreference) {
      contactPreferenceValue = contactPreference;
      return this;
    }

    [Signature("<R:Lbe/recipe/api/patient/AddReservation;L:Lbe/recipe/api/patient/AddReservation;>Ljava/lang/Object;")]
    public interface Command {
      [Signature("(TR;)V")]
      void add(AddReservation ar);

      [Obsolete]
      [Signature("(TL;)V")]
      void addLegacy(AddReservation ar);
    }
  }
}
