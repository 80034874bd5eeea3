/*
 * Decrypts lists of open prescriptions and reservations returned by an executor service by giving
 * each encrypted entry its own worker thread and then rebuilding the list from the workers. Each
 * public method returns null or empty input as it is (or as an empty wrapper). Otherwise it calls
 * createThreads, which fetches the requestor and KGSS ETKs once and pairs each entry with a
 * PrescriptionDecryptorThread or ReservationDecryptorThread. createThreads starts the workers
 * under a fair semaphore sized by decryption.thread.number and waits until every permit is back.
 * The plain variants then copy paging data and sort newest first, while the WithExceptions
 * variants also collect each worker's error.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using java.lang;
using java.util;
using java.util.concurrent;
using org.apache.commons.collections;
using org.perf4j.aop;
using org.slf4j;

namespace be.business.connector.recipe.utils
{
	public class ExecutorDecryptionUtils : Object
	{
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger LOG;

		/// <summary>
		/// Built in the constructor from the injected handler and EncryptionUtils; createThreads
		/// uses it to fetch the ETKs handed to every worker.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private be.business.connector.core.utils.ETKHelper etkHelper;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/Map<Ljava/lang/String;Lbe/draratro/technicalconnector/service/kgss/domain/KeyResult;>;")]
		private Map keyCache;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private be.business.connector.core.utils.PropertyHandler propertyHandler;

		private java.security.Key symmKey;

		[LineNumberTable(new byte[]
		{
			9, 232, 50, 235, 79, 103, 109, 112
		})]
		public ExecutorDecryptionUtils(be.business.connector.core.utils.PropertyHandler propertyHandler, be.business.connector.core.utils.EncryptionUtils encryptionUtils)
		{
			// The helper is built from the same PropertyHandler that is stored here, so both see
			// one configuration source.
			keyCache = new HashMap();
			this.propertyHandler = propertyHandler;
			etkHelper = new be.business.connector.core.utils.ETKHelper(propertyHandler, encryptionUtils);
			symmKey = be.business.connector.core.utils.EncryptionUtils.getInstance().generateSecretKey();
		}

		[LineNumberTable(new byte[]
		{
			26, 135, 108, 130
		})]
		[Throws(new string[] { "be.business.connector.core.exceptions.IntegrationModuleException" })]
		[ProfiledAttribute(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.DecompressionUtil#decryptPrescriptions" })]
		public virtual be.recipe.services.executor.ListOpenPrescriptionsResult decryptPrescriptions(be.recipe.services.executor.ListOpenPrescriptionsResult listOpenPrescriptionsResult)
		{
			be.recipe.services.executor.ListOpenPrescriptionsResult result;
			// CollectionUtils.isEmpty is also true for a null list, so a null result, a null
			// prescriptions list or an empty list is returned as the same object, without fetching
			// ETKs or starting threads.
			if ((object)listOpenPrescriptionsResult == null || (object)listOpenPrescriptionsResult != null && CollectionUtils.isEmpty((Collection)listOpenPrescriptionsResult.getPrescriptions()))
			{
				result = listOpenPrescriptionsResult;
			}
			else
			{
				result = doDecryptions(listOpenPrescriptionsResult);
			}
			return result;
		}

		[Signature("(Lbe/recipe/services/executor/ListOpenPrescriptionsResult;)Ljava/util/Map<Lbe/recipe/services/executor/GetOpenPrescriptionForExecutor;Lbe/business/connector/recipe/utils/PrescriptionDecryptorThread;>;")]
		[LineNumberTable(new byte[]
		{
			160, 92, 198, 122, 136, 102, 140, 102, 106, 103,
			157, 127, 5, 105, 142, 139, 130, 127, 5, 102,
			103, 130, 187, 2, 98, 159, 6
		})]
		private Map createThreads(be.recipe.services.executor.ListOpenPrescriptionsResult listOpenPrescriptionsResult)
		{
			// Keys are the prescription objects, so entries equal to one another keep only the
			// last worker. Values are later read back in HashMap order, which is unrelated to
			// input order.
			HashMap hashMap = new HashMap();
			// Worker cap read from decryption.thread.number, default 50; it sizes the semaphore
			// and is also the permit count awaited at the end.
			int threadNumber = be.business.connector.core.utils.PropertyHandler.getInstance().getIntegerProperty("decryption.thread.number", "50").intValue();
			// Fair semaphore: blocked acquirers receive permits in arrival order.
			Semaphore semaphore = new Semaphore(threadNumber, true);
			string requestorIdInformation = be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation();
			// Only the first ETK of each list is used; its encoded bytes are built once here and
			// the same arrays go to every worker.
			byte[] requestorEtk = ((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)etkHelper.getEtks(be.business.connector.core.domain.KgssIdentifierType.amf, requestorIdInformation).get(0)).getEncoded();
			byte[] kgssEtk = ((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)etkHelper.getKGSS_ETK().get(0)).getEncoded();
			Iterator iterator = listOpenPrescriptionsResult.getPrescriptions().iterator();
			while (iterator.hasNext())
			{
				be.recipe.services.executor.GetOpenPrescriptionForExecutor prescription = (be.recipe.services.executor.GetOpenPrescriptionForExecutor)iterator.next();
				// Entries whose inner prescription is null get no worker and are therefore missing
				// from every result built from this map.
				if (prescription.getPrescription() != null)
				{
					PrescriptionDecryptorThread thread = new PrescriptionDecryptorThread(semaphore, prescription, requestorEtk, kgssEtk);
					hashMap.put((object)prescription, (object)thread);
				}
			}
			iterator = hashMap.values().iterator();
			while (iterator.hasNext())
			{
				PrescriptionDecryptorThread thread = (PrescriptionDecryptorThread)iterator.next();
				// A permit is taken before each start, so at most threadNumber permits are held by
				// workers at once. For example, with 50 permits and 120 entries the 51st start
				// waits until one permit is given back.
				semaphore.acquireUninterruptibly();
				thread.start();
			}
			try
			{
				// Waiting for all threadNumber permits returns only once every permit taken above
				// has been released, which the code leaves to the workers holding the semaphore;
				// callers read worker results right after this returns.
				semaphore.acquireUninterruptibly(threadNumber);
			}
			catch (IllegalArgumentException ex)
			{
				// acquireUninterruptibly(int) throws IllegalArgumentException for a negative
				// count, so a negative setting is only logged at debug level and the map is
				// returned without this final wait.
				LOG.debug(new StringBuilder().append("Incorrect Thread configuration : ").append((object)ex).toString());
			}
			return hashMap;
		}

		[LineNumberTable(new byte[]
		{
			105, 98, 102, 102, 127, 1, 116, 108, 140, 97,
			43, 229, 73
		})]
		private be.recipe.services.executor.ListOpenPrescriptionsResult doDecryptions(be.recipe.services.executor.ListOpenPrescriptionsResult listOpenPrescriptionsResult)
		{
			// The new list is filled from the workers rather than the input, so it holds only
			// entries that got a worker.
			Map map = createThreads(listOpenPrescriptionsResult);
			be.recipe.services.executor.ListOpenPrescriptionsResult result = new be.recipe.services.executor.ListOpenPrescriptionsResult();
			Iterator iterator = map.values().iterator();
			while (iterator.hasNext())
			{
				PrescriptionDecryptorThread thread = (PrescriptionDecryptorThread)iterator.next();
				result.getPrescriptions().add((object)thread.getPrescription());
			}
			// Paging state (hasMoreResults and session) is copied from the input so the caller can
			// go on with the listing.
			result.setHasMoreResults(listOpenPrescriptionsResult.isHasMoreResults());
			result.setSession(listOpenPrescriptionsResult.getSession());
			// The comparator puts the later creation date first, giving newest-first order
			// whatever order the HashMap returned.
			Collections.sort(result.getPrescriptions(), (Comparator)new OpenPrescriptionCreationDateComparator(this));
			return result;
		}

		[Signature("(Lbe/recipe/services/executor/ListReservationsResult;)Ljava/util/Map<Lbe/recipe/services/executor/ListReservationsResultItem;Lbe/business/connector/recipe/utils/ReservationDecryptorThread;>;")]
		[LineNumberTable(new byte[]
		{
			160, 130, 122, 136, 102, 102, 140, 102, 106, 103,
			157, 127, 5, 107, 108, 174, 139, 130, 127, 5,
			102, 103, 130, 187, 2, 98, 159, 6
		})]
		private Map createThreads(be.recipe.services.executor.ListReservationsResult listReservationsResult)
		{
			// Same flow as the prescriptions overload: same property and default, a fair
			// semaphore, ETKs fetched once, one permit per started worker and a final wait for all
			// permits.
			int threadNumber = be.business.connector.core.utils.PropertyHandler.getInstance().getIntegerProperty("decryption.thread.number", "50").intValue();
			Semaphore semaphore = new Semaphore(threadNumber, true);
			HashMap hashMap = new HashMap();
			string requestorIdInformation = be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation();
			byte[] requestorEtk = ((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)etkHelper.getEtks(be.business.connector.core.domain.KgssIdentifierType.amf, requestorIdInformation).get(0)).getEncoded();
			byte[] kgssEtk = ((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)etkHelper.getKGSS_ETK().get(0)).getEncoded();
			Iterator iterator = listReservationsResult.getItems().iterator();
			while (iterator.hasNext())
			{
				be.recipe.services.executor.ListReservationsResultItem item = (be.recipe.services.executor.ListReservationsResultItem)iterator.next();
				// An item needs both its prescription and that prescription's inner prescription
				// to be non-null to get a worker; other items are left out of the result.
				if ((object)item.getPrescription() != null && item.getPrescription().getPrescription() != null)
				{
					ReservationDecryptorThread thread = new ReservationDecryptorThread(semaphore, item, requestorEtk, kgssEtk);
					hashMap.put((object)item, (object)thread);
				}
			}
			iterator = hashMap.values().iterator();
			while (iterator.hasNext())
			{
				ReservationDecryptorThread thread = (ReservationDecryptorThread)iterator.next();
				semaphore.acquireUninterruptibly();
				thread.start();
			}
			try
			{
				semaphore.acquireUninterruptibly(threadNumber);
			}
			catch (IllegalArgumentException ex)
			{
				LOG.debug(new StringBuilder().append("Incorrect Thread configuration : ").append((object)ex).toString());
			}
			return hashMap;
		}

		[LineNumberTable(new byte[]
		{
			44, 135, 108, 130
		})]
		[Throws(new string[] { "be.business.connector.core.exceptions.IntegrationModuleException" })]
		[ProfiledAttribute(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.DecompressionUtil#decryptReservations" })]
		public virtual be.recipe.services.executor.ListReservationsResult decryptReservations(be.recipe.services.executor.ListReservationsResult listReservationsResult)
		{
			be.recipe.services.executor.ListReservationsResult result;
			// Null input or a null or empty item list is returned unchanged as the same object,
			// with no threads started.
			if ((object)listReservationsResult == null || (object)listReservationsResult != null && CollectionUtils.isEmpty((Collection)listReservationsResult.getItems()))
			{
				result = listReservationsResult;
			}
			else
			{
				// Overload resolution on the argument type selects the reservation doDecryptions
				// and createThreads.
				result = doDecryptions(listReservationsResult);
			}
			return result;
		}

		[LineNumberTable(new byte[]
		{
			160, 69, 98, 134, 102, 127, 1, 116, 108, 140,
			97, 43, 229, 73
		})]
		private be.recipe.services.executor.ListReservationsResult doDecryptions(be.recipe.services.executor.ListReservationsResult listReservationsResult)
		{
			Map map = createThreads(listReservationsResult);
			be.recipe.services.executor.ListReservationsResult result = new be.recipe.services.executor.ListReservationsResult();
			Iterator iterator = map.values().iterator();
			while (iterator.hasNext())
			{
				ReservationDecryptorThread thread = (ReservationDecryptorThread)iterator.next();
				result.getItems().add((object)thread.getListReservationsResultItem());
			}
			result.setHasMoreResults(listReservationsResult.isHasMoreResults());
			result.setSession(listReservationsResult.getSession());
			// Newest first by item creation date, as in the prescriptions variant.
			Collections.sort(result.getItems(), (Comparator)new ReservationCreationDateComparator(this));
			return result;
		}

		[LineNumberTable(new byte[]
		{
			79, 135, 108, 136, 98, 102, 134, 127, 1, 98,
			43, 133, 98, 108, 108
		})]
		[Throws(new string[] { "be.business.connector.core.exceptions.IntegrationModuleException" })]
		[ProfiledAttribute(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.DecompressionUtil#decryptReservationsWithExceptions" })]
		public virtual be.business.connector.recipe.executor.dto.ListReservationsResultWithExceptions decryptReservationsWithExceptions(be.recipe.services.executor.ListReservationsResult listReservationsResult)
		{
			be.business.connector.recipe.executor.dto.ListReservationsResultWithExceptions result;
			// Here null or empty input yields a new, empty wrapper instead of the input itself.
			if ((object)listReservationsResult == null || (object)listReservationsResult != null && CollectionUtils.isEmpty((Collection)listReservationsResult.getItems()))
			{
				result = new be.business.connector.recipe.executor.dto.ListReservationsResultWithExceptions();
			}
			else
			{
				// Same threading as decryptReservations, but the collected items are not sorted,
				// so their order follows the HashMap.
				Map map = createThreads(listReservationsResult);
				be.business.connector.recipe.executor.dto.ListReservationsResultWithExceptions resultWithExceptions = new be.business.connector.recipe.executor.dto.ListReservationsResultWithExceptions();
				Iterator iterator = map.values().iterator();
				while (iterator.hasNext())
				{
					ReservationDecryptorThread thread = (ReservationDecryptorThread)iterator.next();
					// Each item is stored together with its worker's error, so a failed decryption
					// is reported next to the item it belongs to.
					resultWithExceptions.addItem(thread.getListReservationsResultItem(), thread.getError());
				}
				resultWithExceptions.setHasMoreResults(listReservationsResult.isHasMoreResults());
				resultWithExceptions.setSession(listReservationsResult.getSession());
				result = resultWithExceptions;
			}
			return result;
		}

		[LineNumberTable(new byte[]
		{
			58, 135, 108, 136, 98, 102, 134, 127, 1, 116,
			108, 108
		})]
		[Throws(new string[] { "be.business.connector.core.exceptions.IntegrationModuleException" })]
		[ProfiledAttribute(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.DecompressionUtil#decryptPrescriptionsWithException" })]
		public virtual be.business.connector.recipe.executor.dto.ListOpenPrescriptionsResultWithExceptions decryptPrescriptionsWithException(be.recipe.services.executor.ListOpenPrescriptionsResult listOpenPrescriptionsResult)
		{
			be.business.connector.recipe.executor.dto.ListOpenPrescriptionsResultWithExceptions result;
			// Null or empty input yields a new, empty wrapper instead of the input itself.
			if ((object)listOpenPrescriptionsResult == null || (object)listOpenPrescriptionsResult != null && CollectionUtils.isEmpty((Collection)listOpenPrescriptionsResult.getPrescriptions()))
			{
				result = new be.business.connector.recipe.executor.dto.ListOpenPrescriptionsResultWithExceptions();
			}
			else
			{
				Map map = createThreads(listOpenPrescriptionsResult);
				be.business.connector.recipe.executor.dto.ListOpenPrescriptionsResultWithExceptions resultWithExceptions = new be.business.connector.recipe.executor.dto.ListOpenPrescriptionsResultWithExceptions();
				Iterator iterator = map.values().iterator();
				while (iterator.hasNext())
				{
					PrescriptionDecryptorThread thread = (PrescriptionDecryptorThread)iterator.next();
					// Each prescription is paired with its worker's error; as with reservations,
					// no sort is applied, so order follows the HashMap.
					resultWithExceptions.addPrescription(thread.getPrescription(), thread.getError());
				}
				resultWithExceptions.setHasMoreResults(listOpenPrescriptionsResult.isHasMoreResults());
				resultWithExceptions.setSession(listOpenPrescriptionsResult.getSession());
				result = resultWithExceptions;
			}
			return result;
		}

		[LineNumberTable(39)]
		static ExecutorDecryptionUtils()
		{
			// One logger shared by all instances, used only for the thread-configuration message.
			LOG = LoggerFactory.getLogger(ClassLiteral<ExecutorDecryptionUtils>.Value);
		}

		[Signature("Ljava/lang/Object;Ljava/util/Comparator<Lbe/recipe/services/executor/GetOpenPrescriptionForExecutor;>;")]
		[EnclosingMethod(null, "doDecryptions", "(Lbe.recipe.services.executor.ListOpenPrescriptionsResult;)Lbe.recipe.services.executor.ListOpenPrescriptionsResult;")]
		internal class OpenPrescriptionCreationDateComparator : Object, Comparator
		{
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal ExecutorDecryptionUtils outer;

			[LineNumberTable(168)]
			public virtual int compare(be.recipe.services.executor.GetOpenPrescriptionForExecutor first, be.recipe.services.executor.GetOpenPrescriptionForExecutor second)
			{
				// The arguments are swapped in compareTo: if second is newer the result is
				// positive, so first is placed after second.
				return second.getCreationDate().compareTo(first.getCreationDate());
			}

			[LineNumberTable(165)]
			internal OpenPrescriptionCreationDateComparator(ExecutorDecryptionUtils outer)
			{
				this.outer = outer;
			}

			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[LineNumberTable(165)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual int compare(object first, object second)
			{
				// Untyped entry point that Collections.sort calls; it casts and delegates, so a
				// non-prescription element raises ClassCastException.
				return compare((be.recipe.services.executor.GetOpenPrescriptionForExecutor)first, (be.recipe.services.executor.GetOpenPrescriptionForExecutor)second);
			}

			[HideFromJava]
			bool Comparator.equals(object obj)
			{
				return Object.instancehelper_equals(this, obj);
			}
		}

		[Signature("Ljava/lang/Object;Ljava/util/Comparator<Lbe/recipe/services/executor/ListReservationsResultItem;>;")]
		[EnclosingMethod(null, "doDecryptions", "(Lbe.recipe.services.executor.ListReservationsResult;)Lbe.recipe.services.executor.ListReservationsResult;")]
		internal class ReservationCreationDateComparator : Object, Comparator
		{
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal ExecutorDecryptionUtils outer;

			[LineNumberTable(194)]
			internal ReservationCreationDateComparator(ExecutorDecryptionUtils outer)
			{
				this.outer = outer;
			}

			[LineNumberTable(197)]
			public virtual int compare(be.recipe.services.executor.ListReservationsResultItem first, be.recipe.services.executor.ListReservationsResultItem second)
			{
				return second.getCreationDate().compareTo(first.getCreationDate());
			}

			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[LineNumberTable(194)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual int compare(object first, object second)
			{
				return compare((be.recipe.services.executor.ListReservationsResultItem)first, (be.recipe.services.executor.ListReservationsResultItem)second);
			}

			[HideFromJava]
			bool Comparator.equals(object obj)
			{
				return Object.instancehelper_equals(this, obj);
			}
		}
	}
}
