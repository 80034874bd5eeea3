/*
 * Java-style enum of three session kinds exposed to .NET. The static constructor builds the EID,
 * fallback and mandate instances with ordinals 0 to 2 and records them in a private array. values
 * returns a copy of that array, and valueOf resolves a name through java.lang.Enum.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;

namespace be.business.connector.session
{
  [Serializable]
  [Signature("Ljava/lang/Enum\u003CLbe/business/connector/session/SessionType;\u003E;")]
  [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
  public sealed class SessionType : java.lang.Enum
  {
    [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
    internal static SessionType eidSession;
    [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
    internal static SessionType fallbackSession;
    [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
    internal static SessionType mandateSession;
    [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
    private static SessionType[] allValues;

    [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
    public static SessionType EID_SESSION { [HideFromJava] get => SessionType.eidSession; }

    [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
    public static SessionType FALLBACK_SESSION { [HideFromJava] get => SessionType.fallbackSession; }

    [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
    public static SessionType MANDATE_SESSION { [HideFromJava] get => SessionType.mandateSession; }

    [Signature("()V")]
    [LineNumberTable(6)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private SessionType(string name, int ordinal)
      : base(name, ordinal)
    {
      GC.KeepAlive((object) this);
    }

    [LineNumberTable(6)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static SessionType[] values() => (SessionType[]) SessionType.allValues.Clone();

    [LineNumberTable(6)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static SessionType valueOf(string name) => (SessionType) java.lang.Enum.valueOf(ClassLiteral<SessionType>.Value, name);

    [LineNumberTable(new byte[] {159, 149, 112, 112, 240, 61})]
    static SessionType()
    {
      SessionType.eidSession = new SessionType("EID_SESSION", 0);
      SessionType.fallbackSession = new SessionType("FALLBACK_SESSION", 1);
      SessionType.mandateSession = new SessionType("MANDATE_SESSION", 2);
      // The array is filled only after all three instances exist, and it keeps ordinal order,
      // which is the order values returns.
      SessionType.allValues = new SessionType[] { SessionType.eidSession, SessionType.fallbackSession, SessionType.mandateSession };
    }

    [Serializable]
    [HideFromJava]
    public enum __Enum
    {
      EID_SESSION,
      FALLBACK_SESSION,
      MANDATE_SESSION,
    }
  }
}
