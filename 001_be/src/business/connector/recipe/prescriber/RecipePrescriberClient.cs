/*
 * Client for the prescriber side of a prescription web service. Each public operation follows the
 * same path: it maps an API command into a service parameter object, stores the encoded symmetric
 * key on it and encrypts it into a protocol v4 request. It then stamps the request with program id
 * and trace id (and, for some operations, an issue instant), sends it through
 * GenericWebserviceCaller, decrypts the secured response and maps it back, throwing a rejection
 * when the inherited status check reports one. The nested classes are small function, supplier,
 * consumer and visitor objects used by those mappings. Constructors must set up the
 * DatatypeFactory that date conversion relies on.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 1591

namespace be.business.connector.recipe.prescriber
{
	#region Classes

	/// <summary>
	/// Implements both the combined PrescriptionService interfaces and each single command
	/// interface (list, get, get status, create, put vision, revoke). The public list, get, add and
	/// update overloads are the entry points; everything private supports one of them.
	/// </summary>
	[Implements(new string[] {"be.recipe.api.prescriber.PrescriptionService$Simplified"})]
	public class RecipePrescriberClient : global::be.business.connector.recipe.AbstractRecipeClient, global::be.recipe.api.prescriber.PrescriptionService.Simplified, global::be.recipe.api.prescriber.PrescriptionService, global::be.recipe.api.prescriber.ListPrescriptions.Command, global::be.recipe.api.prescriber.GetPrescription.Command, global::be.recipe.api.prescriber.GetPrescriptionStatus.Command, global::be.recipe.api.prescriber.CreatePrescription.Command, global::be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, global::be.recipe.api.prescriber.RevokePrescription.Command
	{
		#region Constants
		// Passed as the first argument to every base constructor, so all four ways of building the
		// client use this one key.
		private const string addressKey = "endpoint.prescriber.v4";
		#endregion

		#region Fields
		// Set by every constructor and read only when a LocalDate is turned into an
		// XMLGregorianCalendar for the date ranges of a list query.
		private global::javax.xml.datatype.DatatypeFactory factory;
		#endregion

		#region Constructors
		// Builds the client from a PropertyHandler; the properties are also what translate later
		// reads "prescription.version" from. DatatypeFactory.newInstance can fail with
		// DatatypeConfigurationException, which is why every constructor declares it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"javax.xml.datatype.DatatypeConfigurationException"})]
		[LineNumberTable(new byte[] {30, 238, 49, 235, 80})]
		public RecipePrescriberClient(global::be.business.connector.core.utils.PropertyHandler properties) : base(addressKey, properties)
		{
			factory = global::javax.xml.datatype.DatatypeFactory.newInstance();
		}
		#endregion

		#region Methods
		// Parameterless variant: only the address key reaches the base class, and the factory is
		// created the same way as in the other constructors.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"javax.xml.datatype.DatatypeConfigurationException"})]
		[LineNumberTable(new byte[] {18, 237, 61, 203})]
		public RecipePrescriberClient() : base(addressKey)
		{
			factory = global::javax.xml.datatype.DatatypeFactory.newInstance();
		}

		// Variant that supplies the key registry, cipher and a trace id supplier to the base
		// class; each request later calls traceId.get() once to fill the request id.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"javax.xml.datatype.DatatypeConfigurationException"})]
		[Signature("(Lbe/recipe/api/crypto/Message$Cipher$Key$DB<Lbe/recipe/api/Prescription$OnCon" + "tent;>;Lbe/recipe/api/crypto/Message$Cipher;Ljava8/util/function/Supplier<Lj" + "ava/lang/String;>;)V")]
		[LineNumberTable(new byte[] {26, 240, 53, 235, 76})]
		public RecipePrescriberClient(global::be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry, global::be.recipe.api.crypto.Message.Cipher cipher, global::java8.util.function.Supplier traceId) : base(addressKey, keyRegistry, cipher, traceId)
		{
			factory = global::javax.xml.datatype.DatatypeFactory.newInstance();
		}

		// Variant taking a key registry and cipher together with a PropertyHandler instead of a
		// trace id supplier.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"javax.xml.datatype.DatatypeConfigurationException"})]
		[Signature("(Lbe/recipe/api/crypto/Message$Cipher$Key$DB<Lbe/recipe/api/Prescription$OnCon" + "tent;>;Lbe/recipe/api/crypto/Message$Cipher;Lbe/business/connector/core/util" + "s/PropertyHandler;)V")]
		[LineNumberTable(new byte[] {38, 240, 41, 235, 88})]
		public RecipePrescriberClient(global::be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry, global::be.recipe.api.crypto.Message.Cipher cipher, global::be.business.connector.core.utils.PropertyHandler properties) : base(addressKey, keyRegistry, cipher, properties)
		{
			factory = global::javax.xml.datatype.DatatypeFactory.newInstance();
		}

		// Null-tolerant mapping of the API vision enum to the service enum: Optional.ofNullable
		// turns a null input into a null result, and a present value is looked up by its constant
		// name, so a name missing from the service enum makes valueOf fail.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {161, 105, 107, 230, 72, 234, 55})]
		public static global::be.recipe.services.core.VisionOtherPrescribers toJAXB(global::be.recipe.api.prescriber.VisionOtherPrescribers it)
		{
			return (global::be.recipe.services.core.VisionOtherPrescribers)global::java8.util.Optional.ofNullable(it).map(new VisionOtherPrescribersFunction()).orElse(null);
		}

		// Static forwarder that lets ListPrescriptionsStreamSupplier reach the private factory of
		// the item mapping function.
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(61)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static global::java8.util.function.Function accessToListPrescriptionsResponseEncrypted()
		{
			return global::be.business.connector.recipe.prescriber.RecipePrescriberClient.toListPrescriptionsResponseEncrypted();
		}

		// Hands out a fresh ToResponseFunction on each call; it maps one service list item into an
		// API encrypted response.
		[Signature("()Ljava8/util/function/Function<Lbe/recipe/services/prescriber/ListPrescript" + "ionsResult$Partial$Prescription;Lbe/recipe/api/prescriber/ListPrescriptions$" + "Response$Encrypted;>;")]
		[LineNumberTable(147)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static global::java8.util.function.Function toListPrescriptionsResponseEncrypted()
		{
			return new global::be.business.connector.recipe.prescriber.RecipePrescriberClient.ToResponseFunction();
		}

		// Sends a list query that is already in service form and returns a partial result whose
		// items are still encrypted. The public list(ListPrescriptions) overload reaches the
		// network through this method.
		[Signature("(Lbe/recipe/services/prescriber/ListPrescriptionsParam;)Lbe/recipe/api/prescri" + "ber/ListPrescriptions$PartialResult<Lbe/recipe/api/prescriber/ListPresc" + "riptions$Response$Encrypted;>;")]
		[LineNumberTable(new byte[] {49, 145, 102, 115, 108, 107, 150, 102, 108, 108, 108, 112, 103, 103, 103, 107, 102, 139, 131, 47, 43})]
		public virtual global::be.recipe.api.prescriber.ListPrescriptions.PartialResult list(global::be.recipe.services.prescriber.ListPrescriptionsParam @params)
		{
			// The key's encoded bytes are put on the parameter before encrypt runs, so they become
			// part of the encrypted payload; setting them afterwards would leave them out of the
			// sent content.
			@params.setSymmKey(((global::java.security.Key)symmKey).getEncoded());
			global::be.belvilio.draratro.recipe.protocol.v4.ListPrescriptionsRequest listPrescriptionsRequest = new global::be.belvilio.draratro.recipe.protocol.v4.ListPrescriptionsRequest();
			// The encrypted parameter object is wrapped by content and placed in the secured
			// field; no plain parameters are sent beside it.
			listPrescriptionsRequest.setSecuredListPrescriptionsRequest(content(encrypt(@params)));
			listPrescriptionsRequest.setProgramId(this.programId());
			// The issue instant is the current Joda time at the moment the request is built.
			listPrescriptionsRequest.setIssueInstant(global::org.joda.time.DateTime.now());
			// The trace id supplier is asked once per request, and its value becomes the request
			// id.
			listPrescriptionsRequest.setId((string)traceId.get());
			global::be.business.connector.core.services.GenericWebserviceRequest request = new global::be.business.connector.core.services.GenericWebserviceRequest();
			request.setRequest(listPrescriptionsRequest.unwrap());
			// The request type is the runtime class of the protocol wrapper, not of the unwrapped
			// object passed just above.
			request.setRequestType(global::java.lang.Object.instancehelper_getClass(listPrescriptionsRequest));
			request.setEndpoint(address);
			// The service name is the simple class name of the API ListPrescriptions type.
			request.setServiceName(global::ikvm.@internal.ClassLiteral<global::be.recipe.api.prescriber.ListPrescriptions>.Value.getSimpleName());
			request.setAddLoggingHandler(true);
			request.setAddSoapFaultHandler(true);
			request.setAddInsurabilityHandler(true);
			// The SOAP action value carries its own surrounding double quotes inside the string.
			request.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:listPrescriptions\"");
			global::be.belvilio.draratro.recipe.protocol.v4.ListPrescriptionsResponse response = (global::be.belvilio.draratro.recipe.protocol.v4.ListPrescriptionsResponse) global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(request, global::ikvm.@internal.ClassLiteral<global::be.belvilio.draratro.recipe.protocol.v4.ListPrescriptionsResponse>.Value);
			// The secured content is decrypted into a ListPrescriptionsResult. The generic request
			// object, not the parameters, is passed on so a rejection report can refer to it.
			return fromJAXB((global::be.recipe.services.prescriber.ListPrescriptionsResult) decrypt(response.getSecuredListPrescriptionsResponse().getSecuredContent(), global::ikvm.@internal.ClassLiteral<global::be.recipe.services.prescriber.ListPrescriptionsResult>.Value), request);
		}

		// Turns a decrypted list result into the API partial result. A rejected status throws
		// Rejected built from the server's validation report. Otherwise no item is mapped here;
		// mapping waits until the returned supplier is asked for a stream.
		[Signature("(Lbe/recipe/services/prescriber/ListPrescriptionsResult;Ljava/lang/Object;)Lb" + "e/recipe/api/prescriber/ListPrescriptions$PartialResult<Lbe/recipe/api/pr" + "escriber/ListPrescriptions$Response$Encrypted;>;")]
		[LineNumberTable(new byte[] {78, 110, 124, 103, 230, 73, 239, 54, 230, 75, 241, 53})]
		private global::be.recipe.api.prescriber.ListPrescriptions.PartialResult fromJAXB(global::be.recipe.services.prescriber.ListPrescriptionsResult response, object request)
		{
			bool flag = rejected(response.getStatus());
			if (flag)
			{
				global::be.recipe.api.constraints.ValidationReport validationReport = global::be.business.connector.recipe.utils.JAXB.from(response.getStatus().getValidationReport(), request);
				throw new global::be.recipe.api.constraints.Rejected(validationReport);
			}
			// The hasMore and hasHidden flags are copied from the partial section of the response.
			// The items come from a supplier that builds a new mapped stream each time it is
			// called.
			return global::be.recipe.api.prescriber.ListPrescriptions.PartialResult.Simple.wrap(global::be.recipe.api.series.PartialResult.Simple.of((global::java8.util.function.Supplier)new ListPrescriptionsStreamSupplier(this, response)).hasMore(response.getPartial().isHasMoreResults())).hasHidden(response.getPartial().isHasHidden());
		}

		// Maps an API status to the service status by constant name; both enums must share the
		// name or valueOf fails.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(249)]
		private global::be.recipe.services.core.PrescriptionStatus toJAXB(global::be.recipe.api.Prescription.Status a)
		{
			return global::be.recipe.services.core.PrescriptionStatus.valueOf(a.name());
		}

		// Copies the API filter fields into a ListPrescriptionsParam. Each nested toJAXB overload
		// returns null for an absent value, except the window, which is read directly and so must
		// be present.
		[LineNumberTable(new byte[] {160, 79, 102, 124, 114, 114, 114, 114, 127, 1, 113})]
		private global::be.recipe.services.prescriber.ListPrescriptionsParam toJAXB(global::be.recipe.api.prescriber.ListPrescriptions a)
		{
			global::be.recipe.services.prescriber.ListPrescriptionsParam listPrescriptionsParam = new global::be.recipe.services.prescriber.ListPrescriptionsParam();
			// A missing patient becomes a null patient id instead of failing on toString.
			listPrescriptionsParam.setPatientId((object)a.patient != null ? ((global::be.recipe.api.text.ExtendableString)a.patient).toString() : null);
			listPrescriptionsParam.setStatus(this.toJAXB(a.status));
			listPrescriptionsParam.setBetween(this.toJAXB(a.between));
			listPrescriptionsParam.setExpiringBetween(this.toJAXB(a.expiringBetween));
			listPrescriptionsParam.setPrescriberId(this.toJAXB(a.prescriberId));
			// A page is only sent when the window offset is positive; with an offset of zero or less
			// no paging information goes to the server.
			if (a.window.windowOffset > 0)
			{
				listPrescriptionsParam.setPage(this.toJAXB(a.window));
			}
			// Sorting is converted by the shared JAXB helper, not by an overload in this class.
			listPrescriptionsParam.setSortOptions(global::be.business.connector.recipe.utils.JAXB.toJAXB(a.sorting));
			return listPrescriptionsParam;
		}

		// Builds one API encrypted list item from one service item. The rid, dates, status and
		// prescriber are converted. The encrypted content and its key are copied unchanged, so
		// decrypting the prescription body is left to the caller.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {109, 97, 112, 113, 113, 118, 113, 97, 104, 114, 102, 108, 108})]
		private static global::be.recipe.api.prescriber.ListPrescriptions.Response.Encrypted toResponse(global::be.recipe.services.prescriber.ListPrescriptionsResult.Partial.Prescription a)
		{
			global::be.recipe.api.prescriber.ListPrescriptions.Response.Encrypted.Simple simple = global::be.recipe.api.prescriber.ListPrescriptions.Response.Encrypted.Simple.response(global::be.recipe.api.Prescription.RID.prescriptionID(a.getRid()));
			// Creation and expiration dates keep only year, month and day through the calendar
			// overload below.
			simple.prescriptionCreationDate = fromJAXB(a.getDate());
			simple.prescriptionExpirationDate = fromJAXB(a.getValidUntil());
			simple.prescriptionStatus = global::be.recipe.api.Prescription.Status.valueOf(a.getStatus().name());
			simple.prescriptionPrescriber = toPrescriber(a.getPrescriber());
			// Vision for other prescribers is optional: a null value stays null, and a present one
			// is matched by name.
			simple.prescriptionVisionOtherPrescribers = ((object)a.getVisionOtherPrescribers() == null) ? null : global::be.recipe.api.prescriber.VisionOtherPrescribers.valueOf(a.getVisionOtherPrescribers().name());
			simple.encryptedContent = a.getEncryptedContent();
			simple.contentKey = a.getEncryptionKey();
			return simple;
		}

		// Drops time and time zone: only the year, month and day fields of the XML calendar are
		// used to build the LocalDate.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(175)]
		private static global::org.threeten.bp.LocalDate fromJAXB(global::javax.xml.datatype.XMLGregorianCalendar a)
		{
			return global::org.threeten.bp.LocalDate.of(a.getYear(), a.getMonth(), a.getDay());
		}

		// Builds the search projection of a prescriber. A null type string gives a null
		// PrescriberType through Optional, while the id is always wrapped as a prescriber ID.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {160, 65, 97, 111, 230, 71, 234, 55, 230, 74, 241, 54})]
		private static global::be.recipe.api.projections.SearchResult.Prescriber toPrescriber(global::be.recipe.services.core.PrescriberForSearchResult a)
		{
			return global::be.recipe.api.projections.SearchResult.Prescriber.Simple.type((global::be.recipe.api.prescriber.PrescriberType)global::java8.util.Optional.ofNullable(a.getType()).map(new PrescriberTypeFunction()).orElse(null)).id(global::be.recipe.api.prescriber.Prescriber.ID.prescriberID(a.getId()));
		}

		// Converts the status filter. A null array means no status filter and gives null.
		// Otherwise each element is mapped by name and added to the statuses of a new Status
		// object, so an empty array gives a Status with an empty list.
		[LineNumberTable(new byte[] {160, 110, 101, 102, 124})]
		private global::be.recipe.services.prescriber.ListPrescriptionsParam.Status toJAXB(global::be.recipe.api.Prescription.Status[] a)
		{
			bool flag = a == null;
			global::be.recipe.services.prescriber.ListPrescriptionsParam.Status result;
			if (flag)
			{
				result = null;
			}
			else
			{
				global::be.recipe.services.prescriber.ListPrescriptionsParam.Status status = new global::be.recipe.services.prescriber.ListPrescriptionsParam.Status();
				// Elements are mapped in array order and appended in that order by the StatusAdder
				// consumer.
				global::java8.util.stream.RefStreams.of((object[]) a).map(toPrescriptionStatus()).forEach(setStatus(status));
				result = status;
			}
			return result;
		}

		// Returns a new function on each call, bound to this client so it can call the private
		// status overload through accessToJAXB.
		[Signature("()Ljava8/util/function/Function<Lbe/recipe/api/Prescription$Status;Lbe/recip" + "e/services/core/PrescriptionStatus;>;")]
		[LineNumberTable(240)]
		private global::java8.util.function.Function toPrescriptionStatus()
		{
			return new PrescriptionStatusFunction(this);
		}

		// The returned consumer appends each status it receives to the list of the given Status
		// object.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lbe/recipe/services/prescriber/ListPrescriptionsParam$Status;)Ljava8/util/func" + "tion/Consumer<Lbe/recipe/services/core/PrescriptionStatus;>;")]
		[LineNumberTable(231)]
		private static global::java8.util.function.Consumer setStatus(global::be.recipe.services.prescriber.ListPrescriptionsParam.Status a)
		{
			return new StatusAdder(a);
		}

		// A null range gives null. Otherwise both ends go through the LocalDate overload, which
		// calls toString on each end, so a present range needs a start and an inclusive end.
		[LineNumberTable(new byte[] {160, 98, 101, 102, 114, 114})]
		private global::be.recipe.services.core.Between toJAXB(global::be.recipe.api.time.LocalDateRange a)
		{
			bool flag = (object)a == null;
			global::be.recipe.services.core.Between result;
			if (flag)
			{
				result = null;
			}
			else
			{
				global::be.recipe.services.core.Between between = new global::be.recipe.services.core.Between();
				between.setFrom(this.toJAXB(a.getStart()));
				between.setToInclusive(this.toJAXB(a.getEndInclusive()));
				result = between;
			}
			return result;
		}

		// A null prescriber ID gives null; otherwise its text form is sent.
		[LineNumberTable(new byte[] {160, 91, 99, 130})]
		private string toJAXB(global::be.recipe.api.prescriber.Prescriber.ID a)
		{
			bool flag = (object)a == null;
			string result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = ((global::be.recipe.api.text.ExtendableString)a).toString();
			}
			return result;
		}

		// Public list entry point: converts the API filter and reuses the service-form list
		// method.
		[Signature("(Lbe/recipe/api/prescriber/ListPrescriptions;)Lbe/recipe/api/prescriber/Lis" + "tPrescriptions$PartialResult<Lbe/recipe/api/prescriber/ListPrescriptio" + "ns$Response$Encrypted;>;")]
		[LineNumberTable(94)]
		public virtual global::be.recipe.api.prescriber.ListPrescriptions.PartialResult list(global::be.recipe.api.prescriber.ListPrescriptions filters)
		{
			return list(this.toJAXB(filters));
		}

		// Builds the page sent when the window offset is positive.
		[LineNumberTable(new byte[] {160, 139, 102, 109, 109, 109})]
		private global::be.recipe.services.core.Page toJAXB(global::be.recipe.api.series.Window a)
		{
			// The page starts from the factory defaults and only its page number is replaced; the
			// number is the offset divided by the count as BigInteger integer division, for example
			// an offset of 20 and a count of 10 give page 2.
			global::be.recipe.services.core.Page page = global::be.recipe.services.core.PageFactory.defaultPage();
			global::java.math.BigInteger bigInteger = global::java.math.BigInteger.valueOf((long)a.windowOffset);
			// BigInteger.divide truncates, so an offset of 25 with a count of 10 still gives page
			// 2. A count of zero makes divide throw ArithmeticException.
			global::java.math.BigInteger bigInteger2 = global::java.math.BigInteger.valueOf((long)a.windowCount);
			page.setPageNumber(bigInteger.divide(bigInteger2));
			return page;
		}

		// LocalDate.toString gives the ISO yyyy-MM-dd form, which the factory parses as an XML
		// date with no time part.
		[LineNumberTable(220)]
		private global::javax.xml.datatype.XMLGregorianCalendar toJAXB(global::org.threeten.bp.LocalDate a)
		{
			return factory.newXMLGregorianCalendar(a.toString());
		}

		// Public get entry point: converts the command to a service parameter holding only the rid
		// and runs the get pipeline.
		[LineNumberTable(262)]
		public virtual global::be.recipe.api.Prescription.Encrypted get(global::be.recipe.api.prescriber.GetPrescription request)
		{
			return @get(this.toJAXB(request));
		}

		// Only the rid is copied, as text; the command's rid must be present because toString is
		// called on it directly.
		[LineNumberTable(new byte[] {161, 3, 102, 113})]
		private global::be.recipe.services.prescriber.GetPrescriptionForPrescriberParam toJAXB(global::be.recipe.api.prescriber.GetPrescription a)
		{
			global::be.recipe.services.prescriber.GetPrescriptionForPrescriberParam getPrescriptionForPrescriberParam = new global::be.recipe.services.prescriber.GetPrescriptionForPrescriberParam();
			getPrescriptionForPrescriberParam.setRid(((global::be.recipe.api.text.ExtendableString)a.rid).toString());
			return getPrescriptionForPrescriberParam;
		}

		// Same encrypt, send and decrypt pipeline as list, aimed at the getPrescription action.
		// The parameter object is kept so that fromJAXB can put the requested rid into an error
		// report.
		[LineNumberTable(new byte[] {160, 152, 145, 102, 115, 108, 107, 150, 102, 108, 108, 108, 112, 103, 103, 103, 107, 102, 107, 131, 47, 43})]
		private global::be.recipe.api.Prescription.Encrypted @get(global::be.recipe.services.prescriber.GetPrescriptionForPrescriberParam a)
		{
			a.setSymmKey(((global::java.security.Key)symmKey).getEncoded());
			global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionRequest getPrescriptionRequest = new global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionRequest();
			getPrescriptionRequest.setSecuredGetPrescriptionRequest(content(encrypt(a)));
			getPrescriptionRequest.setProgramId(this.programId());
			getPrescriptionRequest.setIssueInstant(global::org.joda.time.DateTime.now());
			getPrescriptionRequest.setId((string)traceId.get());
			global::be.business.connector.core.services.GenericWebserviceRequest request = new global::be.business.connector.core.services.GenericWebserviceRequest();
			request.setRequest(getPrescriptionRequest.unwrap());
			request.setRequestType(global::java.lang.Object.instancehelper_getClass(getPrescriptionRequest));
			request.setEndpoint(address);
			request.setServiceName(global::ikvm.@internal.ClassLiteral<global::be.recipe.api.prescriber.GetPrescription>.Value.getSimpleName());
			request.setAddLoggingHandler(true);
			request.setAddSoapFaultHandler(true);
			request.setAddInsurabilityHandler(true);
			request.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescription\"");
			global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionResponse response = (global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionResponse) global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(request, global::ikvm.@internal.ClassLiteral<global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionResponse>.Value);
			// The decrypted result and the original parameter go to the mapping that either throws
			// on rejection or builds the returned prescription.
			return this.fromJAXB((global::be.recipe.services.prescriber.GetPrescriptionForPrescriberResult) decrypt(response.getSecuredGetPrescriptionResponse().getSecuredContent(), global::ikvm.@internal.ClassLiteral<global::be.recipe.services.prescriber.GetPrescriptionForPrescriberResult>.Value), a);
		}

		// Maps a get result to an API encrypted prescription. On rejection the report is built
		// from the status message code instead of a validation report.
		[LineNumberTable(new byte[] {160, 227, 110, 124, 102, 103, 113, 114, 118, 113, 108, 108, 113, 118, 113})]
		private global::be.recipe.api.Prescription.Encrypted fromJAXB(global::be.recipe.services.prescriber.GetPrescriptionForPrescriberResult response, global::be.recipe.services.prescriber.GetPrescriptionForPrescriberParam request)
		{
			bool flag = rejected(response.getStatus());
			if (flag)
			{
				global::be.recipe.api.constraints.ValidationReport validationReport = fromJAXB(response.getStatus().getMessageCode(), request);
				throw new global::be.recipe.api.constraints.Rejected(validationReport);
			}
			// The subclass keeps the whole decrypted response in its result field, so callers can
			// reach service fields that are not copied below.
			global::be.business.connector.recipe.prescriber.RecipePrescriberClient.PrescriptionWithGetResult prescriptionWithGetResult = new global::be.business.connector.recipe.prescriber.RecipePrescriberClient.PrescriptionWithGetResult();
			prescriptionWithGetResult.result = response;
			prescriptionWithGetResult.setRid(global::be.recipe.api.Prescription.RID.prescriptionID(response.getRid()));
			prescriptionWithGetResult.setPrescriber(this.fromJAXB(response.getPrescriber()));
			// The patient is rebuilt from its id only; no other patient data is present in this
			// response.
			prescriptionWithGetResult.setPatient(new global::be.recipe.api.patient.Patient.Simple(global::be.recipe.api.patient.Patient.ID.patientID(response.getPatientId())));
			prescriptionWithGetResult.setCreationDate(global::be.business.connector.recipe.AbstractRecipeClient.toLocalDateTime(response.getCreationDate()));
			prescriptionWithGetResult.setEncryptedContent(response.getPrescription());
			prescriptionWithGetResult.setEncryptionKey(response.getEncryptionKeyId());
			// isFeedbackAllowed returns a boxed Boolean, and booleanValue unboxes it, so the
			// response must carry the flag.
			prescriptionWithGetResult.setFeedbackAllowed(response.isFeedbackAllowed().booleanValue());
			prescriptionWithGetResult.setStatus(global::be.recipe.api.Prescription.Status.valueOf(response.getPrescriptionStatus().name()));
			prescriptionWithGetResult.setExpirationDate(global::be.business.connector.recipe.AbstractRecipeClient.toLocalDate(response.getExpirationDate()));
			return prescriptionWithGetResult;
		}

		// Builds the status query parameter from the command's rid text.
		[LineNumberTable(new byte[] {160, 219, 134, 113})]
		private global::be.recipe.services.prescriber.GetPrescriptionStatusParam toJAXB(global::be.recipe.api.prescriber.GetPrescriptionStatus a)
		{
			global::be.recipe.services.prescriber.GetPrescriptionStatusParam getPrescriptionStatusParam = new global::be.recipe.services.prescriber.GetPrescriptionStatusParam();
			getPrescriptionStatusParam.setRid(((global::be.recipe.api.text.ExtendableString)a.rid).toString());
			return getPrescriptionStatusParam;
		}

		// Public entry point for reading only the status of one prescription.
		[LineNumberTable(294)]
		public virtual global::be.recipe.api.GetPrescriptionStatusResponse get(global::be.recipe.api.prescriber.GetPrescriptionStatus request)
		{
			return @get(this.toJAXB(request));
		}

		// Same pipeline as the other operations, aimed at the getPrescriptionStatus action,
		// decrypting into a GetPrescriptionStatusResult.
		[LineNumberTable(new byte[] {160, 184, 145, 102, 115, 108, 107, 150, 102, 108, 108, 108, 112, 103, 103, 103, 139, 102, 139, 131, 47, 42})]
		private global::be.recipe.api.GetPrescriptionStatusResponse @get(global::be.recipe.services.prescriber.GetPrescriptionStatusParam a)
		{
			a.setSymmKey(((global::java.security.Key)symmKey).getEncoded());
			global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusRequest getPrescriptionStatusRequest = new global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusRequest();
			getPrescriptionStatusRequest.setSecuredGetPrescriptionStatusRequest(content(encrypt(a)));
			getPrescriptionStatusRequest.setProgramId(this.programId());
			getPrescriptionStatusRequest.setIssueInstant(global::org.joda.time.DateTime.now());
			getPrescriptionStatusRequest.setId((string)traceId.get());
			global::be.business.connector.core.services.GenericWebserviceRequest request = new global::be.business.connector.core.services.GenericWebserviceRequest();
			request.setRequest(getPrescriptionStatusRequest.unwrap());
			request.setRequestType(global::java.lang.Object.instancehelper_getClass(getPrescriptionStatusRequest));
			request.setEndpoint(address);
			request.setServiceName(global::ikvm.@internal.ClassLiteral<global::be.recipe.api.prescriber.GetPrescriptionStatus>.Value.getSimpleName());
			request.setAddLoggingHandler(true);
			request.setAddSoapFaultHandler(true);
			request.setAddInsurabilityHandler(true);
			request.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionStatus\"");
			global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse response = (global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse) global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(request, global::ikvm.@internal.ClassLiteral<global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse>.Value);
			return this.fromJAXB((global::be.recipe.services.prescriber.GetPrescriptionStatusResult) decrypt(response.getSecuredGetPrescriptionStatusResponse().getSecuredContent(), global::ikvm.@internal.ClassLiteral<global::be.recipe.services.prescriber.GetPrescriptionStatusResult>.Value));
		}

		// Builds the status response from the service status and executor id, both converted by
		// the shared JAXB helper.
		[LineNumberTable(new byte[] {160, 212, 102, 112, 17})]
		private global::be.recipe.api.GetPrescriptionStatusResponse fromJAXB(global::be.recipe.services.prescriber.GetPrescriptionStatusResult response)
		{
			return global::be.recipe.api.GetPrescriptionStatusResponse.Simple.response().status(global::be.business.connector.recipe.utils.JAXB.@from(response.getPrescriptionStatus())).executor(global::be.business.connector.recipe.utils.JAXB.executor(response.getExecutorId()));
		}

		// Turns one error code into a one-violation report. Only for the code
		// "error.prescription.rid.unknown" is the violation tied to the field "prescriptionId"
		// with the rid that was asked for. Any other code gives a violation carrying only the
		// code.
		[LineNumberTable(new byte[] {160, 248, 103, 127, 5})]
		internal static global::be.recipe.api.constraints.ValidationReport fromJAXB(string validationErrorCode, global::be.recipe.services.prescriber.GetPrescriptionForPrescriberParam request)
		{
			global::be.recipe.api.constraints.Violation.Simple.Builder builder = global::be.recipe.api.constraints.Violation.Simple.violation(validationErrorCode);
			if (global::java.lang.String.instancehelper_equals(validationErrorCode, "error.prescription.rid.unknown"))
			{
				builder.on("prescriptionId").value(request.getRid());
			}
			return global::be.recipe.api.constraints.ValidationReport.Simple.@from(new global::be.recipe.api.constraints.Violation.Simple.Builder[]
			{
				builder
			});
		}

		// The prescriber type arrives as a string and is matched by name; an unknown name makes
		// valueOf fail.
		[LineNumberTable(new byte[] {160, 254, 97, 60})]
		private global::be.recipe.api.prescriber.Prescriber fromJAXB(global::be.recipe.services.core.PrescriberForPrescription a)
		{
			return new global::be.recipe.api.prescriber.Prescriber.Simple(global::be.recipe.api.prescriber.Prescriber.ID.prescriberID(a.getId()), global::be.recipe.api.prescriber.PrescriberType.valueOf(a.getType()));
		}

		// Public create entry point. The original command is passed along beside the converted
		// parameter because the administrative information needs the product code from its
		// customizations.
		[Signature("(Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$Enc" + "rypted$Specification;>;)Lbe/recipe/api/Prescription$Encrypted;")]
		[LineNumberTable(381)]
		public virtual global::be.recipe.api.Prescription.Encrypted add(global::be.recipe.api.prescriber.CreatePrescription request)
		{
			return @add(this.toJAXB(request), request);
		}

		// Reads every field from the command's customizations cast to the encrypted specification,
		// so the customizations must be of that type and must name a patient and a type.
		[Signature("(Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$Enc" + "rypted$Specification;>;)Lbe/recipe/services/prescriber/CreatePrescriptio" + "nParam;")]
		[LineNumberTable(new byte[] {161, 68, 102, 127, 1, 118, 123, 118, 118, 97, 113, 10, 229, 75, 124, 123})]
		private global::be.recipe.services.prescriber.CreatePrescriptionParam toJAXB(global::be.recipe.api.prescriber.CreatePrescription a)
		{
			global::be.recipe.services.prescriber.CreatePrescriptionParam createPrescriptionParam = new global::be.recipe.services.prescriber.CreatePrescriptionParam();
			createPrescriptionParam.setPatientId(((global::be.recipe.api.text.ExtendableString)((global::be.recipe.api.Prescription.Encrypted.Specification)(object)a.customizations).patient.id()).toString());
			createPrescriptionParam.setPrescription(((global::be.recipe.api.Prescription.Encrypted.Specification)(object)a.customizations).encryptedContent);
			createPrescriptionParam.setPrescriptionType(((global::be.recipe.api.text.ExtendableString)((global::be.recipe.api.Prescription.Encrypted.Specification)(object)a.customizations).type).toString());
			createPrescriptionParam.setFeedbackRequested(((global::be.recipe.api.Prescription.Encrypted.Specification)(object)a.customizations).feedbackAllowed);
			createPrescriptionParam.setKeyId(((global::be.recipe.api.Prescription.Encrypted.Specification)(object)a.customizations).encryptionKeyId);
			// An expiration date set in ThreadLocals wins. Only when it is null does the supplier
			// run, giving the specification's date as text, or null when that is absent too.
			createPrescriptionParam.setExpirationDate((string)global::java8.util.Optional.ofNullable(global::be.recipe.api.ThreadLocals.expirationDate()).orElseGet(new ExpirationDateSupplier(this, a)));
			// The executor viewer is reduced to a string by the visitor overload: "" for an
			// all-viewer, "locked" for a patient viewer, and null when no viewer is set.
			createPrescriptionParam.setVision(this.toJAXB(((global::be.recipe.api.Prescription.Encrypted.Specification)(object)a.customizations).visibleToExecutor));
			createPrescriptionParam.setVisionOtherPrescribers(toJAXB(((global::be.recipe.api.Prescription.Encrypted.Specification)(object)a.customizations).visionOtherPrescribers));
			return createPrescriptionParam;
		}

		// Create pipeline. The order matters: the key is stored first, then the administrative
		// information is built from the plain parameter, and only then is the parameter encrypted
		// into the secured field.
		[Signature("(Lbe/recipe/services/prescriber/CreatePrescriptionParam;Lbe/recipe/api/prescr" + "iber/CreatePrescription<Lbe/recipe/api/Prescription$Encrypted$Specificat" + "ion;>;)Lbe/recipe/api/Prescription$Encrypted;")]
		[LineNumberTable(new byte[] {161, 17, 145, 102, 115, 115, 108, 118, 139, 102, 108, 108, 108, 112, 103, 103, 103, 107, 102, 139, 131, 47, 43})]
		private global::be.recipe.api.Prescription.Encrypted add(global::be.recipe.services.prescriber.CreatePrescriptionParam a, global::be.recipe.api.prescriber.CreatePrescription b)
		{
			a.setSymmKey(((global::java.security.Key)symmKey).getEncoded());
			global::be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionRequest createPrescriptionRequest = new global::be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionRequest();
			// translate reads the prescription type and key id from the unencrypted parameter.
			// This information is set beside the secured content, not inside it.
			createPrescriptionRequest.setAdministrativeInformation(this.translate(a, b.customizations));
			createPrescriptionRequest.setSecuredCreatePrescriptionRequest(content(encrypt(a)));
			createPrescriptionRequest.setProgramId(this.programId());
			createPrescriptionRequest.setId((string)traceId.get());
			createPrescriptionRequest.setIssueInstant(global::org.joda.time.DateTime.now());
			global::be.business.connector.core.services.GenericWebserviceRequest request = new global::be.business.connector.core.services.GenericWebserviceRequest();
			request.setRequest(createPrescriptionRequest.unwrap());
			request.setRequestType(global::java.lang.Object.instancehelper_getClass(createPrescriptionRequest));
			request.setEndpoint(address);
			// The service name here comes from the simple name of the service-layer
			// CreatePrescription class.
			request.setServiceName(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.prescriber.CreatePrescription>.Value.getSimpleName());
			request.setAddLoggingHandler(true);
			request.setAddSoapFaultHandler(true);
			request.setAddInsurabilityHandler(true);
			request.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:createPrescription\"");
			global::be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionResponse response = (global::be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionResponse) global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(request, global::ikvm.@internal.ClassLiteral<global::be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionResponse>.Value);
			return this.fromJAXB((global::be.recipe.services.prescriber.CreatePrescriptionResult) decrypt(response.getSecuredCreatePrescriptionResponse().getSecuredContent(), global::ikvm.@internal.ClassLiteral<global::be.recipe.services.prescriber.CreatePrescriptionResult>.Value), a);
		}

		// Builds the administrative part of a create request. The prescription version comes from
		// the "prescription.version" property, the reference source version from the product code,
		// and the key identifier is the key id string turned into bytes with the platform's
		// default charset.
		[LineNumberTable(new byte[] {161, 47, 134, 108, 118, 113, 113})]
		private global::be.belvilio.draratro.recipe.core.v4.CreatePrescriptionAdministrativeInformationType translate(global::be.recipe.services.prescriber.CreatePrescriptionParam a, global::be.recipe.api.Prescription.Specification b)
		{
			global::be.belvilio.draratro.recipe.core.v4.CreatePrescriptionAdministrativeInformationType createPrescriptionAdministrativeInformationType = new global::be.belvilio.draratro.recipe.core.v4.CreatePrescriptionAdministrativeInformationType();
			createPrescriptionAdministrativeInformationType.setPrescriptionType(a.getPrescriptionType());
			createPrescriptionAdministrativeInformationType.setPrescriptionVersion(properties.getProperty("prescription.version"));
			createPrescriptionAdministrativeInformationType.setReferenceSourceVersion(((global::be.recipe.api.text.ExtendableString)b.productCode).toString());
			createPrescriptionAdministrativeInformationType.setKeyIdentifier(global::java.lang.String.instancehelper_getBytes(a.getKeyId()));
			return createPrescriptionAdministrativeInformationType;
		}

		// Maps a create result. A rejection throws RejectedWithResponse, which carries both the
		// report and the decrypted response. On success, only the new rid is filled in on the
		// returned prescription.
		[LineNumberTable(new byte[] {161, 58, 110, 125, 102, 114})]
		private global::be.recipe.api.Prescription.Encrypted fromJAXB(global::be.recipe.services.prescriber.CreatePrescriptionResult response, global::be.recipe.services.prescriber.CreatePrescriptionParam request)
		{
			bool flag = rejected(response.getStatus());
			if (flag)
			{
				global::be.recipe.api.constraints.ValidationReport validationReport = global::be.business.connector.recipe.utils.JAXB.@from(response.getStatus().getValidationReport(), response);
				throw new global::be.business.connector.recipe.utils.RejectedWithResponse(validationReport, (global::be.recipe.services.core.ResponseType)response);
			}
			global::be.recipe.api.Prescription.Encrypted.Simple simple = new global::be.recipe.api.Prescription.Encrypted.Simple();
			simple.rid(global::be.recipe.api.Prescription.RID.prescriptionID(response.getRid()));
			return simple;
		}

		// Reduces an optional executor viewer to the string sent as vision. The processor's all
		// text is set to "" before the visit. A null viewer never triggers a visit, so the
		// processor's stored value stays null and that null is returned.
		[LineNumberTable(new byte[] {161, 91, 103, 107, 109, 229, 71})]
		private string toJAXB(global::be.recipe.api.executor.ExecutorViewer a)
		{
			// The null argument only selects the constructor that reaches the private one; the
			// processor starts with no stored value.
			global::be.business.connector.recipe.prescriber.RecipePrescriberClient.ViewerToStringProcessor viewerToStringProcessor = new global::be.business.connector.recipe.prescriber.RecipePrescriberClient.ViewerToStringProcessor((ListPrescriptionsStreamSupplier)null);
			viewerToStringProcessor.all = "";
			global::java8.util.Optional.ofNullable(a).ifPresent(new ViewerVisitConsumer(this, viewerToStringProcessor));
			return viewerToStringProcessor.toString();
		}

		// Public entry point for changing who among other prescribers may see a prescription. The
		// API command class is passed so its simple name becomes the service name.
		[LineNumberTable(new byte[] {161, 119, 116})]
		public virtual void update(global::be.recipe.api.prescriber.PutVisionOtherPrescribers request)
		{
			update(this.toJAXB(request), global::ikvm.@internal.ClassLiteral<global::be.recipe.api.prescriber.PutVisionOtherPrescribers>.Value);
		}

		// The vision type is fixed to OTHER_PRESCRIBERS. The rid and the vision are both optional:
		// each passes through Optional, so an absent value is sent as null, and a present vision
		// is converted to its name and then matched against the service enum.
		[LineNumberTable(new byte[] {161, 151, 102, 107, 127, 7, 103, 101, 106, 107, 234, 60, 229, 69})]
		private global::be.recipe.services.prescriber.PutVisionParam toJAXB(global::be.recipe.api.prescriber.PutVisionOtherPrescribers a)
		{
			global::be.recipe.services.prescriber.PutVisionParam putVisionParam = new global::be.recipe.services.prescriber.PutVisionParam();
			putVisionParam.setType(global::be.recipe.services.core.VisionType.OTHER_PRESCRIBERS);
			putVisionParam.setRid((string)global::java8.util.Optional.ofNullable(a.prescription).map(AbstractRecipeClient.toText()).orElse(null));
			putVisionParam.setVisionOtherPrescribers((global::be.recipe.services.core.VisionOtherPrescribers)global::java8.util.Optional.ofNullable(a.vision).map(AbstractRecipeClient.toName()).map(toVisionOtherPrescribers()).orElse(null));
			return putVisionParam;
		}

		// Put vision pipeline. The caller supplies the class for the service name. Nothing is
		// returned: success is the absence of an exception, and a rejected status throws Rejected
		// with the server's report.
		[Signature("(Lbe/recipe/services/prescriber/PutVisionParam;Ljava/lang/Class<*>;)V")]
		[LineNumberTable(new byte[] {161, 123, 145, 102, 115, 108, 150, 102, 108, 108, 108, 108, 103, 103, 103, 107, 102, 139, 130, 47, 171, 110, 124})]
		private void update(global::be.recipe.services.prescriber.PutVisionParam a, global::java.lang.Class @class)
		{
			a.setSymmKey(((global::java.security.Key)symmKey).getEncoded());
			global::be.belvilio.draratro.recipe.protocol.v4.PutVisionForPrescriberRequest putVisionForPrescriberRequest = new global::be.belvilio.draratro.recipe.protocol.v4.PutVisionForPrescriberRequest();
			putVisionForPrescriberRequest.setSecuredPutVisionForPrescriberRequest(content(encrypt(a)));
			putVisionForPrescriberRequest.setProgramId(this.programId());
			putVisionForPrescriberRequest.setId((string)traceId.get());
			global::be.business.connector.core.services.GenericWebserviceRequest request = new global::be.business.connector.core.services.GenericWebserviceRequest();
			request.setRequest(putVisionForPrescriberRequest.unwrap());
			request.setRequestType(global::java.lang.Object.instancehelper_getClass(putVisionForPrescriberRequest));
			request.setEndpoint(address);
			request.setServiceName(@class.getSimpleName());
			request.setAddLoggingHandler(true);
			request.setAddSoapFaultHandler(true);
			request.setAddInsurabilityHandler(true);
			request.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:putVisionForPrescriber\"");
			global::be.belvilio.draratro.recipe.protocol.v4.PutVisionForPrescriberResponse response = (global::be.belvilio.draratro.recipe.protocol.v4.PutVisionForPrescriberResponse) global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(request, global::ikvm.@internal.ClassLiteral<global::be.belvilio.draratro.recipe.protocol.v4.PutVisionForPrescriberResponse>.Value);
			global::be.recipe.services.prescriber.PutVisionResult putVisionResult = (global::be.recipe.services.prescriber.PutVisionResult) decrypt(response.getSecuredPutVisionForPrescriberResponse().getSecuredContent(), global::ikvm.@internal.ClassLiteral<global::be.recipe.services.prescriber.PutVisionResult>.Value);
			bool flag = rejected(putVisionResult.getStatus());
			if (flag)
			{
				global::be.recipe.api.constraints.ValidationReport validationReport = global::be.business.connector.recipe.utils.JAXB.@from(putVisionResult.getStatus().getValidationReport(), putVisionResult);
				throw new global::be.recipe.api.constraints.Rejected(validationReport);
			}
		}

		// Returns a new function that looks up the service vision enum by constant name.
		[Signature("()Ljava8/util/function/Function<Ljava/lang/String;Lbe/recipe/services/core/V" + "isionOtherPrescribers;>;")]
		[LineNumberTable(534)]
		private static global::java8.util.function.Function toVisionOtherPrescribers()
		{
			return new global::be.business.connector.recipe.prescriber.RecipePrescriberClient.VisionOtherPrescribersByNameFunction();
		}

		// Public revoke entry point; like update for vision, it returns nothing and signals
		// failure only by throwing.
		[LineNumberTable(new byte[] {161, 174, 111})]
		public virtual void update(global::be.recipe.api.prescriber.RevokePrescription request)
		{
			update(this.toJAXB(request));
		}

		// Only the rid is taken from the command; the reason is always the fixed text "-".
		[LineNumberTable(new byte[] {161, 206, 102, 113, 107})]
		private global::be.recipe.services.prescriber.RevokePrescriptionParam toJAXB(global::be.recipe.api.prescriber.RevokePrescription a)
		{
			global::be.recipe.services.prescriber.RevokePrescriptionParam revokePrescriptionParam = new global::be.recipe.services.prescriber.RevokePrescriptionParam();
			revokePrescriptionParam.setRid(((global::be.recipe.api.text.ExtendableString)a.ridValue).toString());
			revokePrescriptionParam.setReason("-");
			return revokePrescriptionParam;
		}

		// Revoke pipeline. A rejected status throws RejectedWithResponse carrying the decrypted
		// revoke result along with its report.
		[LineNumberTable(new byte[] {161, 178, 145, 102, 115, 108, 150, 102, 108, 108, 108, 112, 103, 103, 103, 107, 102, 107, 130, 47, 171, 110, 97, 124})]
		private void update(global::be.recipe.services.prescriber.RevokePrescriptionParam a)
		{
			a.setSymmKey(((global::java.security.Key)symmKey).getEncoded());
			global::be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionRequest revokePrescriptionRequest = new global::be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionRequest();
			revokePrescriptionRequest.setSecuredRevokePrescriptionRequest(content(encrypt(a)));
			revokePrescriptionRequest.setProgramId(this.programId());
			revokePrescriptionRequest.setId((string)traceId.get());
			global::be.business.connector.core.services.GenericWebserviceRequest request = new global::be.business.connector.core.services.GenericWebserviceRequest();
			request.setRequest(revokePrescriptionRequest.unwrap());
			request.setRequestType(global::java.lang.Object.instancehelper_getClass(revokePrescriptionRequest));
			request.setEndpoint(address);
			request.setServiceName(global::ikvm.@internal.ClassLiteral<global::be.recipe.api.prescriber.RevokePrescription>.Value.getSimpleName());
			request.setAddLoggingHandler(true);
			request.setAddSoapFaultHandler(true);
			request.setAddInsurabilityHandler(true);
			request.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:revokePrescription\"");
			global::be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse response = (global::be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse) global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(request, global::ikvm.@internal.ClassLiteral<global::be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse>.Value);
			global::be.recipe.services.prescriber.RevokePrescriptionResult revokePrescriptionResult = (global::be.recipe.services.prescriber.RevokePrescriptionResult) decrypt(response.getSecuredRevokePrescriptionResponse().getSecuredContent(), global::ikvm.@internal.ClassLiteral<global::be.recipe.services.prescriber.RevokePrescriptionResult>.Value);
			bool flag = rejected(revokePrescriptionResult.getStatus());
			if (flag)
			{
				global::be.recipe.api.constraints.ValidationReport validationReport = global::be.business.connector.recipe.utils.JAXB.@from(revokePrescriptionResult.getStatus().getValidationReport(), revokePrescriptionResult);
				throw new global::be.business.connector.recipe.utils.RejectedWithResponse(validationReport, (global::be.recipe.services.core.ResponseType)revokePrescriptionResult);
			}
		}

		// Explicit implementation of GetPrescription.Command.get, whose return type is the wider
		// Prescription. It forwards through the bridge method to the public get that returns
		// Prescription.Encrypted.
		[global::IKVM.Attributes.HideFromJava]
		global::be.recipe.api.Prescription global::be.recipe.api.prescriber.GetPrescription.Command.get(global::be.recipe.api.prescriber.GetPrescription a)
		{
			return this.__ncd2833f1648ea169d246a9ca(a);
		}

		// Bridge method: calls the typed public get and returns its Encrypted result as a
		// Prescription.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(61)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual global::be.recipe.api.Prescription __ncd2833f1648ea169d246a9ca(global::be.recipe.api.prescriber.GetPrescription gp)
		{
			return this.@get(gp);
		}

		// Explicit implementation of CreatePrescription.Command.add, forwarded through the bridge
		// to the public add.
		[global::IKVM.Attributes.HideFromJava]
		global::be.recipe.api.Prescription global::be.recipe.api.prescriber.CreatePrescription.Command.add(global::be.recipe.api.prescriber.CreatePrescription a)
		{
			return this.__n1f8ab4ed44b39fa53596e4ac(a);
		}

		// Bridge method for add that returns the Encrypted result as a Prescription.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(61)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual global::be.recipe.api.Prescription __n1f8ab4ed44b39fa53596e4ac(global::be.recipe.api.prescriber.CreatePrescription cp)
		{
			return this.add(cp);
		}

		// Static forwarder that lets ToResponseFunction call the private toResponse.
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(61)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static global::be.recipe.api.prescriber.ListPrescriptions.Response.Encrypted accessToResponse(global::be.recipe.services.prescriber.ListPrescriptionsResult.Partial.Prescription item)
		{
			return global::be.business.connector.recipe.prescriber.RecipePrescriberClient.toResponse(item);
		}

		// Static forwarder that lets PrescriptionStatusFunction call the private instance status
		// mapping on a given client.
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(61)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static global::be.recipe.services.core.PrescriptionStatus accessToJAXB(global::be.business.connector.recipe.prescriber.RecipePrescriberClient client, global::be.recipe.api.Prescription.Status status)
		{
			return client.toJAXB(status);
		}
		#endregion

		// Supplier behind a list partial result. It keeps the decrypted result and maps its items
		// only when a stream is requested.
		[Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava8/util/stream/Stream<Lbe/r" + "ecipe/api/prescriber/ListPrescriptions$Response$Encrypted;>;>;")]
		[EnclosingMethod(null, "fromJAXB", "(Lbe.recipe.services.prescriber.ListPrescriptionsResult;Ljava.lang.Objec" + "t;)Lbe.recipe.api.prescriber.ListPrescriptions$PartialResult;")]
		internal class ListPrescriptionsStreamSupplier : global::java.lang.Object, global::java8.util.function.Supplier
		{
			#region Fields
			/// <summary>
			/// The decrypted list result whose partial section holds the items.
			/// </summary>
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal global::be.recipe.services.prescriber.ListPrescriptionsResult result;

			/// <summary>
			/// The client that created this supplier; stored at construction.
			/// </summary>
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal global::be.business.connector.recipe.prescriber.RecipePrescriberClient client;
			#endregion

			#region Constructors
			[LineNumberTable(133)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal ListPrescriptionsStreamSupplier(global::be.business.connector.recipe.prescriber.RecipePrescriberClient client, global::be.recipe.services.prescriber.ListPrescriptionsResult result)
			{
				this.client = client;
				this.result = result;
			}
			#endregion

			#region Methods
			[Signature("()Ljava8/util/stream/Stream<Lbe/recipe/api/prescriber/ListPrescriptions$Res" + "ponse$Encrypted;>;")]
			[LineNumberTable(new byte[] {86, 117, 44})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::java8.util.stream.Stream get()
			{
				// Builds a new stream over the partial's prescription collection on each call and
				// maps every item through toResponse, so repeated calls give fresh, equal streams.
				return global::java8.util.stream.StreamSupport.stream((global::java.util.Collection) result.getPartial().getPrescriptions()).map(RecipePrescriberClient.accessToListPrescriptionsResponseEncrypted());
			}

			/// <summary>
			/// Untyped Supplier.get that returns the typed stream.
			/// </summary>
			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[LineNumberTable(133)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			object global::java8.util.function.Supplier.get()
			{
				return get();
			}
			#endregion
		}

		// Function that maps one service list item to an API encrypted response by forwarding to
		// toResponse.
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/services/prescriber/" + "ListPrescriptionsResult$Partial$Prescription;Lbe/recipe/api/prescriber/ListPre" + "scriptions$Response$Encrypted;>;")]
		[EnclosingMethod(null, "toListPrescriptionsResponseEncrypted", "()Ljava8.util.function.Function;")]
		internal class ToResponseFunction : global::java.lang.Object, global::java8.util.function.Function
		{
			#region Constructors
			[LineNumberTable(148)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal ToResponseFunction()
			{
			}
			#endregion

			#region Methods
			[LineNumberTable(152)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::be.recipe.api.prescriber.ListPrescriptions.Response.Encrypted apply(global::be.recipe.services.prescriber.ListPrescriptionsResult.Partial.Prescription prescription)
			{
				// Delegates to the static forwarder because toResponse is private to the outer
				// class.
				return RecipePrescriberClient.accessToResponse(prescription);
			}

			/// <summary>
			/// Untyped apply; the argument must be a service list item or the cast throws.
			/// </summary>
			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[LineNumberTable(148)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual object apply(object obj)
			{
				return this.apply((global::be.recipe.services.prescriber.ListPrescriptionsResult.Partial.Prescription)obj);
			}
			#endregion
		}

		// Function used inside Optional.map to turn a prescriber type string into the API enum.
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/String;Lbe/recipe/api" + "/prescriber/PrescriberType;>;")]
		[EnclosingMethod(null, "toPrescriber", "(Lbe.recipe.services.core.PrescriberForSearchResult;)Lbe.recipe.api.pr" + "ojections.SearchResult$Prescriber;")]
		internal class PrescriberTypeFunction : global::java.lang.Object, global::java8.util.function.Function
		{
			#region Constructors
			[LineNumberTable(182)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal PrescriberTypeFunction()
			{
			}
			#endregion

			#region Methods
			[LineNumberTable(185)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::be.recipe.api.prescriber.PrescriberType apply(string prescriberType)
			{
				// Matched by constant name; Optional.map only calls this for a non-null string.
				return global::be.recipe.api.prescriber.PrescriberType.valueOf(prescriberType);
			}

			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[LineNumberTable(182)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual object apply(object obj)
			{
				return this.apply((string)obj);
			}
			#endregion
		}

		// Consumer that appends each status it receives to one ListPrescriptionsParam.Status.
		[Signature("Ljava/lang/Object;Ljava8/util/function/Consumer<Lbe/recipe/services/core/Prescri" + "ptionStatus;>;")]
		[EnclosingMethod(null, "setStatus", "(Lbe.recipe.services.prescriber.ListPrescriptionsParam$Status;)Ljava8.u" + "til.function.Consumer;")]
		internal class StatusAdder : global::java.lang.Object, global::java8.util.function.Consumer
		{
			#region Fields
			/// <summary>
			/// The status filter object whose statuses list is filled.
			/// </summary>
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal global::be.recipe.services.prescriber.ListPrescriptionsParam.Status status;
			#endregion

			#region Constructors
			[LineNumberTable(231)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal StatusAdder(global::be.recipe.services.prescriber.ListPrescriptionsParam.Status status)
			{
				this.status = status;
			}
			#endregion

			#region Methods
			[LineNumberTable(new byte[] {160, 120, 114})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void accept(global::be.recipe.services.core.PrescriptionStatus it)
			{
				// Appends to the list returned by getStatuses, so the list must already exist on
				// the object.
				status.getStatuses().add(it);
			}

			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[LineNumberTable(231)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void accept(object obj)
			{
				this.accept((global::be.recipe.services.core.PrescriptionStatus)obj);
			}
			#endregion
		}

		// Function that maps an API status to a service status through the client it was created
		// for.
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/Prescription$Stat" + "us;Lbe/recipe/services/core/PrescriptionStatus;>;")]
		[EnclosingMethod(null, "toPrescriptionStatus", "()Ljava8.util.function.Function;")]
		internal class PrescriptionStatusFunction : global::java.lang.Object, global::java8.util.function.Function
		{
			#region Fields
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal global::be.business.connector.recipe.prescriber.RecipePrescriberClient client;
			#endregion

			#region Constructors
			[LineNumberTable(240)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal PrescriptionStatusFunction(global::be.business.connector.recipe.prescriber.RecipePrescriberClient client)
			{
				this.client = client;
			}
			#endregion

			#region Methods
			[LineNumberTable(243)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::be.recipe.services.core.PrescriptionStatus apply(global::be.recipe.api.Prescription.Status item)
			{
				// Goes through accessToJAXB because the status overload of toJAXB is a private
				// instance method.
				return RecipePrescriberClient.accessToJAXB(client, item);
			}

			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[LineNumberTable(240)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual object apply(object obj)
			{
				return this.apply((global::be.recipe.api.Prescription.Status)obj);
			}
			#endregion
		}

		// Supplier for the expiration date text, used only when no thread-local expiration date is
		// set.
		[Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava/lang/String;>;")]
		[EnclosingMethod(null, "toJAXB", "(Lbe.recipe.api.prescriber.CreatePrescription;)Lbe.recipe.services.pr" + "escriber.CreatePrescriptionParam;")]
		internal class ExpirationDateSupplier : global::java.lang.Object, global::java8.util.function.Supplier
		{
			#region Fields
			/// <summary>
			/// The create command whose customizations hold the specification's expiration date.
			/// </summary>
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal global::be.recipe.api.prescriber.CreatePrescription request;

			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal global::be.business.connector.recipe.prescriber.RecipePrescriberClient client;
			#endregion

			#region Constructors
			[LineNumberTable(447)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal ExpirationDateSupplier(global::be.business.connector.recipe.prescriber.RecipePrescriberClient client, global::be.recipe.api.prescriber.CreatePrescription request)
			{
				this.client = client;
				this.request = request;
			}
			#endregion

			#region Methods
			[LineNumberTable(new byte[] {161, 80, 119, 99, 28})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual string get()
			{
				// An absent expiration date gives null; a present one is sent as its toString
				// text.
				bool flag = (object)((global::be.recipe.api.Prescription.Encrypted.Specification)(object)request.customizations).expirationDate != null;
				string result;
				if (!flag)
				{
					result = null;
				}
				else
				{
					result = ((global::be.recipe.api.Prescription.Encrypted.Specification)(object)request.customizations).expirationDate.toString();
				}
				return result;
			}

			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[LineNumberTable(447)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			object global::java8.util.function.Supplier.get()
			{
				return get();
			}
			#endregion
		}

		// Consumer that lets a present executor viewer visit the shared ViewerToStringProcessor.
		[Signature("Ljava/lang/Object;Ljava8/util/function/Consumer<Lbe/recipe/api/executor/Executor" + "Viewer;>;")]
		[EnclosingMethod(null, "toJAXB", "(Lbe.recipe.api.executor.ExecutorViewer;)Ljava.lang.String;")]
		internal class ViewerVisitConsumer : global::java.lang.Object, global::java8.util.function.Consumer
		{
			#region Fields
			/// <summary>
			/// The processor that records the vision text for toJAXB to read afterwards.
			/// </summary>
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal global::be.business.connector.recipe.prescriber.RecipePrescriberClient.ViewerToStringProcessor processor;

			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal global::be.business.connector.recipe.prescriber.RecipePrescriberClient client;
			#endregion

			#region Constructors
			[LineNumberTable(465)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal ViewerVisitConsumer(global::be.business.connector.recipe.prescriber.RecipePrescriberClient client, global::be.business.connector.recipe.prescriber.RecipePrescriberClient.ViewerToStringProcessor processor)
			{
				this.client = client;
				this.processor = processor;
			}
			#endregion

			#region Methods
			[LineNumberTable(new byte[] {161, 98, 110})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void accept(global::be.recipe.api.executor.ExecutorViewer viewer)
			{
				// The viewer is handed the processor; whichever on overload runs stores the vision
				// text in it.
				viewer.visit(processor);
			}

			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[LineNumberTable(465)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void accept(object obj)
			{
				this.accept((global::be.recipe.api.executor.ExecutorViewer)obj);
			}
			#endregion
		}

		// Function used by the static vision mapping to convert a present API value by name.
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/prescriber/VisionO" + "therPrescribers;Lbe/recipe/services/core/VisionOtherPrescribers;>;")]
		[EnclosingMethod(null, "toJAXB", "(Lbe.recipe.api.prescriber.VisionOtherPrescribers;)Lbe.recipe.service" + "s.core.VisionOtherPrescribers;")]
		internal class VisionOtherPrescribersFunction : global::java.lang.Object, global::java8.util.function.Function
		{
			#region Constructors
			[LineNumberTable(477)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal VisionOtherPrescribersFunction()
			{
			}
			#endregion

			#region Methods
			[LineNumberTable(481)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::be.recipe.services.core.VisionOtherPrescribers apply(global::be.recipe.api.prescriber.VisionOtherPrescribers it)
			{
				// The API constant's name must exist in the service enum or valueOf fails.
				return global::be.recipe.services.core.VisionOtherPrescribers.valueOf(it.name());
			}

			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[LineNumberTable(477)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual object apply(object obj)
			{
				return this.apply((global::be.recipe.api.prescriber.VisionOtherPrescribers)obj);
			}
			#endregion
		}

		// Function that turns a vision name string into the service enum, used after toName in the
		// put vision mapping.
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/String;Lbe/recipe/s" + "ervices/core/VisionOtherPrescribers;>;")]
		[EnclosingMethod(null, "toVisionOtherPrescribers", "()Ljava8.util.function.Function;")]
		internal class VisionOtherPrescribersByNameFunction : global::java.lang.Object, global::java8.util.function.Function
		{
			#region Constructors
			[LineNumberTable(534)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal VisionOtherPrescribersByNameFunction()
			{
			}
			#endregion

			#region Methods
			[LineNumberTable(537)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::be.recipe.services.core.VisionOtherPrescribers apply(string it)
			{
				// Matched by exact constant name; an unknown name makes valueOf fail.
				return global::be.recipe.services.core.VisionOtherPrescribers.valueOf(it);
			}

			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[LineNumberTable(534)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual object apply(object obj)
			{
				return this.apply((string)obj);
			}
			#endregion
		}

		// Encrypted prescription returned by get, extended with the raw decrypted service result.
		public class PrescriptionWithGetResult : global::be.recipe.api.Prescription.Encrypted.Simple
		{
			#region Fields
			/// <summary>
			/// Set by the get mapping to the full decrypted response before any field is copied.
			/// </summary>
			public global::be.recipe.services.prescriber.GetPrescriptionForPrescriberResult result;
			#endregion

			#region Constructors
			[LineNumberTable(357)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public PrescriptionWithGetResult()
			{
			}
			#endregion
		}

		// Visitor that turns an executor viewer into the vision string. The on overload that runs
		// stores its text in visi, and toString returns it.
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class ViewerToStringProcessor : global::java.lang.Object, global::be.recipe.api.executor.ExecutorViewer.Visitor
		{
			#region Constructors
			/// <summary>
			/// The argument is ignored; this constructor only leads to the private parameterless
			/// one.
			/// </summary>
			[Modifiers(Modifiers.Synthetic)]
			[LineNumberTable(582)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal ViewerToStringProcessor(global::be.business.connector.recipe.prescriber.RecipePrescriberClient.ListPrescriptionsStreamSupplier unused) : this()
			{
			}
			#endregion

			#region Methods
			/// <summary>
			/// Returns the stored vision text, which is null if no on method has run.
			/// </summary>
			public override string toString()
			{
				return this.visi;
			}

			[LineNumberTable(582)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			private ViewerToStringProcessor()
			{
			}

			/// <summary>
			/// An all-viewer copies the all field; toJAXB sets that field to "" first, so the
			/// result is "".
			/// </summary>
			public virtual void on(global::be.recipe.api.viewer.AllViewer viewer)
			{
				this.visi = this.all;
			}

			/// <summary>
			/// A patient viewer always gives the text "locked".
			/// </summary>
			public virtual void on(global::be.recipe.api.viewer.PatientViewer viewer)
			{
				string text = "locked";
				this.visi = text;
			}

			/// <summary>
			/// An executor viewer has no string form here; visiting with one throws
			/// UnsupportedOperationException and stops the create request.
			/// </summary>
			[LineNumberTable(599)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void on(global::be.recipe.api.viewer.ExecutorViewer viewer)
			{
				throw new global::java.lang.UnsupportedOperationException();
			}
			#endregion

			#region Fields
			/// <summary>
			/// Vision text produced by the last on call; it stays null until one runs.
			/// </summary>
			private string visi;

			/// <summary>
			/// Text used for an all-viewer; toJAXB sets it before any visit.
			/// </summary>
			internal string all;
			#endregion
		}
	}
	#endregion
}
