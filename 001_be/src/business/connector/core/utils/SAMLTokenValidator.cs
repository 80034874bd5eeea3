/*
 * Decides whether a SAML assertion DOM Element is usable. isValid requires a non-null assertion
 * that has not passed its NotOnOrAfter time and whose every attribute has non-blank text.
 * isValidPharmacySession and isValidHospitalPharmacySession add a check that two specific boolean
 * attributes are not exactly "false". STSHelper supplies the conditions, the expiry time and the
 * attribute list. The checks run in short-circuit order, so a blank or rejected attribute ends in
 * an IntegrationModuleDraratroException rather than a false return. Attribute names and texts are
 * logged at debug level along the way.
 */
using System;
using System.Runtime.CompilerServices;

namespace be.business.connector.core.utils
{
    public class SAMLTokenValidator : global::java.lang.Object
    {
        /// <summary>
        /// Set in the static constructor. The attribute checks log each attribute name and text at
        /// debug level and each rejection at error level.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::org.slf4j.Logger LOG;

        /// <summary>
        /// Renders every entry as key[value]; one after another. For example, a map holding A→false
        /// gives "A[false];", and an empty map gives an empty string. Entry order follows the map's
        /// iteration order, which a HashMap does not fix.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)Ljava/lang/String;")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            84, 102, 127, 1, 109, 127, 18, 98
        })]
        private static global::System.String toString(global::java.util.Map map)
        {
            global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
            global::java.util.Iterator iterator = map.keySet().iterator();
            while (iterator.hasNext())
            {
                global::System.String key = (global::System.String)iterator.next();
                global::System.String value = (global::System.String)map.get(key);
                stringBuilder.append(key + "[" + value + "];");
            }
            return stringBuilder.toString();
        }

        /// <summary>
        /// Treats a null assertion, or one with no conditions, as expired. Otherwise the token
        /// expires at its NotOnOrAfter instant. With NotOnOrAfter at 10:00:00, a check at 09:59:59
        /// returns false and a check at exactly 10:00:00 returns true, because now is no longer
        /// before it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 173, 145, 102, 177, 166, 142
        })]
        private static bool hasExpired(global::org.w3c.dom.Element assertion)
        {
            if (assertion == null || global::be.business.connector.core.utils.STSHelper.getConditions(assertion).getLength() <= 0)
            {
                return true;
            }
            // Both Calendars come from getInstance and share the default zone. before() compares
            // the underlying instants either way.
            global::java.util.Calendar notOnOrAfter = global::java.util.Calendar.getInstance();
            notOnOrAfter.setTime(global::be.business.connector.core.utils.STSHelper.getNotOnOrAfterConditions(assertion).getTime());
            global::java.util.Calendar now = global::java.util.Calendar.getInstance();
            return !now.before(notOnOrAfter);
        }

        /// <summary>
        /// Returns false only when STSHelper finds no attributes. Once at least one exists, the
        /// result is either true or an exception, because every attribute's text must be non-empty
        /// after trimming.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            4, 103, 107, 130, 110, 109, 127, 36,
            119, 111, 120, 246, 58, 233, 73
        })]
        private static bool hasValidAttributes(global::org.w3c.dom.Element assertion)
        {
            global::org.w3c.dom.NodeList attributes = global::be.business.connector.core.utils.STSHelper.getAttributes(assertion);
            if (attributes == null || attributes.getLength() == 0)
            {
                return false;
            }
            int index = 0;
            while (index < attributes.getLength())
            {
                global::org.w3c.dom.Element element = (global::org.w3c.dom.Element)attributes.item(index);
                global::be.business.connector.core.utils.SAMLTokenValidator.LOG.debug(new global::java.lang.StringBuilder().append("SAML AttributeName : ").append(element.getAttribute("AttributeName"))
                    .append(" : TextContent : ")
                    .append(((global::org.w3c.dom.Node)element).getTextContent())
                    .toString());
                // Because of the trim, whitespace-only text counts as empty. The first such
                // attribute ends the loop.
                if (global::java.lang.String.instancehelper_equals("", global::java.lang.String.instancehelper_trim(((global::org.w3c.dom.Node)element).getTextContent())))
                {
                    global::be.business.connector.core.utils.SAMLTokenValidator.LOG.error("Empty SAML attribute designator, draraTro doesn't recognised you... contact draraTro");
                    // The message comes from the error.saml.attribute label with the offending
                    // AttributeName filled in. Callers learn of the problem through the thrown
                    // exception, not a false return.
                    global::System.String message = global::be.business.connector.core.utils.I18nHelper.getLabel("error.saml.attribute", new object[1] { element.getAttribute("AttributeName") });
                    throw new global::be.business.connector.core.exceptions.IntegrationModuleDraratroException(message);
                }
                index++;
            }
            return true;
        }


        /// <summary>
        /// Rejects an assertion in which either of the two named boolean attributes has text
        /// exactly "false". The comparison is case-sensitive and untrimmed, so "False" or " false"
        /// passes, and so does an assertion that lacks both attributes. As in hasValidAttributes,
        /// an empty attribute list returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            29, 103, 107, 130, 102, 110, 109, 127,
            36, 120, 113, 152, 107, 126, 184, 105,
            111, 115, 246, 49, 233, 82
        })]
        private static bool hasValidPharmacyAttributes(global::org.w3c.dom.Element assertion)
        {
            global::org.w3c.dom.NodeList attributes = global::be.business.connector.core.utils.STSHelper.getAttributes(assertion);
            if (attributes == null || attributes.getLength() == 0)
            {
                return false;
            }
            global::java.util.HashMap hashMap = new global::java.util.HashMap();
            int index = 0;
            while (index < attributes.getLength())
            {
                global::org.w3c.dom.Element element = (global::org.w3c.dom.Element)attributes.item(index);
                global::be.business.connector.core.utils.SAMLTokenValidator.LOG.debug(new global::java.lang.StringBuilder().append("SAML AttributeName : ").append(element.getAttribute("AttributeName"))
                    .append(" : TextContent : ")
                    .append(((global::org.w3c.dom.Node)element).getTextContent())
                    .toString());
                if (global::java.lang.String.instancehelper_equals("urn:be:belvilio:draratro:1.0:pharmacy:nihii-number:recognisedpharmacy:boolean", element.getAttribute("AttributeName")) && global::java.lang.String.instancehelper_equals(((global::org.w3c.dom.Node)element).getTextContent(), "false"))
                {
                    hashMap.put(element.getAttribute("AttributeName"), ((global::org.w3c.dom.Node)element).getTextContent());
                }
                if (global::java.lang.String.instancehelper_equals("urn:be:belvilio:draratro:1.0:pharmacy:nihii-number:person:ssin:draratro:1.0:pharmacy-holder:boolean", element.getAttribute("AttributeName")) && global::java.lang.String.instancehelper_equals(((global::org.w3c.dom.Node)element).getTextContent(), "false"))
                {
                    hashMap.put(element.getAttribute("AttributeName"), ((global::org.w3c.dom.Node)element).getTextContent());
                }
                // Checked after every attribute, so the method throws at the first rejecting
                // attribute and the map then holds exactly that one entry. Example: with
                // attributes [other="x", pharmacy flag="false"], index 0 passes, then index 1 adds
                // one entry and the exception carries "name[false];".
                if (hashMap.size() > 0)
                {
                    global::be.business.connector.core.utils.SAMLTokenValidator.LOG.error("Not a recognized , draraTro doesn't recognised you... contact draraTro");
                    // The error.false.saml.attribute label receives the map as rendered by
                    // toString.
                    global::System.String message = global::be.business.connector.core.utils.I18nHelper.getLabel("error.false.saml.attribute", new object[1] { global::be.business.connector.core.utils.SAMLTokenValidator.toString(hashMap) });
                    throw new global::be.business.connector.core.exceptions.IntegrationModuleDraratroException(message);
                }
                index++;
            }
            return true;
        }

        /// <summary>
        /// Same procedure as hasValidPharmacyAttributes, but with two different attribute names.
        /// Each of these two flags rejects the assertion on an exact "false".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            56, 103, 107, 130, 102, 110, 109, 127,
            36, 107, 109, 113, 152, 107, 126, 184,
            105, 111, 115, 246, 48, 233, 83
        })]
        private static bool hasValidHospitalPharmacyAttributes(global::org.w3c.dom.Element assertion)
        {
            global::org.w3c.dom.NodeList attributes = global::be.business.connector.core.utils.STSHelper.getAttributes(assertion);
            if (attributes == null || attributes.getLength() == 0)
            {
                return false;
            }
            global::java.util.HashMap hashMap = new global::java.util.HashMap();
            int index = 0;
            while (index < attributes.getLength())
            {
                global::org.w3c.dom.Element element = (global::org.w3c.dom.Element)attributes.item(index);
                global::be.business.connector.core.utils.SAMLTokenValidator.LOG.debug(new global::java.lang.StringBuilder().append("SAML AttributeName : ").append(element.getAttribute("AttributeName"))
                    .append(" : TextContent : ")
                    .append(((global::org.w3c.dom.Node)element).getTextContent())
                    .toString());
                if (global::java.lang.String.instancehelper_equals("urn:be:belvilio:draratro:1.0:pharmacy:nihii-number:recognisedhospitalpharmacy:boolean", element.getAttribute("AttributeName")) && global::java.lang.String.instancehelper_equals(((global::org.w3c.dom.Node)element).getTextContent(), "false"))
                {
                    hashMap.put(element.getAttribute("AttributeName"), ((global::org.w3c.dom.Node)element).getTextContent());
                }
                if (global::java.lang.String.instancehelper_equals("urn:be:belvilio:draratro:1.0:certificateholder:hospital:nihii-number:recognisedhospital:boolean", element.getAttribute("AttributeName")) && global::java.lang.String.instancehelper_equals(((global::org.w3c.dom.Node)element).getTextContent(), "false"))
                {
                    hashMap.put(element.getAttribute("AttributeName"), ((global::org.w3c.dom.Node)element).getTextContent());
                }
                if (hashMap.size() > 0)
                {
                    global::be.business.connector.core.utils.SAMLTokenValidator.LOG.error("Not a recognized , draraTro doesn't recognised you... contact draraTro");
                    global::System.String message = global::be.business.connector.core.utils.I18nHelper.getLabel("error.false.saml.attribute", new object[1] { global::be.business.connector.core.utils.SAMLTokenValidator.toString(hashMap) });
                    throw new global::be.business.connector.core.exceptions.IntegrationModuleDraratroException(message);
                }
                index++;
            }
            return true;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(17)]
        public SAMLTokenValidator()
        {
        }

        /// <summary>
        /// Short-circuit order: null check, then expiry, then attributes. An expired token returns
        /// false before its attributes are read, so it never throws. A live token with a blank
        /// attribute throws instead of returning false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(151)]
        public static bool isValid(global::org.w3c.dom.Element assertion)
        {
            return assertion != null && !global::be.business.connector.core.utils.SAMLTokenValidator.hasExpired(assertion) && global::be.business.connector.core.utils.SAMLTokenValidator.hasValidAttributes(assertion);
        }

        /// <summary>
        /// Runs the pharmacy flag check after the general attribute check, so a blank attribute is
        /// reported before a false pharmacy flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(163)]
        public static bool isValidPharmacySession(global::org.w3c.dom.Element assertion)
        {
            return assertion != null && !global::be.business.connector.core.utils.SAMLTokenValidator.hasExpired(assertion) && global::be.business.connector.core.utils.SAMLTokenValidator.hasValidAttributes(assertion) && global::be.business.connector.core.utils.SAMLTokenValidator.hasValidPharmacyAttributes(assertion);
        }

        /// <summary>
        /// Same chain as isValidPharmacySession, with the hospital flag check as the last step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            125, 116, 43
        })]
        public static bool isValidHospitalPharmacySession(global::org.w3c.dom.Element assertion)
        {
            return assertion != null && !global::be.business.connector.core.utils.SAMLTokenValidator.hasExpired(assertion) && global::be.business.connector.core.utils.SAMLTokenValidator.hasValidAttributes(assertion) && global::be.business.connector.core.utils.SAMLTokenValidator.hasValidHospitalPharmacyAttributes(assertion);
        }

        /// <summary>
        /// Runs before any static member is used, so LOG is set before any check tries to log.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(20)]
        static SAMLTokenValidator()
        {
            LOG = org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<global::be.business.connector.core.utils.SAMLTokenValidator>.Value);
        }
    }
}
