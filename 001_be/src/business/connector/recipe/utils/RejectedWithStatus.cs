/*
 * Exception for a rejected validation that also carries a status. The public constructor hands the
 * validation report to the base Rejected type and keeps the given StatusType. Callers read the
 * status back through the read-only status property.
 */
using be.recipe.api.constraints;
using be.recipe.services.core;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace be.business.connector.recipe.utils
{
  [Serializable]
  public class RejectedWithStatus : Rejected
  {
    internal StatusType statusValue;

    [Modifiers(Modifiers.Public | Modifiers.Final)]
    public StatusType status { [HideFromJava] get => statusValue; [HideFromJava] private set => statusValue = value; }

    [HideFromJava]
    protected RejectedWithStatus(SerializationInfo A_1, StreamingContext A_2)
      : base(A_1, A_2)
    {
    }

    [LineNumberTable(new byte[] { 159, 153, 105, 103 })]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public RejectedWithStatus(be.recipe.api.constraints.ValidationReport report, StatusType status)
      : base(report)
    {
      statusValue = status;
    }
  }
}
