/*
 * A JAX-WS SOAP handler that logs each message at debug level, with its byte count and full text.
 * It does this in both directions and for faults. When MessageDumper has dumping enabled, it also
 * receives a copy tagged OUT or IN according to the direction flag. Failures are logged as
 * warnings and never block the message, because every path returns true.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using be.business.connector.core.utils;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.io;
using java.lang;
using java.util;
using javax.xml.@namespace;
using javax.xml.soap;
using javax.xml.ws.handler;
using javax.xml.ws.handler.soap;
using org.slf4j;
using Console = System.Console;
using Exception = System.Exception;
using LoggingHandler = be.business.connector.core.handlers.LoggingHandler;
using String = System.String;

namespace be.business.connector.core.handlers
{
	[Signature("Ljava/lang/Object;Ljavax/xml/ws/handler/soap/SOAPHandler<Ljavax/xml/ws/handler/soap/SOAPMessageContext;>;")]
	[Implements(new string[] { "javax.xml.ws.handler.soap.SOAPHandler" })]
	public class LoggingHandler
		: java.lang.Object, SOAPHandler
	{
		[Modifiers(Modifiers.Private | Modifiers.Static)]
		private static Logger LOG;

		[LineNumberTable(new byte[]
		{
			4,
			135,
			102,
			103,
			127,
			21,
			108,
			113,
			104,
			103,
			145,
			103,
			175,
			184,
			2,
			98,
			145
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool handleMessage(SOAPMessageContext c)
		{
			var message = c.getMessage();
			try
			{
				var outs = new ByteArrayOutputStream();
				// The whole message is serialized into memory on every call, even when debug
				// logging is off.
				message.writeTo(outs);
				LOG.debug(outs.size() + " bytes - " + outs.toString());

				// The direction flag is read only when dumping is on; a missing flag would throw
				// and be caught below.
				if (MessageDumper.getInstance().isDumpEnabled())
				{
					if (((java.lang.Boolean)c.get("javax.xml.ws.handler.message.outbound")).booleanValue())
					{
						// The operation name from the context and the OUT or IN tag go to
						// MessageDumper along with the buffered bytes.
						MessageDumper.getInstance().dump(outs, MessageDumper.getOperationName(c), "OUT");
					}
					else
					{
						MessageDumper.getInstance().dump(outs, MessageDumper.getOperationName(c), "IN");
					}
				}

				outs.close();
			}
			catch (Exception exception)
			{
				// Any exception from serializing, logging or dumping is swallowed after a warning,
				// so the exchange continues.
				LOG.warn("SOAPException when logging the message: ", exception);
			}
			return true;
		}

		[LineNumberTable(new byte[] { 159, 189, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool handleFault(SOAPMessageContext c)
		{
			// Faults are logged the same way as normal messages.
			handleMessage(c);
			return true;
		}

		[LineNumberTable(29)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LoggingHandler()
			: base()
		{
		}

		[LineNumberTable(32)]
		static LoggingHandler()
		{
			LOG = LoggerFactory.getLogger(ClassLiteral<LoggingHandler>.Value);
		}

		[Signature("()Ljava/util/Set<Ljavax/xml/namespace/QName;>;")]
		public virtual Set getHeaders()
		{
			// Returning null means this handler claims no headers.
			return null;
		}

		public virtual void close(MessageContext arg0)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Bridge | Modifiers.Synthetic | Modifiers.Public)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(29)]
		public virtual bool handleMessage(MessageContext mc)
		{
			// Casts the generic context so that the SOAP-specific overload does the logging.
			return handleMessage((SOAPMessageContext)mc);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Bridge | Modifiers.Synthetic | Modifiers.Public)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(29)]
		public virtual bool handleFault(MessageContext mc)
		{
			return handleFault((SOAPMessageContext)mc);
		}
	}

	

}
