using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace be.recipe.services.core
{
	/// <summary>
	/// Builds the Page sent when a caller asks for no particular page.
	/// </summary>
	public class PageFactory : global::java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PageFactory()
		{
		}

		/// <summary>
		/// The first page (number 0); callers change the number when they ask for another one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Page defaultPage()
		{
			Page page = new Page();
			page.setPageNumber(global::java.math.BigInteger.ZERO);
			return page;
		}
	}
}
