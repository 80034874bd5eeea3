/*
 * Looks up text for a key in the "label" resource bundles. It returns the text either for the JVM
 * default locale or for Dutch, French and the root locale together, and can fill MessageFormat
 * placeholders from a context array. Each bundle is loaded on first use with a UTF8Control and a
 * caller identity, its resolved locale is logged, and it is then cached in a static field for
 * later calls. The single-locale lookups share one field and the all-language lookups share three
 * others, so the two groups load their bundles independently.
 */
using be.recipe.utils;
using ikvm.runtime;
using java.lang;
using java.text;
using java.util;
using org.slf4j;
namespace be.business.connector.core.utils{
	public class I18nHelper
		: global::java.lang.Object
	{
		/// <summary>
		/// Set in the static constructor; each first bundle load writes its resolved locale here at
		/// info level.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)26)]
		private static global::org.slf4j.Logger LOG;

		/// <summary>
		/// Bundle for the default locale as it stood on the first getLabel call; changing the
		/// default afterwards does not reload it.
		/// </summary>
		private static global::java.util.ResourceBundle bundle;

		/// <summary>
		/// The Dutch, French and root bundles are shared by both getAllLanguagesLabels overloads,
		/// and each is filled on its own the first time it is found null.
		/// </summary>
		private static global::java.util.ResourceBundle bundleNL;

		private static global::java.util.ResourceBundle bundleFR;

		private static global::java.util.ResourceBundle bundleENG;

		/// <summary>
		/// Created lazily by getCallerId and passed to every getBundle call as the caller identity.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID callerId;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ensureInitialized()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 2, 103, 126, 159, 14 })]
		public static string getLabel(string key)
		{
			// Null means no getLabel call has loaded the bundle yet; once set, it is kept for the
			// life of the process.
			if ((object)bundle == null)
			{
				bundle = global::java.util.ResourceBundle.getBundle("label", global::java.util.Locale.getDefault(), (global::java.util.ResourceBundle.Control)new global::be.recipe.utils.UTF8Control(), getCallerId());
				global::org.slf4j.Logger lOG = LOG;
				string s = new global::java.lang.StringBuilder().append("Loading resource bundle for locale ").append((object)bundle.getLocale()).toString();
				lOG.info(s);
			}
			// getString throws MissingResourceException when the key is absent from the bundle and
			// all its parents.
			return bundle.getString(key);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 10, 103, 126, 191, 14, 140 })]
		public static string getLabel(string key, params object[] context)
		{
			if ((object)bundle == null)
			{
				bundle = global::java.util.ResourceBundle.getBundle("label", global::java.util.Locale.getDefault(), (global::java.util.ResourceBundle.Control)new global::be.recipe.utils.UTF8Control(), getCallerId());
				global::org.slf4j.Logger lOG = LOG;
				string s = new global::java.lang.StringBuilder().append("Loading resource bundle for locale ").append((object)bundle.getLocale()).toString();
				lOG.info(s);
			}
			// The raw pattern goes through MessageFormat, so placeholders take context values by
			// index. For example, "File {0} not found" with context ["a.xml"] gives "File a.xml
			// not found". Single quotes in the pattern act as escapes and are dropped unless
			// doubled.
			string text = global::be.business.connector.core.utils.I18nHelper.bundle.getString(key);
			return global::java.text.MessageFormat.format(text, context);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;[Ljava/lang/Object;)Ljava/util/Map<Ljava/lang/String;Ljava/lan" +
			"g/String;>;")]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 45, 127, 5, 134, 103, 127, 4, 191, 14, 103, 126, 191, 14, 103, 126, 191, 14, 125, 125, 
			125 })]
		public static global::java.util.Map getAllLanguagesLabels(string key, object[] context)
		{
			// Only this overload logs the requested key.
			global::org.slf4j.Logger lOG = LOG;
			string s = new global::java.lang.StringBuilder().append("get value for key ").append(key).toString();
			lOG.info(s);
			global::java.util.HashMap hashMap = new global::java.util.HashMap();
			if ((object)bundleNL == null)
			{
				// Java normalizes Locale("NL") to the lowercase language code "nl", so the lookup
				// searches the Dutch variants of "label".
				bundleNL = global::java.util.ResourceBundle.getBundle("label", new global::java.util.Locale("NL"), (global::java.util.ResourceBundle.Control)new global::be.recipe.utils.UTF8Control(), getCallerId());
				global::org.slf4j.Logger lOG2 = LOG;
				s = new global::java.lang.StringBuilder().append("Loading resource bundle for locale ").append((object)bundleNL.getLocale()).toString();
				lOG2.info(s);
			}
			if ((object)bundleFR == null)
			{
				bundleFR = global::java.util.ResourceBundle.getBundle("label", global::java.util.Locale.FRENCH, (global::java.util.ResourceBundle.Control)new global::be.recipe.utils.UTF8Control(), getCallerId());
				global::org.slf4j.Logger lOG3 = LOG;
				s = new global::java.lang.StringBuilder().append("Loading resource bundle for locale ").append((object)bundleFR.getLocale()).toString();
				lOG3.info(s);
			}
			if ((object)bundleENG == null)
			{
				// ROOT requests the base "label" bundle with no language suffix, and its text is
				// returned under the map key "ENG".
				bundleENG = global::java.util.ResourceBundle.getBundle("label", global::java.util.Locale.ROOT, (global::java.util.ResourceBundle.Control)new global::be.recipe.utils.UTF8Control(), getCallerId());
				global::org.slf4j.Logger lOG4 = LOG;
				s = new global::java.lang.StringBuilder().append("Loading resource bundle for locale ").append((object)bundleENG.getLocale()).toString();
				lOG4.info(s);
			}
			// All three languages are formatted with the same context array. A key missing from
			// any one bundle throws before the map is returned, so callers never receive a partial
			// map.
			hashMap.put((object)"NL", (object)global::java.text.MessageFormat.format(bundleNL.getString(key), context));
			hashMap.put((object)"FR", (object)global::java.text.MessageFormat.format(bundleFR.getString(key), context));
			hashMap.put((object)"ENG", (object)global::java.text.MessageFormat.format(bundleENG.getString(key), context));
			return hashMap;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)32)]
		public I18nHelper()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 21, 134, 103, 127, 4, 191, 14, 103, 126, 191, 14, 103, 126, 191, 14, 119, 
			119, 119 })]
		public static global::java.util.Map getAllLanguagesLabels(string key)
		{
			// Unlike the overload that takes a context, this one returns the stored strings
			// unformatted, so placeholders and quotes stay exactly as written in the bundle.
			global::java.util.HashMap hashMap = new global::java.util.HashMap();
			if ((object)bundleNL == null)
			{
				bundleNL = global::java.util.ResourceBundle.getBundle("label", new global::java.util.Locale("NL"), (global::java.util.ResourceBundle.Control)new global::be.recipe.utils.UTF8Control(), getCallerId());
				global::org.slf4j.Logger lOG = LOG;
				string s = new global::java.lang.StringBuilder().append("Loading resource bundle for locale ").append((object)bundleNL.getLocale()).toString();
				lOG.info(s);
			}
			if ((object)bundleFR == null)
			{
				bundleFR = global::java.util.ResourceBundle.getBundle("label", global::java.util.Locale.FRENCH, (global::java.util.ResourceBundle.Control)new global::be.recipe.utils.UTF8Control(), getCallerId());
				global::org.slf4j.Logger lOG2 = LOG;
				string s = new global::java.lang.StringBuilder().append("Loading resource bundle for locale ").append((object)bundleFR.getLocale()).toString();
				lOG2.info(s);
			}
			if ((object)bundleENG == null)
			{
				bundleENG = global::java.util.ResourceBundle.getBundle("label", global::java.util.Locale.ROOT, (global::java.util.ResourceBundle.Control)new global::be.recipe.utils.UTF8Control(), getCallerId());
				global::org.slf4j.Logger lOG3 = LOG;
				string s = new global::java.lang.StringBuilder().append("Loading resource bundle for locale ").append((object)bundleENG.getLocale()).toString();
				lOG3.info(s);
			}
			// The map keys "NL", "FR" and "ENG" match those of the formatting overload, so callers
			// can read either result the same way.
			hashMap.put((object)"NL", (object)bundleNL.getString(key));
			hashMap.put((object)"FR", (object)bundleFR.getString(key));
			hashMap.put((object)"ENG", (object)bundleENG.getString(key));
			return (global::java.util.Map)hashMap;
		}

		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)34)]
		static I18nHelper()
		{
			// Runs once before the class is first used, so LOG is set before any lookup tries to
			// log.
			LOG = global::org.slf4j.LoggerFactory.getLogger(ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::be.business.connector.core.utils.I18nHelper).TypeHandle));
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID getCallerId()
		{
			// Created on first need and then reused for every bundle load in this class.
			if ((callerId == null))
			{
				callerId = (global::ikvm.@internal.CallerID)new global::be.business.connector.core.utils.I18nHelper.CallerIdImpl();
			}

			return callerId;
		}

		/// <summary>
		/// Has no members of its own; its single instance is what getCallerId hands to getBundle as
		/// the caller identity.
		/// </summary>
		private sealed class CallerIdImpl
			: global::ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
