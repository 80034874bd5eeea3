/*
 * Holds process-wide helpers for a connector: a singleton that writes message bytes to files in a
 * configured directory, a holder that overlays online-supplied entries onto the shared
 * PropertyHandler properties, an operating-system name check, an in-memory byte cache keyed by
 * string, and a two-constant enum. MessageDumper writes nothing until init has supplied a
 * directory path, because the path starts empty and every dump checks that it names an existing
 * directory. reloadProperties reads the OnlineProperties object that
 * OnlinePropertiesHolder.getInstance creates, and does nothing before that object exists. The
 * singletons are created lazily on first access and kept in static fields.
 */
using System;

namespace be.business.connector.core.utils
{
	public class MessageDumper : global::java.lang.Object
	{
		private static readonly global::org.slf4j.Logger LOG = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<global::be.business.connector.core.utils.MessageDumper>.Value);

		/// <summary>
		/// generateFileName compares the way argument with IN, ignoring case; any other value,
		/// including OUT, produces an "-OUT-" file name.
		/// </summary>
		public const string IN = "IN";

		public const string OUT = "OUT";

		private static readonly global::java.text.SimpleDateFormat sdf = new global::java.text.SimpleDateFormat("yyyy_MM_dd_HHmmss");

		private static global::be.business.connector.core.utils.MessageDumper instance;

		/// <summary>
		/// An empty path turns dumping off; init replaces it only when the directory property is
		/// present.
		/// </summary>
		private static string path = "";

		/// <summary>
		/// Property key that init looks up in the PropertyHandler.
		/// </summary>
		public const string MESSAGE_DUMPER_DIRECTORY = "messageDumper.directory";

		private MessageDumper()
			: base()
		{
		}

		public static global::be.business.connector.core.utils.MessageDumper getInstance()
		{
			if (instance == null)
			{
				instance = new global::be.business.connector.core.utils.MessageDumper();
			}
			return instance;
		}

		/// <summary>
		/// When the property is absent, path keeps its current value, so a directory set by an
		/// earlier call stays in effect.
		/// </summary>
		public virtual void init(PropertyHandler propertyHandler)
		{
			if (propertyHandler.hasProperty(global::be.business.connector.core.utils.MessageDumper.MESSAGE_DUMPER_DIRECTORY))
			{
				path = propertyHandler.getProperty(global::be.business.connector.core.utils.MessageDumper.MESSAGE_DUMPER_DIRECTORY);
			}
		}

