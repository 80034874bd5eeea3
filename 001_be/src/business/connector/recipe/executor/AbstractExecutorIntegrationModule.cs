using be.business.connector.common.module;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.business.connector.recipe.utils;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.recipe.services.core;
using be.recipe.services.executor;

namespace be.business.connector.recipe.executor
{
	/// <summary>
	/// Base of the executor (pharmacy) modules. It builds and seals the executor's request
	/// parameters for the recipe service (each carrying this module's symmetric key, so the
	/// answer comes back sealed with it), checks the status of answers, unseals the
	/// notifications sent to the pharmacy, keeps the prescriptions read so far, and remembers on
	/// disk up to when reservations were listed.
	/// </summary>
	public abstract class AbstractExecutorIntegrationModule : AbstractIntegrationModule
	{
		private static readonly global::org.slf4j.Logger LOG = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<AbstractExecutorIntegrationModule>.Value);

		/// <summary>
		/// Prescriptions read by getPrescription, by RID, shared by every executor module of the
		/// process.
		/// </summary>
		private static readonly global::java.util.Map prescriptionCache = new global::java.util.HashMap();

		/// <summary>
		/// Name of the file, in the folder of the property reservations.folder, that holds the
		/// moment (epoch milliseconds) of the last successful reservation listing.
		/// </summary>
		private const string LAST_RESERVATIONS_DATE_FILE = "lastReservationsDate.txt";

		private KmehrHelper kmehrHelper;

		/// <summary>
		/// Empty trigger of the class initialisation.
		/// </summary>
		public static void go()
		{
		}

		public static global::java.util.Map getPrescriptionCache()
		{
			return prescriptionCache;
		}

		protected internal virtual KmehrHelper getKmehrHelper()
		{
			if (kmehrHelper == null)
			{
				kmehrHelper = new KmehrHelper(getPropertyHandler());
			}
			return kmehrHelper;
		}

