/*
 * Uploads compressed metrics through the recipe technical service, gated by a valid session and a
 * NIHII filter. uploadFile takes the NIHII from the session's SAML assertion, falling back to the
 * metrics.select.nihii property. It uploads only when metrics.select.nihii.enable is true and that
 * NIHII ends with metrics.select.nihii.group.
 */
using System;
using be.cyrevia.gfddpp.helper;
using be.business.connector.core.utils;
using be.business.connector.projects.common.services.recipe;
using be.draratro.technicalconnector.session;
using org.apache.log4j;
using org.apache.log4j.component.helpers;
using be.business.connector.common.performance.metric;
using be.belvilio.draratro.recipe.protocol.v1;

namespace be.business.connector.recipe.executor.performance.metric
{
	public class MetricsUploadAppenderExecutor : MetricsUploadAppenderCommon
	{
		private static Logger LOG = Logger.getLogger(ikvm.@internal.ClassLiteral<MetricsUploadAppenderExecutor>.Value);

		private void uploadMetrics(byte[] outputData)
		{
			// The bytes go into a request built by the inherited buildRecipeRequest before being
			// sent through the service singleton.
			UploadFileRequestType request = buildRecipeRequest(outputData);
			RecipeTechnicalServiceImpl.getInstance().uploadFileExecutor(request);
		}

		public MetricsUploadAppenderExecutor() : base()
		{
		}

		public override void uploadFile(byte[] compressed)
		{
			if (!Session.getInstance().hasValidSession())
			{
				LOG.info("No session  available for the metrics upload");
				return;
			}
			PropertyHandler handler = PropertyHandler.getInstance();
			String nihiiSession;
			try
			{
				nihiiSession = STSHelper.getNihii(Session.getInstance().getSession().getSAMLToken().getAssertion());
			}
			catch (Exception exception)
			{
				LOG.warn("Nihii in session not found: ", exception);
				nihiiSession = handler.getProperty("metrics.select.nihii");
				LOG.debug(new java.lang.StringBuilder("NIHII found in proerperty file is [").append(nihiiSession).append("]").toString());
			}
			// parseBoolean yields true only for "true", ignoring case, and a missing key defaults
			// to "false", so filtering is off unless set explicitly.
			bool verifyNihii = java.lang.Boolean.parseBoolean(handler.getProperty("metrics.select.nihii.enable", "false"));
			String targetNihii = handler.getProperty("metrics.select.nihii.group");
			if (verifyNihii)
			{
				// A suffix match decides the upload: NIHII 12345678901 with group 901 uploads,
				// while group 902 only logs.
				if (java.lang.String.instancehelper_endsWith(nihiiSession, targetNihii))
				{
					this.uploadMetrics(compressed);
				}
				else
				{
					LOG.debug(MessageFormatter.format("Info will not be logged because the nihii {} does not ends up with {}", nihiiSession, targetNihii));
				}
			}
			else
			{
				LOG.debug("Metrics Upload is disabled.");
			}
		}
	}
}