		/// <summary>
		/// The directory is checked on every call, so creating it after init turns dumping on
		/// without calling init again.
		/// </summary>
		public virtual bool isDumpEnabled()
		{
			if (path != null && !("" == path))
			{
				global::java.io.File file = new global::java.io.File(path);
				if (file.exists() && file.isDirectory())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns the local name of the first child node of the SOAP body. Exceptions that map to
		/// a java.lang.Exception are wrapped in a RuntimeException with a fixed message.
		/// </summary>
		public static string getOperationName(global::javax.xml.ws.handler.soap.SOAPMessageContext context)
		{
			try
			{
				return context.getMessage().getSOAPBody().getFirstChild().getLocalName();
			}
			catch (global::System.Exception e)
			{
				global::java.lang.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				// A failure that does not map to a java.lang.Exception is rethrown unchanged.
				if (ex == null)
				{
					throw;
				}
				global::java.lang.Exception exp = ex;
				throw new global::java.lang.RuntimeException("Error while trying to get wsdl operation name", exp);
			}
		}

		/// <summary>
		/// Repeats the isDumpEnabled checks, so callers need not test first. A blank name skips the
		/// write without any message, and I/O errors are logged rather than thrown to the caller.
		/// </summary>
		public virtual void dump(global::java.io.ByteArrayOutputStream bos, string name, string way)
		{
			try
			{
				if (path != null && !("" == path))
				{
					global::java.io.File file = new global::java.io.File(path);
					if (file.exists() && file.isDirectory())
					{
						if (global::org.apache.commons.lang3.StringUtils.isNotBlank(global::java.lang.CharSequence.Cast(name)))
						{
							// For example, name "getPrescription" with way "in" writes
							// getPrescription-IN- followed by the current time in milliseconds and
							// ".xml", inside the dump directory.
							global::java.io.FileOutputStream fileOutputStream = new global::java.io.FileOutputStream(generateFileName(name, way));
							bos.writeTo(fileOutputStream);
							fileOutputStream.close();
						}
					}
				}
			}
			catch (global::java.io.FileNotFoundException ex)
			{
				LOG.error("dump error", ex);
			}
			catch (global::java.io.IOException ex2)
			{
				LOG.error("dump error", ex2);
			}
		}

		/// <summary>
		/// Copies the array into a ByteArrayOutputStream in 1024-byte chunks, then hands it to the
		/// stream overload, which applies the directory and name checks.
		/// </summary>
		public virtual void dump(byte[] data, string name, string way)
		{
			try
			{
				global::java.io.ByteArrayInputStream byteArrayInputStream = new global::java.io.ByteArrayInputStream(data);
				global::java.io.ByteArrayOutputStream byteArrayOutputStream = new global::java.io.ByteArrayOutputStream();
				byte[] array = new byte[1024];
				int num;
				// read returns -1 once the input is used up, so the loop ends; an empty array
				// yields an empty stream, and an empty file is still written when dumping is
				// enabled.
				while ((num = byteArrayInputStream.read(array)) > 0)
				{
					byteArrayOutputStream.write(array, 0, num);
				}
				dump(byteArrayOutputStream, name, way);
				byteArrayInputStream.close();
				byteArrayOutputStream.close();
			}
			catch (global::java.io.FileNotFoundException ex)
			{
				LOG.error("dump error", ex);
			}
			catch (global::java.io.IOException ex2)
			{
				LOG.error("dump error", ex2);
			}
		}

		/// <summary>
		/// The name is built as name, then "-IN-" or "-OUT-", then the milliseconds from new
		/// Date().getTime(), then ".xml", and is resolved under the static path.
		/// </summary>
		private global::java.io.File generateFileName(string name, string way)
		{
			string text = ((!global::java.lang.String.instancehelper_equalsIgnoreCase(IN, way)) ? "-OUT-" : "-IN-");
			return new global::java.io.File(path, new global::java.lang.StringBuilder().insert(0, name).append(text).append(new global::java.util.Date().getTime())
				.append(".xml")
				.toString());
		}
	}
}
namespace be.business.connector.core.utils
{
	/// <summary>
	/// Holds a map of online-supplied properties and a map of XSD file contents keyed by string.
	/// OnlinePropertiesHolder.reloadProperties reads the properties map.
	/// </summary>
	public class OnlineProperties : global::java.lang.Object
	{
		public global::java.util.Map properties;

		private global::java.util.Map xsdValidationFiles;

		/// <summary>
		/// Static, so it is shared by every instance and has no link to any instance's maps; only
		/// setLoaded changes it.
		/// </summary>
		private static bool loaded = false;

		public OnlineProperties()
			: base()
		{
			properties = new global::java.util.HashMap();
			xsdValidationFiles = new global::java.util.HashMap();
		}

		public virtual global::java.util.Map getProperties()
		{
			return properties;
		}

		public virtual void setProperties(global::java.util.Map properties)
		{
			this.properties = properties;
		}

		public virtual global::java.util.Map getXsdValidationFiles()
		{
			return xsdValidationFiles;
		}

		public virtual void setXsdValidationFiles(global::java.util.Map xsdValidationFiles)
		{
			this.xsdValidationFiles = xsdValidationFiles;
		}

		/// <summary>
		/// Creates the map again if setXsdValidationFiles set it to null; adding an existing key
		/// replaces the earlier bytes.
		/// </summary>
		public virtual void addXsdValidationFiles(string key, byte[] xsdValidationFile)
		{
			if (xsdValidationFiles == null)
			{
				xsdValidationFiles = new global::java.util.HashMap();
			}
			xsdValidationFiles.put(key, xsdValidationFile);
		}

		public static void setLoaded(bool b)
		{
			loaded = b;
		}

		public static bool isLoaded()
		{
			return global::be.business.connector.core.utils.OnlineProperties.loaded;
		}
	}
}
namespace be.business.connector.core.utils
{
	/// <summary>
	/// Keeps the shared OnlineProperties instance and copies its entries into the PropertyHandler's
	/// properties when reloadProperties is called.
	/// </summary>
	public class OnlinePropertiesHolder : global::java.lang.Object
	{
		private static readonly global::org.slf4j.Logger LOG = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<global::be.business.connector.core.utils.OnlinePropertiesHolder>.Value);

		private static global::be.business.connector.core.utils.OnlineProperties onlineProperties;

		/// <summary>
		/// Only stored and returned here through setXsdSet and isXsdSet.
		/// </summary>
		private static bool xsdSet = false;

		/// <summary>
		/// Filled from PropertyHandler.getInstance on first use and reused afterwards.
		/// </summary>
		private static PropertyHandler propertyHandler;

