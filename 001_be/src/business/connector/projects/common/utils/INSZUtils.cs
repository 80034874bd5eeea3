/*
 * Checks an 11-character number in three steps, run in order by isValidINSZ: digits only, a
 * modulo-97 check of the last two digits against the first nine, and a date check on the first six
 * digits. check97MinusModulo97 tries the plain base first, then the base with a "2" prefixed, and
 * passes a check value of 97 to checkModulo97. The BigInteger 97 is created once in the static
 * constructor and shared by the check and the NINETY_SEVEN property.
 */
namespace be.business.connector.projects.common.utils
{
	using global::System.Runtime.CompilerServices;
	using global::IKVM.Attributes;

	/// <summary>
	/// Utility class for validating ssins.
	/// </summary>
	public class INSZUtils : global::java.lang.Object
	{
		/// <summary>Field value for 97. </summary>
		internal static global::java.math.BigInteger ninetySeven;

		/// <summary>
		/// Getter for ninety seven value.
		/// </summary>
		/// <returns>97 as {@code BigInteger}. </returns>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static global::java.math.BigInteger NINETY_SEVEN
		{
			[HideFromJava]
			get
			{
				// Returns the instance created in the static constructor, so every caller gets the
				// same object.
				return global::be.business.connector.projects.common.utils.INSZUtils.ninetySeven;
			}
		}

