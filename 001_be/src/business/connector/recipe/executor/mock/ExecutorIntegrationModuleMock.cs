/*
 * Stands in for the executor integration module by replacing its remote calls with local
 * behaviour. getPrescription and listNotifications build fabricated results from a resource named
 * by the inherited property handler's MOCK_PRESC or MOCK_NOTIF key. When that key is absent or
 * reading the resource throws an IOException, they fall back to the embedded constants, which
 * compressedB64toString decodes. The archive, delivery and revoke calls only log the identifier,
 * and createFeedback and init do nothing. Apart from the logger and the constants there is no
 * state, so calls can come in any order.
 */
using System;
using be.business.connector.core.utils;
using be.business.connector.recipe.executor.domain;
using org.apache.log4j;
using java.io;

namespace be.business.connector.recipe.executor.mock
{
	public class ExecutorIntegrationModuleMock : ExecutorIntegrationModuleImpl
	{
		private static Logger LOG = Logger.getLogger(ikvm.@internal.ClassLiteral<ExecutorIntegrationModuleMock>.Value);

		/// <summary>
		/// Compressed Base64 text that listNotifications decodes through compressedB64toString when
		/// no MOCK_NOTIF resource could be loaded.
		/// </summary>
		private const String MOCK_NOTIF = "H4sIAAAAAAAAAO1YTVPjOBA9w69w5byO5XwwhBKhXEmGyRAC5RiWOSq2iLXjr5VkEvbXb8uObTmB2Z2t3cNWATlEcre6X/fTawO+2sWR8UK5YGly2bG7qGPQxE8DlmwuO/PVnXl+PhyZdudqfIqTVLJn5hMJtgb4JeKyE0qZXViWoPyF+VR0OfVZRrtr2jFOTwqbi51gtd12u+1u+92Ub6weQrb1dLtY+SGNickSIUnil36CXYhie5GW4X4QyNDT6u5E0BmfGgaWdCfHMmTCgA9pGWGreKisvsc05DEVgmzo+PQEh5QElMO3E6zSCQgP1OIE+4GxuuxMpubKc5ZTx512jNVjWbAxIOnZPTTEll9YY0v3xaxwnU/Nm9vZF7f0Gyi/Tzb6ZJ8ju2v3+gNssdI8IJKqI0cmOjN7PWwVG+qJZDEdo7ML1L9ACECoZZEpTfZJAwA/I1y+Fgst9JfJveN637Skq+BVXB3jsXUGDMnCV8F8RpIKJ7g8My5kQiCRxzTl2GrW++ckZtFrsQF95uw3oBpYNbtF0paWNRSvhoOLJjOayJ8EZ3fPBvDbhQ9Cg5+BSHhMfCbkWxitY1CuStCkfwWphQMT/3uSbiMabOIaWp2YM7lZ3v26mE2vb2dLT8svTSjnqsYVyY6OgaAVffFzGlVFfIt/ZZVqzmVwL+pUavt7x5u3c+j3UN9Gtj3qN7zROPCVKnK0OaBXa5qvUyaOi7VmXIYVzasrAEF6JuqbNmquAEBs2wL3d4etXc2etJRjEtG6mYpcpT0mQcDh3h86O9OpO1uttAPCNKYaG/w0TyTfc1BznNw9LD1XJ9Rad7NafvgPlo3P0ACoqb7tT2ZAF/fu4QmMWc1yITmlcuzm1AhyA06BjxKYYrc0CdMc7kwer6HhZ0ACbVmC1rBiS+s1lpwkgvhKFA96/y5XNMie6yxXzsSb3y31e1TeIZpLkNsog8A+Z1mpu1Ub3tW4d0UOGpbLMOUVZF0JfigFPe3n6uqq0YJ/onc62T/P3ZW3dG5nR6rX4vzCqa3arG9rhOpSAxAz4adxFlGoiuQ5EEnb2Bu8kIipsgW1RbNTqiWIAYzxQ7U87Ozb8jhzpvPltWYGhCNSCY1GaiZpfNSC95mjB5h7s1v9ltKgHs5Nsf00kZUsqXVjVW1pJ07dh2tzsrzZnzoajTpjZPeHA/tcO7MkfUCLNnj0hewMEmcG+mUYR8C2+lFtrQgMObSjHoa9B80ApXSaq/BYwBJplB+AKq7gW2cWNz3ZyFCLEsDcAAEboy68XFSL5nGeMNkstaQelnNdthU0LQHIoOVZykkrNOZpLum7eEGlvJkOlIG2kTgXfh4RfoC2dRS2jpqotFHvM47YM/Vf/ahxqqMv5p9nk2+TxUxDR4KYJTCyuaK+Th/r8CD8e04SWWurVmD7sLzYatsCiWuy/z3e9/493qvXVWNx2aEJKJMmqEb6bDh5Mf5ZYgwRijdGf2f7JBOgqK8wMDgIgDE0YCGqt963aq6hK18i9rpR3Ah9QvwnE2MdEfh8TIeP6fAxHT6mw8d0+L9OBxCx/V+d2Gr/YwVb+v9fxqd/AsXSGAp3EgAA";
		/// <summary>
		/// Compressed Base64 text used by getPrescription both as raw sealed content and, once
		/// decoded, as the fallback prescription body.
		/// </summary>
		private const String MOCK_PRESC = "H4sIAAAAAAAAAO1a33OiSBB+vq3a/2GKe7l9QMAfK6ZItiw1CbXGpNRcbR7HYdS5hYGF0Zj//hqMgFFQ2OT2sokvEez+prun5/uGIcaXlWOjJfUD5vJTSauoEqKcuBbjs1Ppdnwu6xIKBOYWtl1OTyXuSujL2ccPxneHzn2HBgGeUQQgPDiV5kJ4J4pyf39foXOKbTGvTGfusjKhyhrDtwIlclQCMqcOVpaahD5+iNxPYNwtiPtaxfVnSlVVNUWtK2AEFn8m9quAZdp/u+qPohFkxsOhCZUg6D/Q48eA6Czqwy209TE2Ye78krIhFhqdSp2uPBq3B932sCuh0d9h7TTprKpqqvpZ1QyF7GIYSia8wSJQsyt/vepdDjeIqnSm1T83G6oGsPUKpNaKvrbU9cdQWCZW/7rT7gNQP4Id9jrmTS+Fq1ON1CmuyzW92pDrOq3LE0KqE51ga4qbWG8196IDvoUFjTKVVV0Oc41u7DEUzKFnautEVU/CWKPLPWYB5fsmI2UxJx72xUOOyW4hLzs37eH4bn8pM1LbQYvnehfNg0XjzR8CRhjme+d7Dx7HUIKuX0HdBfmOui7HtmUo0d2c9JXs/KGnsqpn+JQwj1EuXr606/Z6hqrCCvYWE5uRNX8UquswzFemP1nPfVUDj6eEYUxdO6Pu2Ws5a0V5WByapxj0pj02e4Nxeik3Wy21VW9pWu3ADBhT5gciKs+5T6Hzkus8J+ww+yGyQuc24yIQoAXgnNzP8Z4wX8wzGGLHOLLTWrWaDOxSrWVSS+ygHAMPDLMq1Jej3rdUfR1s0wONGC7DfUMYSvbUGsLHPMBEgPQeNfPHttNuPuNhezBqd8bm9SAlVt4c+w4mdCEYwbbn04D4zAvDOZTtsQqQpHqUEsTmeCHmbp4ixJbH01fs8qwKEaM+s1LEuKUUI/bOYbrE5mC1DRYQ1/FsCpMs/AUshtSNXLcltlnYG1bsl9zJcaQrj/k47MRNp9U2nfbkpzxlA8qGbWwhZSu6xGKEZPp77a45uEgvs+MXVhKQoE6pni6bwG4i5rh3lcrCoRawRIEcEkSXi3xxy3SNBmU8JCfXWpDjMAwWjmdRK06lO7y9kDuDr+t0qmFd1JqmN7VwixsbFwOPVmAbHouwQNe+G6Caiv4in+CPM0MJ7JELdWcYpVTqG+fiJTdsNqXkgdjFok3apW+e9zp3nX76GeOx8yfhTqNYzyhlwjF+LDAXrJAaxL4WbPtA6MMFs/laJN4SQxtTn/5YwDNtqXhBVJgbtkipdFMTd9Mbmtdds2NuaVa34IzFuEq5wGA3WaIasBF5WI9XJtSEH9p36yqkCkCXlIN6FG7cMhEZnhu4tjsr1QiCrgSCh3xuA9uvYG8F14UiLjA48NpxwvR8AlZ9nQL2gtKlqXpD1xuFpWtnkLWEEXgM8aD8l1fohvIps+1Ix2CyreViaN4qjl0I+a3I3rvwxfGWEb5ydLfFdNWVYiGt2kNL1/WRRZGDsS3YPzArnd+OAw8d6+wg/T84MHJ8SR5sNpuaXpoHnzKhyYMF7Oaxn8WFBcHfDhm+s+Em3v+ODde+25s/oMTmIyPOqUCBjT3Kfzs2LH8094vZsBwXHkuGjWar0foJMtwaKqKskcd8l7s2JuF5P+pVLiobOnRmJZ45k2HeEDW+c+Mm3td2RBJhvB+T5B+TOK7/Go9JFOsXy+L6jfL+1xMQ2t43gzD5m3fOhpL+/5uzfwEC3nENxyMAAA==";