		public static PropertyHandler getPropertyHandler()
		{
			if (propertyHandler == null)
			{
				propertyHandler = PropertyHandler.getInstance();
			}
			return propertyHandler;
		}

		/// <summary>
		/// Writes a three-line header at debug level, then one "key value" line per map entry; a
		/// null or empty map logs only the header.
		/// </summary>
		private static void log(string headerTitle, global::java.util.Map map)
		{
			global::be.business.connector.core.utils.OnlinePropertiesHolder.LOG.debug("**************************************************");
			global::be.business.connector.core.utils.OnlinePropertiesHolder.LOG.debug(new global::java.lang.StringBuilder().insert(0, "***********").append(headerTitle).append("**********")
				.toString());
			global::be.business.connector.core.utils.OnlinePropertiesHolder.LOG.debug("**************************************************");
			if (map != null && !map.keySet().isEmpty())
			{
				global::java.util.Iterator iterator = map.keySet().iterator();
				while (iterator.hasNext())
				{
					string text = (string)iterator.next();
					global::be.business.connector.core.utils.OnlinePropertiesHolder.LOG.debug(new global::java.lang.StringBuilder().insert(0, new global::java.lang.StringBuilder().insert(0, "" + text + " ").toString()).append((string)map.get(text))
						.toString());
				}
			}
		}

		/// <summary>
		/// stringPropertyNames includes only entries whose key and value are both strings, along
		/// with defaults, so other entries are not logged.
		/// </summary>
		private static void log(string headerTitle, global::java.util.Properties properties)
		{
			global::be.business.connector.core.utils.OnlinePropertiesHolder.LOG.debug("**************************************************");
			global::be.business.connector.core.utils.OnlinePropertiesHolder.LOG.debug(new global::java.lang.StringBuilder().insert(0, "***********").append(headerTitle).append("**********")
				.toString());
			global::be.business.connector.core.utils.OnlinePropertiesHolder.LOG.debug("**************************************************");
			global::java.util.Iterator iterator = properties.stringPropertyNames().iterator();
			while (iterator.hasNext())
			{
				string text = (string)iterator.next();
				global::be.business.connector.core.utils.OnlinePropertiesHolder.LOG.debug(new global::java.lang.StringBuilder().insert(0, new global::java.lang.StringBuilder().insert(0, "" + text + " ").toString()).append(properties.getProperty(text))
					.toString());
			}
		}

		private OnlinePropertiesHolder()
			: base()
		{
		}

		public static global::be.business.connector.core.utils.OnlineProperties getInstance()
		{
			if (onlineProperties == null)
			{
				onlineProperties = new global::be.business.connector.core.utils.OnlineProperties();
			}
			return onlineProperties;
		}

		/// <summary>
		/// Overlays the online properties onto the handler's properties, so an online value
		/// replaces a handler value with the same key, then passes the result back through
		/// setProperties. Before and after that step it logs both maps at debug level.
		/// </summary>
		public static void reloadProperties()
		{
			if (onlineProperties != null)
			{
				global::java.util.Properties properties = global::be.business.connector.core.utils.OnlinePropertiesHolder.getPropertyHandler().getProperties();
				// A null or empty online map is not merged, and the handler's properties are set
				// back without change.
				if (onlineProperties.getProperties() != null && !onlineProperties.getProperties().isEmpty())
				{
					properties.putAll(onlineProperties.getProperties());
				}
				global::be.business.connector.core.utils.OnlinePropertiesHolder.log("After Reloading online properties: ", onlineProperties.getProperties());
				global::be.business.connector.core.utils.OnlinePropertiesHolder.log("After Reloading online system properties: ", properties);
				// The merged properties are handed back through setProperties before the final log
				// reads them again from the handler.
				global::be.business.connector.core.utils.OnlinePropertiesHolder.getPropertyHandler().setProperties(properties);
				global::be.business.connector.core.utils.OnlinePropertiesHolder.log("After setting the system properties: ", global::be.business.connector.core.utils.OnlinePropertiesHolder.getPropertyHandler().getProperties());
			}
		}

		public static bool isXsdSet()
		{
			return global::be.business.connector.core.utils.OnlinePropertiesHolder.xsdSet;
		}

		public static void setXsdSet(bool isXsdSet)
		{
			global::be.business.connector.core.utils.OnlinePropertiesHolder.xsdSet = isXsdSet;
		}
	}
}
namespace be.business.connector.core.utils
{
	public class OsUtils : global::java.lang.Object
	{
		/// <summary>
		/// Filled from the os.name system property on the first call to getOsName and reused
		/// afterwards.
		/// </summary>
		private static string OS = null;

