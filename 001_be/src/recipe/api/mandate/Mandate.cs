/*
 * Models a mandate as a giver, a holder identified by a patient ID, and a type, through one
 * interface with two implementations. Simple is a mutable builder: start from mandate(), chain the
 * setters, then read the values back through the interface getters, which return null for anything
 * never set. Wrapper passes every getter to a fixed target Mandate, so a subclass can override
 * some answers and delegate the rest. Type is a three-valued enum whose constants each carry a
 * short fluent name, and of() maps that name back to its constant.
 */
using System;
using System.Runtime.CompilerServices;
using be.recipe.api.patient;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using Object = java.lang.Object;

namespace be.recipe.api.mandate
{
  public interface Mandate
  {
    MandateGiver mandateGiver();
    Patient.ID mandateHolder();
    Type type();

    public class Wrapper : Object, Mandate
    {
      /// <summary>
      /// Set once by the constructor without a null check; a null target is accepted there and only
      /// fails when a getter is first called.
      /// </summary>
      [Modifiers(Modifiers.Private | Modifiers.Final)]
      private Mandate target;

      [LineNumberTable(new byte[] { 26, 104, 103 })]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public Wrapper(Mandate target) => this.target = target;

      [LineNumberTable(82)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual MandateGiver mandateGiver() => target.mandateGiver();

      [LineNumberTable(87)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual Patient.ID mandateHolder() => target.mandateHolder();

      [LineNumberTable(92)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual Type type() => target.type();
    }

    [Serializable]
    [Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Enum)]
    [InnerClass(null, Modifiers.Public | Modifiers.Final | Modifiers.Static | Modifiers.Enum)]
    [Signature("Ljava/lang/Enum<Lbe/recipe/api/mandate/Mandate$Type;>;")]
    public sealed class Type : java.lang.Enum
    {
      [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
      [Signature("Lbe/recipe/api/mandate/Mandate$Type;")]
      [HideFromJava]
      public static Type GMH { get; } = new Type("GMH", 0, "general");

      [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
      [HideFromJava]
      [Signature("Lbe/recipe/api/mandate/Mandate$Type;")]
      public static Type RMH { get; } = new Type("RMH", 1, "recipe");

      [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
      [HideFromJava]
      [Signature("Lbe/recipe/api/mandate/Mandate$Type;")]
      public static Type PMH { get; } = new Type("PMH", 2, "parent");

      /// <summary>
      /// Declared after the three constants because static initializers run in textual order;
      /// placed earlier, createValues would copy three nulls. values() returns a clone, so callers
      /// cannot change this shared array.
      /// </summary>
      [Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Static | Modifiers.Synthetic)]
      private static Type[] valueArray = createValues();

      [Modifiers(Modifiers.Private | Modifiers.Final)]
      private string fluentNameValue;

      /// <summary>
      /// Matches the constant name, such as "RMH", not the fluent name; an unknown name makes
      /// java.lang.Enum.valueOf throw.
      /// </summary>
      [LineNumberTable(12)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static Type valueOf(string name) => (Type)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<Type>.Value, name);

      [LineNumberTable(12)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static Type[] values() => (Type[])valueArray.Clone();

      [Signature("(Ljava/lang/String;)V")]
      [LineNumberTable(new byte[] { 159, 161, 106, 103 })]
      [MethodImpl(MethodImplOptions.NoInlining)]
      private Type(string name, int ordinal, string fluentName)
        : base(name, ordinal)
      {
        fluentNameValue = fluentName;
      }

      [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
      [LineNumberTable(12)]
      private static Type[] createValues() => new Type[3]
      {
        GMH,
        RMH,
        PMH
      };

      public string fluentName() => fluentNameValue;

      [LineNumberTable(new byte[] { 159, 170, 127, 10 })]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static Type of(string fluentName)
      {
        foreach (Type type in values())
        {
          if (java.lang.String.instancehelper_equals(type.fluentNameValue, fluentName))
            return type;
        }
        throw new IllegalArgumentException(new java.lang.StringBuilder().append("Unknown mandate type! [").append(fluentName).append("]").toString());
      }

      /// <summary>
      /// Each value equals the ordinal given to the matching constant's constructor, so the two
      /// lists must change together.
      /// </summary>
      [Serializable]
      [HideFromJava]
      public enum __Enum
      {
        GMH = 0,
        RMH = 1,
        PMH = 2,
      }
    }

    public class Simple : Object, Mandate
    {
      private MandateGiver giver;
      private Patient.ID holder;
      private Type mandateType;

      [LineNumberTable(33)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public Simple()
      {
      }

      [LineNumberTable(39)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static Simple mandate()
      {
        return new Simple();
      }

      /// <summary>
      /// Each setter stores its argument unchecked, null included, and returns this so calls chain,
      /// for example mandate().mandateGiver(g).mandateHolder(id).type(Type.PMH).
      /// </summary>
      public virtual Simple mandateGiver(MandateGiver mandateGiver)
      {
        this.giver = mandateGiver;
        return this;
      }

      public virtual Simple mandateHolder(Patient.ID mandateHolder)
      {
        this.holder = mandateHolder;
        return this;
      }

      public virtual Patient.ID mandateHolder() => holder;

      public virtual Type type() => mandateType;

      public virtual MandateGiver mandateGiver() => giver;

      public virtual Simple type(Type type)
      {
        this.mandateType = type;
        return this;
      }
    }
  }
}