		/// <summary>
		/// Marshals the parameter as the given type and seals it for the recipe service's first
		/// encryption token.
		/// </summary>
		protected internal virtual byte[] sealForRecipe(object data, global::java.lang.Class type)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value, type);
			EncryptionToken recipeEtk = (EncryptionToken)getEtkHelper().getRecipe_ETK().get(0);
			return sealRequest(recipeEtk, marshallerHelper.toXMLByteArray(data));
		}

		/// <summary>
		/// Fails with the service's message, in the user's language where there is one, unless
		/// the answer's status is a success code. A null answer or status passes.
		/// </summary>
		public virtual void checkStatus(ResponseType response)
		{
			if (response != null && response.getStatus() != null && !DRARATRO_SUCCESS_CODE_100.Equals(response.getStatus().getCode()) && !DRARATRO_SUCCESS_CODE_200.Equals(response.getStatus().getCode()))
			{
				LOG.error("Error Status received : " + response.getStatus().getCode());
				throw new IntegrationModuleException(getLocalisedMsg(response.getStatus()), response);
			}
		}

		/// <summary>
		/// Same check for answers of the commons protocol.
		/// </summary>
		public virtual void checkStatus(global::be.belvilio.draratro.commons.protocol.v1.ResponseType response)
		{
			if (response != null && response.getStatus() != null && !DRARATRO_SUCCESS_CODE_100.Equals(response.getStatus().getCode()) && !DRARATRO_SUCCESS_CODE_200.Equals(response.getStatus().getCode()))
			{
				LOG.error("Error Status received : " + response.getStatus().getCode());
				throw new IntegrationModuleException(getLocalisedMsg(response.getStatus()));
			}
		}

		/// <summary>
		/// The message in the user's language, else the first message, else the status code.
		/// </summary>
		private static string getLocalisedMsg(StatusType status)
		{
			string userLocale = IntegrationModuleException.getUserLocale();
			global::java.util.Iterator iterator = status.getMessages().iterator();
			while (iterator.hasNext())
			{
				LocalisedString message = (LocalisedString)iterator.next();
				if (message.getLang() != null && global::java.lang.String.instancehelper_equalsIgnoreCase(userLocale, message.getLang().value()))
				{
					return message.getValue();
				}
			}
			if (status.getMessages().size() > 0)
			{
				return ((LocalisedString)status.getMessages().get(0)).getValue();
			}
			return status.getCode();
		}

		private static string getLocalisedMsg(global::be.belvilio.draratro.commons.core.v1.StatusType status)
		{
			string userLocale = IntegrationModuleException.getUserLocale();
			global::java.util.Iterator iterator = status.getMessages().iterator();
			while (iterator.hasNext())
			{
				global::be.belvilio.draratro.commons.core.v1.LocalisedString message = (global::be.belvilio.draratro.commons.core.v1.LocalisedString)iterator.next();
				if (message.getLang() != null && global::java.lang.String.instancehelper_equalsIgnoreCase(userLocale, message.getLang().value()))
				{
					return message.getValue();
				}
			}
			if (status.getMessages().size() > 0)
			{
				return ((global::be.belvilio.draratro.commons.core.v1.LocalisedString)status.getMessages().get(0)).getValue();
			}
			return status.getCode();
		}

		/// <summary>
		/// Puts the mandate holder (the patient's proxy the pharmacy acts for), when given, on a
		/// request parameter.
		/// </summary>
		private static void setMandateHolder(ExecutorRequest param, string mandateHolderId, MandateHolderType mandateHolderType)
		{
			param.setMandateHolderId(string.IsNullOrWhiteSpace(mandateHolderId) ? null : mandateHolderId);
			param.setMandateHolderType(mandateHolderType);
		}

		/// <summary>
		/// The sealed parameter asking for one prescription. The version, when given, names the
		/// prescription version wanted; alreadyDelivered asks for it even when already delivered.
		/// </summary>
		protected internal virtual byte[] getSealedGetPrescriptionForExecutorParam(string rid, string version, string mandateHolderId, MandateHolderType mandateHolderType, bool alreadyDelivered)
		{
			GetPrescriptionForExecutorParam param = new GetPrescriptionForExecutorParam();
			param.setRid(rid);
			if (version != null)
			{
				param.setVersion(version);
			}
			param.setAlreadyDelivered(global::java.lang.Boolean.valueOf(alreadyDelivered));
			param.setSymmKey(getSymmKey().getEncoded());
			setMandateHolder(param, mandateHolderId, mandateHolderType);
			return sealForRecipe(param, global::ikvm.@internal.ClassLiteral<GetPrescriptionForExecutorParam>.Value);
		}

		protected internal virtual byte[] getSealedGetPrescriptionForExecutorParam(string rid)
		{
			return getSealedGetPrescriptionForExecutorParam(rid, null, null, null, false);
		}

		protected internal virtual byte[] getSealedMarkAsArchivedParam(string rid, string mandateHolderId, MandateHolderType mandateHolderType)
		{
			MarkAsArchivedParam param = new MarkAsArchivedParam();
			param.setRid(rid);
			param.setSymmKey(getSymmKey().getEncoded());
			setMandateHolder(param, mandateHolderId, mandateHolderType);
			return sealForRecipe(param, global::ikvm.@internal.ClassLiteral<MarkAsArchivedParam>.Value);
		}

		protected internal virtual byte[] getSealedMarkAsArchivedParam(string rid)
		{
			return getSealedMarkAsArchivedParam(rid, null, null);
		}

		protected internal virtual byte[] getSealedMarkAsDeliveredParam(string rid, string mandateHolderId, MandateHolderType mandateHolderType)
		{
			MarkAsDeliveredParam param = new MarkAsDeliveredParam();
			param.setRid(rid);
			param.setSymmKey(getSymmKey().getEncoded());
			setMandateHolder(param, mandateHolderId, mandateHolderType);
			return sealForRecipe(param, global::ikvm.@internal.ClassLiteral<MarkAsDeliveredParam>.Value);
		}

		protected internal virtual byte[] getSealedMarkAsDeliveredParam(string rid)
		{
			return getSealedMarkAsDeliveredParam(rid, null, null);
		}

		protected internal virtual byte[] getSealedMarkAsUnDeliveredParam(string rid, string mandateHolderId, MandateHolderType mandateHolderType)
		{
			MarkAsUndeliveredParam param = new MarkAsUndeliveredParam();
			param.setRid(rid);
			param.setSymmKey(getSymmKey().getEncoded());
			setMandateHolder(param, mandateHolderId, mandateHolderType);
			return sealForRecipe(param, global::ikvm.@internal.ClassLiteral<MarkAsUndeliveredParam>.Value);
		}

		protected internal virtual byte[] getSealedMarkAsUnDeliveredParam(string rid)
		{
			return getSealedMarkAsUnDeliveredParam(rid, null, null);
		}

		protected internal virtual byte[] getSealedRevokePrescriptionParam(string rid, string reason, string mandateHolderId, MandateHolderType mandateHolderType)
		{
			RevokePrescriptionParam param = new RevokePrescriptionParam();
			param.setRid(rid);
			param.setReason(reason);
			param.setSymmKey(getSymmKey().getEncoded());
			setMandateHolder(param, mandateHolderId, mandateHolderType);
			return sealForRecipe(param, global::ikvm.@internal.ClassLiteral<RevokePrescriptionParam>.Value);
		}

		protected internal virtual byte[] getSealedRevokePrescriptionParam(string rid, string reason)
		{
			return getSealedRevokePrescriptionParam(rid, reason, null, null);
		}

		/// <summary>
		/// readFlag true lists the notifications already read as well.
		/// </summary>
		protected internal virtual byte[] getSealedListNotificationsParam(bool readFlag, string mandateHolderId, MandateHolderType mandateHolderType)
		{
			ListNotificationsParam param = new ListNotificationsParam();
			param.setReadFlag(readFlag);
			param.setSymmKey(getSymmKey().getEncoded());
			setMandateHolder(param, mandateHolderId, mandateHolderType);
			return sealForRecipe(param, global::ikvm.@internal.ClassLiteral<ListNotificationsParam>.Value);
		}

		protected internal virtual byte[] getSealedListNotificationsParam(bool readFlag)
		{
			return getSealedListNotificationsParam(readFlag, null, null);
		}

		/// <summary>
		/// The sealed feedback parameter: the feedback text is compressed and sealed for the
		/// prescriber's token, so only the prescriber reads it.
		/// </summary>
		protected internal virtual byte[] getSealedCreateFeedbackParam(byte[] feedbackText, EncryptionToken prescriberEtk, string rid, string prescriberId, string mandateHolderId, MandateHolderType mandateHolderType)
		{
			CreateFeedbackParam param = new CreateFeedbackParam();
			param.setContent(sealRequest(prescriberEtk, IOUtils.compress(feedbackText)));
			param.setPrescriberId(prescriberId);
			param.setRid(rid);
			param.setSymmKey(getSymmKey().getEncoded());
			setMandateHolder(param, mandateHolderId, mandateHolderType);
			return sealForRecipe(param, global::ikvm.@internal.ClassLiteral<CreateFeedbackParam>.Value);
		}

		protected internal virtual byte[] getSealedCreateFeedbackParam(byte[] feedbackText, EncryptionToken prescriberEtk, string rid, string prescriberId)
		{
			return getSealedCreateFeedbackParam(feedbackText, prescriberEtk, rid, prescriberId, null, null);
		}

		protected internal virtual byte[] getSealedData(GetPrescriptionStatusParam param)
		{
			param.setSymmKey(getSymmKey().getEncoded());
			return sealForRecipe(param, global::ikvm.@internal.ClassLiteral<GetPrescriptionStatusParam>.Value);
		}

		/// <summary>
		/// The notifications of a listing answer (sealed with our symmetric key), each with its
		/// content unsealed with our private key and decompressed; an item whose content cannot
		/// be opened carries the failure as its linked exception.
		/// </summary>
		protected internal virtual global::java.util.List createListNotificationItems(byte[] securedContent)
		{
			MarshallerHelper helper = new MarshallerHelper(global::ikvm.@internal.ClassLiteral<ListNotificationsResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
			ListNotificationsResult result = (ListNotificationsResult)helper.unsealWithSymmKey(securedContent, getSymmKey());
			global::java.util.List items = new global::java.util.ArrayList();
			if (result.getNotifications() == null)
			{
				return items;
			}
			global::java.util.Iterator iterator = result.getNotifications().iterator();
			while (iterator.hasNext())
			{
				global::be.recipe.services.executor.ListNotificationsItem notification = (global::be.recipe.services.executor.ListNotificationsItem)iterator.next();
				global::be.business.connector.recipe.executor.domain.ListNotificationsItem item = new global::be.business.connector.recipe.executor.domain.ListNotificationsItem(notification);
				try
				{
					item.setContent(IOUtils.decompress(unsealNotiffeed(notification.getContent())));
				}
				catch (global::System.Exception e)
				{
					item.setLinkedException(e);
				}
				items.add(item);
			}
			return items;
		}

		/// <summary>
		/// The moment of the last successful reservation listing, stored by
		/// writeReservationsOnDisk, or null when the property reservations.folder is not set or
		/// nothing was stored yet.
		/// </summary>
		protected internal virtual global::java.util.Calendar readLastDateToDisk()
		{
			string folder = getReservationsFolder();
			if (folder == null)
			{
				return null;
			}
			string file = global::System.IO.Path.Combine(folder, LAST_RESERVATIONS_DATE_FILE);
			if (!global::System.IO.File.Exists(file))
			{
				return null;
			}
			try
			{
				global::java.util.Calendar calendar = global::java.util.Calendar.getInstance();
				calendar.setTimeInMillis(long.Parse(global::System.IO.File.ReadAllText(file).Trim()));
				return calendar;
			}
			catch (global::System.Exception e)
			{
				LOG.warn("Could not read the date of the last reservation listing from " + file, e);
				return null;
			}
		}

		/// <summary>
		/// After a successful listing, stores the moment the listing was asked for (so the next
		/// listing without a start date continues from there) and writes the listed reservations
		/// as XML beside it, in the folder of the property reservations.folder.
		/// </summary>
		protected internal virtual void writeReservationsOnDisk(ListReservationsParam param, ListReservationsResult result, global::java.util.Calendar requestDate)
		{
			string folder = getReservationsFolder();
			if (folder == null)
			{
				return;
			}
			try
			{
				global::System.IO.Directory.CreateDirectory(folder);
				long millis = requestDate.getTimeInMillis();
				if (result != null && result.getItems() != null && !result.getItems().isEmpty())
				{
					MarshallerHelper helper = new MarshallerHelper(global::ikvm.@internal.ClassLiteral<ListReservationsResult>.Value, global::ikvm.@internal.ClassLiteral<ListReservationsResult>.Value);
					global::System.IO.File.WriteAllBytes(global::System.IO.Path.Combine(folder, "reservations_" + millis + ".xml"), helper.toXMLByteArray(result));
				}
				global::System.IO.File.WriteAllText(global::System.IO.Path.Combine(folder, LAST_RESERVATIONS_DATE_FILE), millis.ToString());
			}
			catch (global::System.Exception e)
			{
				LOG.warn("Could not write the reservations to " + folder, e);
			}
		}

		private string getReservationsFolder()
		{
			PropertyHandler handler = getPropertyHandler();
			if (handler == null || !handler.hasProperty("reservations.folder"))
			{
				return null;
			}
			return handler.getProperty("reservations.folder");
		}
	}
}