		public static string getOsName()
		{
			if (OS == null)
			{
				OS = global::java.lang.System.getProperty("os.name");
			}
			return OS;
		}

		public OsUtils()
			: base()
		{
		}

		/// <summary>
		/// Ordinal prefix match, so the check is case-sensitive and requires the name to start with
		/// "Windows".
		/// </summary>
		public static bool isWindows()
		{
			return global::be.business.connector.core.utils.OsUtils.getOsName().StartsWith("Windows", global::System.StringComparison.Ordinal);
		}
	}
}
namespace be.business.connector.core.utils
{
	/// <summary>
	/// Process-wide singleton map from string keys to byte arrays, kept only in memory. The first
	/// value stored for a key stays until clear is called.
	/// </summary>
	public class PersistentCache : global::java.lang.Object
	{
		private global::java.util.Map cache;

		private static global::be.business.connector.core.utils.PersistentCache persistenceCache;

		public static global::be.business.connector.core.utils.PersistentCache getInstance()
		{
			if (persistenceCache == null)
			{
				persistenceCache = new global::be.business.connector.core.utils.PersistentCache();
			}
			return persistenceCache;
		}

		public virtual bool containsKey(string keyId)
		{
			return cache.containsKey(keyId);
		}

		/// <summary>
		/// A missing key returns an empty array rather than null, so a stored empty array and an
		/// absent key look the same; use containsKey to tell them apart.
		/// </summary>
		public virtual byte[] get(string keyId)
		{
			global::org.apache.commons.lang3.Validate.notNull(keyId, "keyId can't be Null", new object[0]);
			if (cache.containsKey(keyId))
			{
				return (byte[])cache.get(keyId);
			}
			return new byte[0];
		}

		public virtual void put(string key, byte[] value)
		{
			global::org.apache.commons.lang3.Validate.notNull(key, "key can't be Null", new object[0]);
			global::org.apache.commons.lang3.Validate.notNull(value, "value can't be Null", new object[0]);
			// An existing key is left untouched, so later puts for the same key are ignored.
			if (!cache.containsKey(key))
			{
				cache.put(key, value);
			}
		}

		private PersistentCache()
			: base()
		{
			// LinkedHashMap keeps the keys in insertion order.
			cache = new global::java.util.LinkedHashMap();
		}

		public virtual void clear()
		{
			cache.clear();
		}

		/// <summary>
		/// Replaces every "/" with "_", for example "a/b/c" becomes "a_b_c", so the result contains
		/// no slashes.
		/// </summary>
		public static string rewriteKey(string key)
		{
			global::org.apache.commons.lang3.Validate.notNull(key, "key can't be Null", new object[0]);
			return key.Replace("/", "_");
		}
	}
}
namespace be.business.connector.core.utils
{
	/// <summary>
	/// Enum with two constants: kgss at ordinal 0 and prescription at ordinal 1.
	/// </summary>
	[Serializable]
	public sealed class PersistentCacheType : global::java.lang.Enum
	{
		private static readonly global::be.business.connector.core.utils.PersistentCacheType kgssValue = new global::be.business.connector.core.utils.PersistentCacheType("kgss", 0);

		private static readonly global::be.business.connector.core.utils.PersistentCacheType prescriptionValue = new global::be.business.connector.core.utils.PersistentCacheType("prescription", 1);

		private static readonly global::be.business.connector.core.utils.PersistentCacheType[] allValues = new global::be.business.connector.core.utils.PersistentCacheType[] { kgssValue, prescriptionValue };

		private PersistentCacheType(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		public static global::be.business.connector.core.utils.PersistentCacheType[] values()
		{
			// Returns a copy, so changing the returned array does not affect allValues.
			return (global::be.business.connector.core.utils.PersistentCacheType[])global::be.business.connector.core.utils.PersistentCacheType.allValues.Clone();
		}

		public static global::be.business.connector.core.utils.PersistentCacheType valueOf(string name)
		{
			// Matches the exact constant name, "kgss" or "prescription"; Enum.valueOf throws
			// IllegalArgumentException for any other name.
			return (global::be.business.connector.core.utils.PersistentCacheType)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::be.business.connector.core.utils.PersistentCacheType>.Value, name);
		}

		public static global::be.business.connector.core.utils.PersistentCacheType kgss
		{
			get
			{
				return global::be.business.connector.core.utils.PersistentCacheType.kgssValue;
			}
		}

		public static global::be.business.connector.core.utils.PersistentCacheType prescription
		{
			get
			{
				return global::be.business.connector.core.utils.PersistentCacheType.prescriptionValue;
			}
		}
	}
}
