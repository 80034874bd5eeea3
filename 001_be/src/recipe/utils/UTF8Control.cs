/*
 * Resource bundle control that reads .properties files through a UTF-8 reader, so non-ASCII text
 * in them loads as written; pass it to ResourceBundle.getBundle.
 */
using System.Runtime.CompilerServices;
#pragma warning disable 109

namespace be.recipe.utils
{
	public class UTF8Control : global::java.util.ResourceBundle.Control
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(13)]
		public UTF8Control() : base()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.io.IOException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 138, 163, 105, 109, 98, 99, 99, 106, 100, 105, 100, 104, 169, 98, 138, 164, 155, 103, 35, 98, 130})]
		public override global::java.util.ResourceBundle newBundle(string baseName, global::java.util.Locale locale, string format, global::java.lang.ClassLoader loader, bool reload)
		{
			int num = ((reload) ? 1 : 0);
			// For base name "messages" and locale fr, the resource name becomes
			// "messages_fr.properties".
			string bundleName = toBundleName(baseName, locale);
			string resourceName = toResourceName(bundleName, "properties");
			global::java.util.PropertyResourceBundle result = null;
			global::java.io.InputStream inputStream = null;
			// On reload, caching is turned off on the connection, so an edited file is read again
			// instead of being served from a cache.
			if (num != 0)
			{
				global::java.net.URL resource;
				if ((resource = loader.getResource(resourceName)) != null)
				{
					global::java.net.URLConnection uRLConnection;
					if ((uRLConnection = resource.openConnection()) != null)
					{
						uRLConnection.setUseCaches(false);
						inputStream = uRLConnection.getInputStream();
					}
				}
			}
			else
			{
				inputStream = loader.getResourceAsStream(resourceName);
			}
			if (inputStream != null)
			{
				try
				{
					result = new global::java.util.PropertyResourceBundle(new global::java.io.InputStreamReader(inputStream, global::java.nio.charset.StandardCharsets.UTF_8));
				}
				finally
				{
					// Closes the stream even when parsing throws.
					inputStream.close();
				}
			}
			// Returns null when the resource was not found, which lets ResourceBundle go on to the
			// next candidate locale.
			return result;
		}
	}
}