		[LineNumberTable((ushort)11)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public INSZUtils()
		{
		}

		/// <summary>
		/// Check if a {@code String} is numeric.
		/// </summary>
		/// <param name="str">The string. </param>
		/// <returns> if str is numeric. </returns>
		[LineNumberTable(30)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static global::System.Boolean isNumeric(global::System.String str)
		{
			// Every non-digit is removed and the result compared with the input, so this is true
			// only when nothing was removed; an empty string also passes, which is why callers
			// test for blank input first.
			return str != null && global::java.lang.String.instancehelper_equals(global::java.lang.String.instancehelper_replaceAll(str, "\\D", ""), str);
		}

		/// <summary>
		/// Check if ssin is valid,
		/// If it not we prepend the '2' en check again.
		/// </summary>
		/// <param name="inss">The inss. </param>
		/// <returns> that is valid. </returns>
		[LineNumberTable(new byte[] { 159, 183, 98, 127, 8, 121, 123, 115, 110, 106, 167, 102, 156, 123, 115, 142, 106, 199 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static global::System.Boolean check97MinusModulo97(global::System.String inss)
		{
			bool valid = false;
			global::System.String str = inss;
			// The length test only guards the substring calls; through isValidINSZ the input is
			// always 11 digits.
			if (global::org.apache.commons.lang3.StringUtils.isNotBlank(str) && global::java.lang.String.instancehelper_length(inss) > 1)
			{
				// The last two characters are the check value and the rest is the base; e.g.
				// "00000000196" gives check 96 and base 1.
				global::java.lang.Integer checkDigit = new global::java.lang.Integer(global::java.lang.String.instancehelper_substring(inss, global::java.lang.String.instancehelper_length(inss) - 2));
				global::java.math.BigInteger baseValue = new global::java.math.BigInteger(global::java.lang.String.instancehelper_substring(inss, 0, global::java.lang.String.instancehelper_length(inss) - 2));
				int modulo = baseValue.mod(global::be.business.connector.projects.common.utils.INSZUtils.ninetySeven).intValue();
				// Valid when check plus (base mod 97) equals 97; for base 1, 1 mod 97 is 1 and 97
				// - 1 = 96 matches.
				valid = checkDigit.intValue() == 97 - modulo;
				// A check value of 97 can only match when base mod 97 is 0; checkModulo97 decides
				// that case.
				if (checkDigit.intValue() == 97)
					valid = checkModulo97(inss);
				if (!valid)
				{
					// Second attempt: the "2" prefix makes the base "2" plus the original nine
					// digits, which changes the remainder, while checkDigit still comes from the
					// original last two digits.
					inss = new global::java.lang.StringBuilder().append("2").append(inss).toString();
					// Dropping the last two characters of the prefixed string leaves a ten-digit
					// base.
					baseValue = new global::java.math.BigInteger(global::java.lang.String.instancehelper_substring(inss, 0, global::java.lang.String.instancehelper_length(inss) - 2));
					modulo = baseValue.mod(global::be.business.connector.projects.common.utils.INSZUtils.ninetySeven).intValue();
					valid = checkDigit.intValue() == 97 - modulo;
					if (checkDigit.intValue() == 97)
						valid = checkModulo97(inss);
				}
			}
			return valid;
		}

		/// <summary>
		/// Check if the birth date is a valid date.
		/// </summary>
		/// <param name="inss">The inss. </param>
		/// <returns>Boolean that indicates if birth data is valid. </returns>
		[LineNumberTable(new byte[] { 51, 98, 127, 8, 105, 106, 105, 102, 105, 102, 135, 124, 110, 135, 106, 110, 135, 127, 1, 108, 136, 106, 183, 2, 97, 194 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static global::System.Boolean validDate(global::System.String inss)
		{
			bool valid = false;
			global::System.String str = inss;
			if (global::org.apache.commons.lang3.StringUtils.isNotBlank(str) && global::java.lang.String.instancehelper_length(inss) > 1)
			{
				// Characters 0-1, 2-3 and 4-5 are later joined and parsed as yy, MM and dd in that
				// order.
				global::System.String century = global::java.lang.String.instancehelper_substring(inss, 0, 2);
				global::System.String yearVar = global::java.lang.String.instancehelper_substring(inss, 2, 4);
				int intYear = global::java.lang.Integer.parseInt(yearVar);
				// Values above 40 lose 40 and values from 21 to 40 lose 20, so 47 and 27 both
				// become 07; values up to 20 stay as they are.
				if (intYear > 40)
					intYear += -40;
				else if (intYear > 20)
					intYear += -20;
				global::System.String year = global::java.lang.String.format("%02d", new object[] {
			global::java.lang.Integer.valueOf(intYear)
		});
				// A zero field becomes 01 so the parser accepts it; the value taken here from
				// characters 4-5 ends up as the day.
				if (year.Equals("00"))
					year = "01";
				global::System.String month = global::java.lang.String.instancehelper_substring(inss, 4, 6);
				if (month.Equals("00"))
					month = "01";
				// For "85073003328" this builds "85" + "07" + "30" = "850730", parsed as yy 85, MM
				// 07, dd 30.
				global::System.String date = new global::java.lang.StringBuilder().append(century).append(year).append(month).toString();
				global::java.text.SimpleDateFormat df = new global::java.text.SimpleDateFormat("yyMMdd");
				// Non-lenient parsing rejects out-of-range fields such as month 13 instead of
				// rolling them into the next year.
				df.setLenient(false);
				try
				{
					df.parse(date);
					valid = true;
				}
				catch (global::System.Exception _)
				{
					// Java exceptions, such as a parse failure, turn into false; any other
					// exception is rethrown.
					if (global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(_, global::IKVM.Runtime.ByteCodeHelper.MapFlags.Unused) == null)
						throw;
					valid = false;
				}
			}
			return valid;
		}

		/// <summary>
		/// Check if the checkModulo97.
		/// </summary>
		/// <param name="inss">The inss. </param>
		/// <returns> If value is correct. </returns>
		[LineNumberTable(new byte[] { 24, 98, 121, 139, 110, 122, 127, 2, 108, 107, 100, 130, 98, 122, 127, 2, 144 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static global::System.Boolean checkModulo97(global::System.String inss)
		{
			bool valid = false;
			// The Integer and BigInteger string constructors throw on non-digits, so the input
			// must already be numeric.
			global::java.lang.Integer intValue = new global::java.lang.Integer(global::java.lang.String.instancehelper_substring(inss, global::java.lang.String.instancehelper_length(inss) - 2));
			global::java.lang.Integer check = new global::java.lang.Integer("97");
			// With check 97 the base must be an exact multiple of 97: base 97 leaves remainder 0
			// and passes.
			if (intValue.intValue() == check.intValue())
			{
				global::java.math.BigInteger baseValue = new global::java.math.BigInteger(global::java.lang.String.instancehelper_substring(inss, 0, global::java.lang.String.instancehelper_length(inss) - 2));
				global::java.lang.Integer remainder = new global::java.lang.Integer(baseValue.mod(new global::java.math.BigInteger("97")).intValue());
				global::java.lang.Integer checkV = new global::java.lang.Integer("0");
				int ok = checkV.compareTo(remainder);
				if (ok == 0)
				{
					valid = true;
				}
			}
			else
			{
				// Any other check value passes only when it equals base mod 97 itself, not 97
				// minus it.
				global::java.math.BigInteger calculatedSSIN = new global::java.math.BigInteger(global::java.lang.String.instancehelper_substring(inss, 0, global::java.lang.String.instancehelper_length(inss) - 2));
				global::java.lang.Integer result = new global::java.lang.Integer(calculatedSSIN.mod(new global::java.math.BigInteger("97")).intValue());
				valid = intValue.intValue() == result.intValue();
			}
			return valid;
		}

		/// <summary>
		/// Check if ssin is valid.
		/// </summary>
		/// <param name="inss">The inss. </param>
		/// <returns>ssin is valild or not </returns>
		[LineNumberTable(new byte[] { 159, 158, 127, 6, 130 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::System.Boolean isValidINSZ(global::System.String inss)
		{
			if (inss == null)
				return false;
			global::System.String str = inss;
			// Requiring exactly 11 characters keeps every substring index in the helpers within
			// range.
			if (global::org.apache.commons.lang3.StringUtils.isBlank(str) || global::java.lang.String.instancehelper_length(inss) != 11)
				return false;
			// isNumeric runs first so the number parsing in the other two checks never sees
			// non-digits; && stops at the first failing check.
			return global::be.business.connector.projects.common.utils.INSZUtils.isNumeric(inss) && global::be.business.connector.projects.common.utils.INSZUtils.check97MinusModulo97(inss) && global::be.business.connector.projects.common.utils.INSZUtils.validDate(inss);
		}

		[LineNumberTable((ushort)13)]
		static INSZUtils()
		{
			// Set once when the class initializes, before any check can read it.
			global::be.business.connector.projects.common.utils.INSZUtils.ninetySeven = new global::java.math.BigInteger("97");
		}
	}
}
