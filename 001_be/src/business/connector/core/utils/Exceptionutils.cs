/*
 * Rethrows any caught exception as one of the integration-module exception types, logging it on
 * the way. Both errorHandler overloads test the exception against a fixed order of types. The
 * first match is logged and rethrown as it is. Anything unmatched is wrapped in a new
 * IntegrationModuleException with a localized message, so every path ends in a throw. The only
 * shared state is the static logger set in the static constructor.
 */
namespace be.business.connector.core.utils {
	using global::System;
	using global::System.ComponentModel;
	using global::System.Runtime.CompilerServices;
	using global::ikvm.@internal;
	using global::IKVM.Attributes;
	using org.slf4j;
	using be.business.connector.core.exceptions;
	using org.apache.commons.collections;

	public class Exceptionutils : java.lang.Object {

	/// <summary>
	/// Private constructor, so callers use only the static methods.
	/// </summary>
	[LineNumberTable(14)]
	private Exceptionutils() {
	}

	[LineNumberTable(17)]
	static Exceptionutils() {
		LOG = LoggerFactory.getLogger(ClassLiteral<Exceptionutils>.Value);
	}

	[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
	private static Logger LOG;

	[LineNumberTable(new byte[] { 159, 167, 104, 112, 108, 104, 112, 108,
			109, 112, 113, 107, 108, 104, 111, 123, 127, 5, 98, 143, 108, 104, 112, 140, 112 })]
	public static void errorHandler(Exception t) {
		// Check order matters: the first matching type decides both the log level and which object
		// is thrown.
		if (t is IntegrationModuleRuntimeException) {
			LOG.error("", t);
			throw (IntegrationModuleRuntimeException)t;
		}
		if (t is IntegrationModuleDraratroException) {
			LOG.error("", t);
			throw (IntegrationModuleDraratroException)t;
		}
		// Only the direct cause is inspected, one level deep; the wrapper is logged but its cause
		// is what gets thrown.
		if (java.lang.Throwable.instancehelper_getCause(t) is IntegrationModuleDraratroException) {
			LOG.error("", t);
			throw (IntegrationModuleDraratroException)java.lang.Throwable.instancehelper_getCause(t);
		}
		// Validation errors are logged at info, one line per entry, instead of logging the
		// exception itself at error level.
		if (t is IntegrationModuleValidationException) {
			java.util.List list = ((IntegrationModuleValidationException)t).getValidationErrors();
			// A null or empty list skips the banner lines, but the exception is still rethrown.
			if (!CollectionUtils.isEmpty((java.util.Collection)list)) {
				LOG.info("***************** ValidationErrors begin *****************");
				java.util.Iterator iterator = list.iterator();
				while (iterator.hasNext()) {
					string msg = (string)iterator.next();
					LOG.info("ValidationError occured: " + msg);
				}

				LOG.info("***************** ValidationErrors  end  *****************");
			}

			throw (IntegrationModuleValidationException)t;
		}
		// Because this comes after the validation check, a validation exception that is also of
		// this type takes the info path above.
		if (t is IntegrationModuleException) {
			LOG.error("", t);
			throw (IntegrationModuleException)t;
		}
		LOG.error("", t);
		// The fallback keeps t as the cause and uses the fixed label key "error.technical".
		throw new IntegrationModuleException(I18nHelper.getLabel("error.technical"), t);
	}

	/// <summary>
	/// Same chain as the one-argument overload, plus pass-through of the two XML exception types
	/// and a caller-chosen label key for the fallback.
	/// </summary>
	[LineNumberTable(new byte[] { 10, 104, 112, 108, 104, 112, 108,
			109, 112, 113, 107, 108, 104, 111, 123, 127, 5, 98, 143, 108, 104, 112, 108, 104, 112, 108, 104, 112, 140, 112 })]
	public static void errorHandler(Exception t, string errorMsg) {
		if (t is IntegrationModuleRuntimeException) {
			LOG.error("", t);
			throw (IntegrationModuleRuntimeException)t;
		}
		if (t is IntegrationModuleDraratroException) {
			LOG.error("", t);
			throw (IntegrationModuleDraratroException)t;
		}
		if (java.lang.Throwable.instancehelper_getCause(t) is IntegrationModuleDraratroException) {
			LOG.error("", t);
			throw (IntegrationModuleDraratroException)java.lang.Throwable.instancehelper_getCause(t);
		}
		if (t is IntegrationModuleValidationException) {
			java.util.List list = ((IntegrationModuleValidationException)t).getValidationErrors();
			if (!CollectionUtils.isEmpty((java.util.Collection)list)) {
				LOG.info("***************** ValidationErrors begin *****************");
				java.util.Iterator iterator = list.iterator();
				while (iterator.hasNext()) {
					string msg = (string)iterator.next();
					LOG.info("ValidationError occured: " + msg);
				}

				LOG.info("***************** ValidationErrors  end  *****************");
			}

			throw (IntegrationModuleValidationException)t;
		}
		if (t is IntegrationModuleException) {
			LOG.error("", t);
			throw (IntegrationModuleException)t;
		}
		// The one-argument overload wraps these XML types unless an earlier check already matched.
		if (t is XMLValidationException) {
			LOG.error("", t);
			throw (XMLValidationException)t;
		}
		if (t is XMLGenerationException) {
			LOG.error("", t);
			throw (XMLGenerationException)t;
		}
		LOG.error("", t);
		// errorMsg is looked up as a label key, not used as message text.
		throw new IntegrationModuleException(I18nHelper.getLabel(errorMsg), t);
	}
	}
}