		/// <summary>
		/// Base64-decodes the string's bytes, decompresses them with IOUtils and builds a string
		/// using the platform default charset. If decompression throws IOException, the stack trace
		/// is printed and the still-compressed decoded bytes are turned into the string instead.
		/// </summary>
		private String compressedB64toString(String b)
		{
			byte[] decoded = org.bouncycastle.util.encoders.Base64.decode(java.lang.String.instancehelper_getBytes(b));
			try
			{
				decoded = IOUtils.decompress(decoded);
			}
			catch (IOException ex)
			{
				java.lang.Throwable.instancehelper_printStackTrace(ex);
			}
			return java.lang.String.newhelper(decoded);
		}

		public ExecutorIntegrationModuleMock() : base()
		{
		}

		public override void createFeedback(String prescriberId, String rid, byte[] feedbackText)
		{
		}

		/// <summary>
		/// The empty override keeps the base class's init logic from running for this mock.
		/// </summary>
		protected internal override void init()
		{
		}

		/// <summary>
		/// The rid argument is only logged. Each call builds a new result with the current time and
		/// fresh random identifiers, so no two calls return the same rid or key ids.
		/// </summary>
		public override GetPrescriptionForExecutorResult getPrescription(String rid)
		{
			LOG.info(new java.lang.StringBuilder("GetPrescriptionForExecutorResult : ").append(rid).toString());
			GetPrescriptionForExecutorResult result = new GetPrescriptionForExecutorResult();
			result.setCreationDate(java.util.Calendar.getInstance());
			// Dashes are stripped from a random UUID, leaving 32 hex characters; for example
			// 1b4e28ba-2fa1-11d2-883f-0016d3cca427 becomes 1b4e28ba2fa111d2883f0016d3cca427.
			result.setEncryptionKeyId(java.lang.String.instancehelper_replaceAll(java.util.UUID.randomUUID().toString(), "-", ""));
			result.setPatientId("84071230581l");
			result.setPrescriberId("12659389004l");
			result.setPrescriptionType("P0");
			// The rid is "BEP0" plus the first 8 hex characters of a dash-free UUID, such as
			// BEP01b4e28ba for the UUID above.
			result.setRid("BEP0" + java.lang.String.instancehelper_replaceAll(java.util.UUID.randomUUID().toString(), "-", "").Substring(0, 8));
			result.setTimestampingId(java.lang.String.instancehelper_replaceAll(java.util.UUID.randomUUID().toString(), "-", ""));
			result.setEncryptionKey(java.lang.String.instancehelper_getBytes("fake key"));
			// These are the bytes of the still-encoded constant. They stay as the sealed content
			// when the property path returns early and are replaced further down otherwise.
			result.setSealedContent(java.lang.String.instancehelper_getBytes(MOCK_PRESC));
			// When the resource loads, the method returns at once with only the prescription taken
			// from it. An IOException is swallowed and control falls through to the embedded
			// constant.
			if (getPropertyHandler().hasProperty("MOCK_PRESC"))
			{
				try
				{
					LOG.info(new java.lang.StringBuilder("Loading prescription from ").append(getPropertyHandler().getProperty("MOCK_PRESC")).toString());
					result.setPrescription(IOUtils.getBytes(IOUtils.getResourceAsStream(getPropertyHandler().getProperty("MOCK_PRESC"))));
					return result;
				}
				catch (IOException)
				{
				}
			}
			// The decoded text is turned back into bytes, and the same array is passed as both
			// sealed content and prescription.
			byte[] content = java.lang.String.instancehelper_getBytes(compressedB64toString(MOCK_PRESC));
			result.setSealedContent(content);
			result.setPrescription(content);
			return result;
		}

