/*
 * A JAX-WS SOAP handler that, for each inbound response or fault, looks in the body for an
 * insurability response element. It keeps that element as serialized XML text, along with the
 * MessageID from the header. handleMessage does the search and calls initMessageID just before
 * serializing a match, and handleFault runs the same path. Callers read and reset the captured
 * values through the static getters and setters. Errors never stop the handler chain: they are
 * logged and true is returned.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.io;
using java.lang;
using java.util;
using javax.xml.@namespace;
using javax.xml.soap;
using javax.xml.transform;
using javax.xml.transform.dom;
using javax.xml.transform.stream;
using javax.xml.ws.handler;
using javax.xml.ws.handler.soap;
using org.slf4j;
using org.w3c.dom;
using Exception = System.Exception;

namespace be.business.connector.core.handlers
{
	/// <summary>
	/// Captures the insurability part of inbound responses. The captured text and message ID are
	/// static and kept per thread, so a call reads only what its own response carried. Each newer
	/// matching response on the thread overwrites the previous one, and the values stay until
	/// replaced or reset through the setters.
	/// </summary>
	[Signature("Ljava/lang/Object;Ljavax/xml/ws/handler/soap/SOAPHandler<Ljavax/xml/ws/handler/soap/SOAPMessageContext;>;")]
	[Implements(new string[] { "javax.xml.ws.handler.soap.SOAPHandler" })]
	public class InsurabilityHandler
		: java.lang.Object, SOAPHandler
	{
		[Modifiers(Modifiers.Private | Modifiers.Static)]
		private static Logger LOG;

		// ThreadStatic gives each thread its own copy, so a thread that has never handled a
		// matching response reads null.
		[ThreadStatic]
		private static string insurability;

		[ThreadStatic]
		private static string messageId;

		[LineNumberTable(new byte[]
		{
			28,
			113,
			107,
			135,
			102,
			103,
			118,
			104,
			113,
			107,
			127,
			19,
			102,
			108,
			103,
			117,
			108,
			226,
			56,
			253,
			78,
			2,
			98,
			145
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool handleMessage(SOAPMessageContext c)
		{
			try
			{
                // Outbound requests are skipped. A missing direction flag throws here and ends in
                // the catch below.
                var isOutbound = ((java.lang.Boolean)c.get("javax.xml.ws.handler.message.outbound")).booleanValue();
				if (! isOutbound)
				{
		            var message = c.getMessage();
					var outStream = new ByteArrayOutputStream();
					message.writeTo(outStream);
                    // Only the first child of the body is examined, and the match is looked for
                    // one level down, among that child's own children.
                    var body = (javax.xml.soap.Node)message.getSOAPBody().getChildElements().next();
                    var childNodes = body.getChildNodes();
					for (var i = 0; i < childNodes.getLength(); i++)
					{
						var node = childNodes.item(i);
						// Either response name qualifies. Only the first matching child is
						// captured, because the loop breaks after it.
						if(node.getLocalName() != null && (node.getLocalName().Equals("GetInsurabilityForPharmacistResponse") || node.getLocalName().Equals("InsurabilityResponse")))
						{
							// The message ID is read before serializing, so it is updated even if
							// the transform below fails.
							initMessageID(message);
							Transformer transformer = TransformerFactory.newInstance().newTransformer();
							var writer = new StringWriter();
							// A default Transformer copies the matched DOM node unchanged into the
							// string writer.
							transformer.transform(new DOMSource(node), new StreamResult(writer));
							insurability = writer.toString();
							break;
						}
					}
				}
			}
			catch (Exception exception)
			{
				// Any exception is caught, so one unreadable response does not fail the call; the
				// values captured earlier then remain.
				LOG.warn("SOAPException when retrieving insurability the message", exception);
			}
			// Returning true lets the next handlers in the chain run.
			return true;
		}

		[LineNumberTable(new byte[]
		{
			63,
			103,
			102,
			103,
			102,
			135,
			118,
			113,
			125,
			104,
			106,
			108,
			255,
			11,
			69
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "javax.xml.soap.SOAPException" })]
		private static void initMessageID(SOAPMessage messsage)
		{
			// Only the first header child is checked. If it is not MessageID, messageId keeps its
			// earlier value. The ID is taken from the value of that element's first child node.
			var part = messsage.getSOAPPart();
			if (part != null)
			{
				SOAPEnvelope envelope = part.getEnvelope();
				if (envelope != null)
				{
					SOAPHeader header = envelope.getHeader();
					if (header != null && header.getChildElements().hasNext())
					{
						javax.xml.soap.Node node = (javax.xml.soap.Node)header.getChildElements().next();
						if (node != null && node.getLocalName() != null && node.getLocalName().Equals("MessageID"))
						{
							NodeList childNodes = node.getChildNodes();
							org.w3c.dom.Node child = childNodes.item(0);
							// If the element has no child, item(0) gives null and this line
							// throws. handleMessage catches that before insurability is stored.
							messageId = child.getNodeValue();
							LOG.info("MyCareNet returned a response with messageId: " + messageId);
						}
					}
				}
			}
		}

		public static string getInsurability() 
		{
			return insurability;
		}

		public static string getMessageId() 
		{
			return messageId;
		}

		// Lets a caller clear the current thread's captured value, for example by passing null
		// before a new request.
		public static void setInsurability(string insurability) 
		{
			InsurabilityHandler.insurability = insurability;
		}

		public static void setMessageId(string messageId) 
		{
			InsurabilityHandler.messageId = messageId;
		}

		[LineNumberTable(new byte[] { 20, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool handleFault(SOAPMessageContext c)
		{
			// Faults take the same capture path, and returning true keeps fault processing going.
			handleMessage(c);
			return true;
		}
		
		[LineNumberTable(45)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InsurabilityHandler()
			: base()
		{
		}

		[LineNumberTable(48)]
		static InsurabilityHandler()
		{
			LOG = LoggerFactory.getLogger(ClassLiteral<InsurabilityHandler>.Value);
		}

		[Signature("()Ljava/util/Set<Ljavax/xml/namespace/QName;>;")]
		public virtual Set getHeaders()
		{
			// Null means this handler declares no header names that it processes.
			return null;
		}

		public virtual void close(MessageContext arg0)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Bridge | Modifiers.Synthetic | Modifiers.Public)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(45)]
		public virtual bool handleMessage(MessageContext mc)
		{
			// Casts the generic context so that the SOAP-specific overload does the work; a
			// non-SOAP context would fail the cast.
			return handleMessage((SOAPMessageContext)mc);
		}

		[LineNumberTable(45)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Bridge | Modifiers.Synthetic | Modifiers.Public)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual bool handleFault(MessageContext mc)
		{
			return handleFault((SOAPMessageContext)mc);
		}
	}


}
