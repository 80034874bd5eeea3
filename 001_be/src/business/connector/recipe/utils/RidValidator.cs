/*
 * Checks prescription RIDs against a fixed pattern. validateRid throws an
 * IntegrationModuleException with a localized message that includes the rejected value. isValidRid
 * wraps that check and returns a boolean instead. The pattern and the logger are set up once in
 * the static constructor.
 */
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using java.util.regex;

namespace be.business.connector.recipe.utils
{
  public class RidValidator : java.lang.Object
  {
    [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
    private static Pattern ridPattern;
    [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
    private static org.slf4j.Logger LOG;
    /// <summary>
    /// The pattern reads as BE, then one of P, K or N, then P or a digit, then eight characters
    /// from the bracketed class.
    /// </summary>
    private const string RID_PATTERN = "BE(P|K|N)(P|0|1|2|3|4|5|6|7|8|9)[(0 | 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 | 9 | A | B | C | D | E | F | G | H | J | K | L | M | N | P | Q | R | S | T | V | W | X | Y | Z)]{8}";
    private const int RID_LENGTH = 12;

    [LineNumberTable(new byte[] {159, 178, 124, 114, 111, 111, 144})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void validateRid(string rid)
    {
      Matcher matcher = RidValidator.ridPattern.matcher(java.lang.CharSequence.Cast(rid));
      // find searches anywhere in the string. Because the pattern spans exactly twelve characters,
      // also requiring a length of twelve means the match must cover the whole RID.
      if (matcher.find() && rid.Length == RID_LENGTH)
        return;
      RidValidator.LOG.error("Invalid RID was provided.");
      throw new IntegrationModuleException(I18nHelper.getLabel("error.rid.validation", new object[1]
      {
        (object) rid
      }));
    }

    [LineNumberTable(new byte[] {1, 102, 122, 97})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool isValidRid(string rid)
    {
      try
      {
        RidValidator.validateRid(rid);
        return true;
      }
      catch (Exception ex)
      {
        // An exception that maps to a Java exception yields false. Anything else propagates.
        if (ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
          throw;
      }
      return false;
    }

    [LineNumberTable(28)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private RidValidator()
    {
    }

    [LineNumberTable(new byte[] {159, 164, 175})]
    static RidValidator()
    {
      RidValidator.ridPattern = Pattern.compile(RID_PATTERN);
      RidValidator.LOG = org.slf4j.LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<RidValidator>.Value);
    }
  }
}
