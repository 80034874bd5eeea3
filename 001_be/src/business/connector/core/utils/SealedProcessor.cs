/*
 * Encrypts a payload for one or several recipients' encryption tokens with Crypto.seal, then wraps
 * the sealed bytes in a JSON envelope. The envelope holds a data type, a Sync flag, the Version
 * and Build strings and, when EncryptionUtils can supply them, the serial numbers and expiry dates
 * of the current and old certificates. Its JSON text is UTF-8 encoded and then Base64 encoded, so
 * callers get Base64 of JSON that itself carries Base64 of the sealed data. String overloads
 * convert to UTF-8 and delegate to the byte overloads, and the Sync and Async variants differ only
 * in the Sync flag.
 */
using System;
using System.Collections.Generic;
using org.slf4j;
using be.belvilio.draratro.etee.crypto.encrypt;
using org.json.simple;
using be.business.connector.core.technical.connector.utils;
using org.apache.commons.codec.binary;
using java.io;
using javax.xml.datatype;
using java.util;

namespace be.business.connector.core.utils
{
	public class SealedProcessor : global::java.lang.Object
	{
		
		private static readonly global::org.slf4j.Logger LOG = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<SealedProcessor>.Value);
		
		/// <summary>
		/// Version and Build are public, mutable statics read at pack time, so a change affects
		/// every envelope built afterwards.
		/// </summary>
		public static string Version = "1.8.0";
		
		public static string Build = "a";
		
		/// <summary>
		/// Goes through a GregorianCalendar in the default time zone and locale. If DatatypeFactory
		/// cannot be configured, the error is only logged at debug level and null is returned.
		/// </summary>
		public static global::javax.xml.datatype.XMLGregorianCalendar getXMLGregorianCalendar(global::java.util.Date dateValue)
		{
			global::javax.xml.datatype.XMLGregorianCalendar result = null;
			try
			{
				global::java.util.GregorianCalendar c = new global::java.util.GregorianCalendar();
				c.setTime(dateValue);
				global::javax.xml.datatype.DatatypeFactory datatypeFactory = global::javax.xml.datatype.DatatypeFactory.newInstance();
				result = datatypeFactory.newXMLGregorianCalendar(c);
			}
			catch (global::javax.xml.datatype.DatatypeConfigurationException e)
			{
				SealedProcessor.LOG.debug(e.getMessage(), e);
			}
			return result;
		}
		
		/// <summary>
		/// Builds the envelope around already-sealed bytes. Certificate metadata is optional, and
		/// its absence never stops packing.
		/// </summary>
		private static byte[] PackSealed(byte[] sealedData, string strType, bool sync)
		{
			global::org.json.simple.JSONObject jSONObject = new global::org.json.simple.JSONObject();
			jSONObject.put("DataType", strType);
			jSONObject.put("Sync", global::java.lang.Boolean.valueOf(sync));
			jSONObject.put("Version", SealedProcessor.Version);
			jSONObject.put("Build", SealedProcessor.Build);
			try
			{
				// Any exception that maps to java.lang.Exception is swallowed here, including a
				// null from getXMLGregorianCalendar failing on toString, so the envelope is still
				// produced. In that case the serial number already put stays in the envelope
				// without its NotAfter entry. Other throwables are rethrown.
				global::java.security.cert.X509Certificate x509Certificate = global::be.business.connector.core.utils.EncryptionUtils.getInstance().getCertificate();
				if (x509Certificate != null)
				{
					jSONObject.put("AuthCertificateSerialNumber", x509Certificate.getSerialNumber().toString());
					jSONObject.put("AuthCertificateNotAfter", getXMLGregorianCalendar(x509Certificate.getNotAfter()).toString());
				}
			}
			catch (global::System.Exception ex)
			{
				if (!(global::ikvm.runtime.Util.mapException(ex) is global::java.lang.Exception))
				{
					throw;
				}
			}
			// A separate try block means a failure on the current certificate does not skip the
			// old one.
			try
			{
				global::java.security.cert.X509Certificate x509Certificate2 = global::be.business.connector.core.utils.EncryptionUtils.getInstance().getOldCertificate();
				if (x509Certificate2 != null)
				{
					jSONObject.put("AuthCertificateOldSerialNumber", x509Certificate2.getSerialNumber().toString());
					jSONObject.put("AuthCertificateOldNotAfter", getXMLGregorianCalendar(x509Certificate2.getNotAfter()).toString());
				}
			}
			catch (global::System.Exception ex2)
			{
				if (!(global::ikvm.runtime.Util.mapException(ex2) is global::java.lang.Exception))
				{
					throw;
				}
			}
			// Logged at info before SealedData is added, so the info log carries only metadata.
			// The debug line below includes the full payload.
			SealedProcessor.LOG.info(new global::java.lang.StringBuilder().append("PackSealed:").append(jSONObject.toJSONString()).toString());
			jSONObject.put("SealedData", global::org.apache.commons.codec.binary.Base64.encodeBase64String(sealedData));
			string text = jSONObject.toJSONString();
			SealedProcessor.LOG.debug(new global::java.lang.StringBuilder().append("PackSealed:").append(strType).append(":").append(text).toString());
			// The whole JSON text is encoded again: for example, 3 sealed bytes become 4
			// characters inside the JSON, and the full text then grows by about 4/3 once more.
			byte[] array = global::org.apache.commons.codec.binary.Base64.encodeBase64(global::java.lang.String.instancehelper_getBytes(text, "UTF-8"));
			return array;
		}
		
		/// <summary>
		/// Seals for a single recipient token and marks the envelope as asynchronous (Sync false).
		/// </summary>
		public static byte[] createSealedAsync(global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken etk, byte[] data, string type)
		{
			byte[] array = new global::be.business.connector.core.technical.connector.utils.Crypto().seal(etk, data);
			byte[] result = global::be.business.connector.core.utils.SealedProcessor.PackSealed(array, type, false);
			return result;
		}
		
		public static byte[] createSealedSync(global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken etk, byte[] data, string type)
		{
			byte[] array = new global::be.business.connector.core.technical.connector.utils.Crypto().seal(etk, data);
			byte[] result = global::be.business.connector.core.utils.SealedProcessor.PackSealed(array, type, true);
			return result;
		}
		
		/// <summary>
		/// Seals once for every token in the list. The non-generic List does not check element
		/// types at compile time.
		/// </summary>
		public static byte[] createSealedSync(global::java.util.List etks, byte[] data, string type)
		{
			byte[] array = new global::be.business.connector.core.technical.connector.utils.Crypto().seal(etks, data);
			byte[] result = global::be.business.connector.core.utils.SealedProcessor.PackSealed(array, type, true);
			return result;
		}
		
		public SealedProcessor()
			: base()
		{
		}
		
		/// <summary>
		/// Converts the string as UTF-8, matching the charset used for the envelope text.
		/// </summary>
		public static byte[] createSealedAsync(global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken etk, string data, string type)
		{
			return global::be.business.connector.core.utils.SealedProcessor.createSealedAsync(etk, global::java.lang.String.instancehelper_getBytes(data, "UTF-8"), type);
		}
		
		public static byte[] createSealedSync(global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken etk, string data, string type)
		{
			return global::be.business.connector.core.utils.SealedProcessor.createSealedSync(etk, global::java.lang.String.instancehelper_getBytes(data, "UTF-8"), type);
		}
		
		public static byte[] createSealedSync(global::java.util.List etks, string data, string type)
		{
			return global::be.business.connector.core.utils.SealedProcessor.createSealedSync(etks, global::java.lang.String.instancehelper_getBytes(data, "UTF-8"), type);
		}
	}
}