		/// <summary>
		/// readFlag only appears in the log, so read and unread requests get the same list.
		/// </summary>
		public override java.util.List listNotifications(bool readFlag)
		{
			LOG.info(new java.lang.StringBuilder("listNotifications : ").append(readFlag).toString());
			byte[] content = null;
			bool loaded = false;
			if (getPropertyHandler().hasProperty("MOCK_NOTIF"))
			{
				try
				{
					LOG.info(new java.lang.StringBuilder("Loading prescription from ").append(getPropertyHandler().getProperty("MOCK_NOTIF")).toString());
					content = IOUtils.getBytes(IOUtils.getResourceAsStream(getPropertyHandler().getProperty("MOCK_NOTIF")));
					loaded = true;
				}
				catch (IOException)
				{
				}
			}
			// The flag makes the embedded constant the fallback both when the property is absent
			// and when reading its resource threw an IOException.
			if (!loaded)
			{
				content = java.lang.String.instancehelper_getBytes(compressedB64toString(MOCK_NOTIF));
			}
			java.util.ArrayList list = new java.util.ArrayList();
			// Exactly ten items are always returned. Each gets the same content array and sender
			// id, plus a sent date taken when it is built.
			for (int i = 0; i < 10; i++)
			{
				// Each domain item wraps a fresh, empty service-level item before its fields are
				// set.
				global::be.business.connector.recipe.executor.domain.ListNotificationsItem listItem = new global::be.business.connector.recipe.executor.domain.ListNotificationsItem(new global::be.recipe.services.executor.ListNotificationsItem());
				listItem.setContent(content);
				listItem.setSentBy("12659389004l");
				listItem.setSentDate(new java.util.Date());
				list.add(listItem);
			}
			return list;
		}

		public override void markAsArchived(String rid)
		{
			LOG.info(new java.lang.StringBuilder("markAsArchived : ").append(rid).toString());
		}

		public override void markAsDelivered(String rid)
		{
			LOG.info(new java.lang.StringBuilder("markAsDelivered : ").append(rid).toString());
		}

		public override void markAsUndelivered(String rid)
		{
			LOG.info(new java.lang.StringBuilder("markAsUndelivered : ").append(rid).toString());
		}

		public override void revokePrescription(String rid, String reason)
		{
			// Only the rid is logged; the reason is ignored.
			LOG.info(new java.lang.StringBuilder("revoked : ").append(rid).toString());
		}
	}
}
