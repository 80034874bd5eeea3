/*
 * Unchecked exception that carries a ResponseType. The public constructor stores the response it
 * is given, and callers read it back through the read-only from property.
 */
using be.recipe.services.core;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace be.business.connector.recipe.utils
{
  [Serializable]
  public class RuntimeExceptionWithResponse : java.lang.RuntimeException
  {
    internal ResponseType fromValue;

    [Modifiers(Modifiers.Public | Modifiers.Final)]
    public ResponseType from { [HideFromJava] get => fromValue; [HideFromJava] private set => fromValue = value; }

    [HideFromJava]
    protected RuntimeExceptionWithResponse(SerializationInfo A_1, StreamingContext A_2)
      : base(A_1, A_2)
    {
    }

    [LineNumberTable(new byte[] {159, 150, 104, 103})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public RuntimeExceptionWithResponse(ResponseType from)
    {
      // No message or cause is passed to the base, so the response is the only detail this
      // exception carries.
      this.fromValue = from;
    }
  }
}
