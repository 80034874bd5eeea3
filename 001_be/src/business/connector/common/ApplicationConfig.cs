/*
 * Sets up the connector's shared configuration. It builds a PropertyHandler, passes it to
 * MessageDumper, then constructs EncryptionUtils from PropertyHandler.getInstance(). Later calls
 * set keystore settings and properties on those singletons. assertInitialized checks that both
 * singletons exist, and the keystore setters call it first, so one of the initialize overloads
 * must run before them. Session checks pass the current Session to SessionValidator. The
 * ApplicationConfig instance and its CallerID are each created lazily and kept in static fields.
 */
using System;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.draratro.technicalconnector.session;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using org.slf4j;
using Exception = System.Exception;

namespace be.business.connector.common
{
	public class ApplicationConfig : java.lang.Object
	{
		private ApplicationConfig()
		{
		}

		public virtual void assertInitialized()
		{
			// Either singleton missing means initialize has not completed, and the call fails with
			// a localized IntegrationModuleException.
			if (PropertyHandler.getInstance() == null || EncryptionUtils.getInstance() == null)
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.system.not.initialized"));
			}
		}

		public virtual void initialize(string propertyfile, string validationFile)
		{
			// Passes a null urlConf, so the three-argument overload runs without a URL
			// configuration.
			this.initialize(propertyfile, validationFile, null);
		}

		public virtual void initialize(string propertyfile, string vslidationFile, string urlConf)
		{
			this.initialize(new PropertyHandler(propertyfile, vslidationFile, urlConf));
			ApplicationConfig.LOG.info(new java.lang.StringBuilder().append("Initialized applicationConfig for propertyFile [").append(propertyfile).append("], validationFile [").append(vslidationFile).append("] and urlConfig [").append(urlConf).append("].")
				.toString());
		}

		public virtual void initialize(PropertyHandler props)
		{
			ApplicationConfig.LOG.info("Initializing applicationConfig.");
			// Sets the thread's context class loader to the loader of this class, obtained with
			// the class's CallerID, before any setup runs.
			Thread.currentThread().setContextClassLoader(ApplicationConfig.instancehelper_getClass(this).getClassLoader(ApplicationConfig.getCallerID()));
			// Selects the SOAP 1.1 SAAJ factory implementation through a JVM-wide system property.
			java.lang.System.setProperty("javax.xml.soap.SOAPFactory", "com.sun.xml.messaging.saaj.soap.ver1_1.SOAPFactory1_1Impl");
			// Must come before initEncryptionUtilsSingleton, which reads
			// PropertyHandler.getInstance() to build EncryptionUtils.
			this.initPropertyHandlerSingleton(props);
			this.initEncryptionUtilsSingleton();
			ApplicationConfig.LOG.info("Application config successfully initialized.");
		}

		private PropertyHandler initPropertyHandlerSingleton(PropertyHandler propertyHandler)
		{
			// Returns the handler unchanged; the caller ignores the return value.
			MessageDumper.getInstance().init(propertyHandler);
			return propertyHandler;
		}

		private void initEncryptionUtilsSingleton()
		{
			// The new object is not kept here; assertInitialized later finds it only through
			// EncryptionUtils.getInstance().
			new EncryptionUtils(PropertyHandler.getInstance());
		}

		public static ApplicationConfig getInstance()
		{
			// Created on first call and reused by every later call.
			if (ApplicationConfig.instance == null)
			{
				ApplicationConfig.instance = new ApplicationConfig();
			}
			return ApplicationConfig.instance;
		}

		public virtual void assertValidSession()
		{
			SessionValidator.assertValidSession(Session.getInstance().getSession());
		}

		public virtual void assertValidPharmacySession()
		{
			SessionValidator.assertValidPharmacySession(Session.getInstance().getSession());
		}

		public virtual void assertValidHospitalPharmacySession()
		{
			SessionValidator.assertValidHospitalPharmacySession(Session.getInstance().getSession());
		}

		public virtual void setSystemKeystoreProperties(string systemKeystorePassword, string systemKeystorePath, string systemKeystoreDirectory, string systemKeystoreNIHIIPHARMACYCBE)
		{
			// Throws IntegrationModuleException if initialize has not run.
			this.assertInitialized();
			// Logs the path, directory and identifier, but not the password.
			ApplicationConfig.LOG.info(new java.lang.StringBuilder().append("Setting key store : path ").append(systemKeystorePath).append(" directory : ").append(systemKeystoreDirectory)
				.append(" Nihii : ")
				.append(systemKeystoreNIHIIPHARMACYCBE)
				.toString());
			EncryptionUtils.getInstance().setSystemKeystorePassword(systemKeystorePassword);
			EncryptionUtils.getInstance().setSystemKeystorePath(systemKeystorePath);
			EncryptionUtils.getInstance().setSystemKeystoreDirectory(systemKeystoreDirectory);
			EncryptionUtils.getInstance().setSystemKeystoreRiziv(systemKeystoreNIHIIPHARMACYCBE);
			ApplicationConfig.LOG.info("Setting key store - completed");
		}

		/// <summary>
		/// Same steps as setSystemKeystoreProperties, but fills the old keystore fields and logs
		/// nothing.
		/// </summary>
		public virtual void setOldSystemKeystoreProperties(string systemKeystorePassword, string systemKeystorePath, string systemKeystoreDirectory, string systemKeystoreNIHIIPHARMACYCBE)
		{
			this.assertInitialized();
			EncryptionUtils.getInstance().setOldSystemKeystorePassword(systemKeystorePassword);
			EncryptionUtils.getInstance().setOldSystemKeystorePath(systemKeystorePath);
			EncryptionUtils.getInstance().setOldSystemKeystoreDirectory(systemKeystoreDirectory);
			EncryptionUtils.getInstance().setOldSystemKeystoreRiziv(systemKeystoreNIHIIPHARMACYCBE);
		}

		public virtual void initialize()
		{
			// Both file arguments are null, and so is urlConf through the two-argument overload.
			this.initialize(null, null);
		}

		public virtual void setProperty(string key, string value)
		{
			// Does not call assertInitialized first.
			PropertyHandler.getInstance().setProperty(key, value);
		}

		public virtual void setSystemProperty(string key, string value)
		{
			// Changes the property for the whole process, not only for this connector.
			java.lang.System.setProperty(key, value);
			ApplicationConfig.LOG.info(new java.lang.StringBuilder().append("System property: ").append(key).append(" is set with value: ").append(value).toString());
		}

		/// <summary>
		/// Lazily creates the CallerID that initialize passes to getClassLoader.
		/// </summary>
		private static CallerID getCallerID()
		{
			if (ApplicationConfig.callerID == null)
			{
				ApplicationConfig.callerID = new ApplicationConfig.ApplicationConfigCallerID();
			}
			return ApplicationConfig.callerID;
		}

		private static Logger LOG = LoggerFactory.getLogger(ClassLiteral<ApplicationConfig>.Value);

		private static ApplicationConfig instance;

		private static CallerID callerID;

		/// <summary>
		/// Empty subclass whose single instance serves as the CallerID for the class-loader lookup
		/// in initialize.
		/// </summary>
		private sealed class ApplicationConfigCallerID : CallerID
		{
			internal ApplicationConfigCallerID()
			{
			}
		}
	}
}
