/*
 * Implements the prescriber operations of a recipe integration module. Most operations follow the
 * same steps: check the session, build a parameter object, marshal it to XML, seal it with the
 * first Recipe ETK, wrap it in a request with plain administrative identifiers, call
 * RecipePrescriberServiceImpl, check the response status and, where the reply carries data, unseal
 * it with the module's symmetric key. Every public method is timed with perf4j: it builds an
 * AspectJ join point from a static part prepared in ajcPreClinit, then passes a closure over this,
 * its arguments and that join point to TimingAspect.doPerfLogging, along with its Profiled
 * annotation, which is read once by reflection and then cached. The static _aroundBody methods
 * hold the request logic and receive the instance as recipeClient. Creating or fetching a
 * prescription stores a rid-to-patient pairing through setPatientId, and the get, revoke and
 * feedback-flag bodies read getPatientId(rid) to fill their patient identifier.
 */
namespace be.business.connector.recipe.prescriber
{
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using java.lang.annotation;
	using org.aspectj.runtime.reflect;
	using org.aspectj.runtime.@internal;
	using org.perf4j.aop;
	
	
	[Implements(new string[] {
			"be.business.connector.recipe.prescriber.PrescriberIntegrationModule"})]
	public partial class PrescriberIntegrationModuleImpl : be.business.connector.recipe.prescriber.AbstractPrescriberIntegrationModule, be.business.connector.recipe.prescriber.PrescriberIntegrationModule
	{
		
		// Logger for this class, assigned in the static constructor after the join point parts
		// exist; in this class only the ping body writes to it.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static org.apache.log4j.Logger LOG;
		
		// Static join point part for prepareCreatePrescription, filled once by ajcPreClinit. Each
		// ajc_tjp_N pairs with ajc_anno_N and with one public method, in the order the entries are
		// created in ajcPreClinit.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static org.aspectj.lang.JoinPoint.StaticPart ajc_tjp_0;
		
		// Profiled annotation of prepareCreatePrescription. It is null until the first call reads
		// it by reflection and stores it here; every later call reuses the stored value.
		private static java.lang.annotation.Annotation ajc_anno_0;
		
		// Static join point part for createPrescription(boolean, String, byte[], String).
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static org.aspectj.lang.JoinPoint.StaticPart ajc_tjp_1;
		
		// Cached Profiled annotation of createPrescription, filled on its first call.
		private static java.lang.annotation.Annotation ajc_anno_1;
		
		// Static join point part for getPrescription(String).
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static org.aspectj.lang.JoinPoint.StaticPart ajc_tjp_2;
		
		// Cached Profiled annotation of getPrescription, filled on its first call.
		private static java.lang.annotation.Annotation ajc_anno_2;
		
		// Static join point part for ping(), which has no arguments.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static org.aspectj.lang.JoinPoint.StaticPart ajc_tjp_3;
		
		// Cached Profiled annotation of ping, filled on its first call.
		private static java.lang.annotation.Annotation ajc_anno_3;
		
		// Static join point part for revokePrescription(String, String).
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static org.aspectj.lang.JoinPoint.StaticPart ajc_tjp_4;
		
		// Cached Profiled annotation of revokePrescription, filled on its first call.
		private static java.lang.annotation.Annotation ajc_anno_4;
		
		// Static join point part for the one-argument listOpenPrescription(String).
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static org.aspectj.lang.JoinPoint.StaticPart ajc_tjp_5;
		
		// Cached Profiled annotation of listOpenPrescription(String). It is kept apart from
		// ajc_anno_6 because the reflective lookup is done per signature.
		private static java.lang.annotation.Annotation ajc_anno_5;
		
		// Static join point part for the parameterless listOpenPrescription(). It is separate from
		// ajc_tjp_5 because the two overloads have different signatures.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static org.aspectj.lang.JoinPoint.StaticPart ajc_tjp_6;
		
		// Cached Profiled annotation of the parameterless listOpenPrescription, filled on its
		// first call.
		private static java.lang.annotation.Annotation ajc_anno_6;
		
		// Static join point part for sendNotification(byte[], String, String).
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static org.aspectj.lang.JoinPoint.StaticPart ajc_tjp_7;
		
		// Cached Profiled annotation of sendNotification, filled on its first call.
		private static java.lang.annotation.Annotation ajc_anno_7;
		
		// Static join point part for updateFeedbackFlag(String, boolean).
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static org.aspectj.lang.JoinPoint.StaticPart ajc_tjp_8;
		
		// Cached Profiled annotation of updateFeedbackFlag, filled on its first call.
		private static java.lang.annotation.Annotation ajc_anno_8;
		
		// Static join point part for listFeedback(boolean).
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static org.aspectj.lang.JoinPoint.StaticPart ajc_tjp_9;
		
		// Cached Profiled annotation of listFeedback, filled on its first call.
		private static java.lang.annotation.Annotation ajc_anno_9;
		
		// Created by getCallerID on first use. It is passed to every getDeclaredMethod call that
		// looks up a Profiled annotation.
		[SpecialName]
		private static ikvm.@internal.CallerID callerID;
		
		// Has an empty body, but calling it still makes the runtime run this class's static
		// constructor first if that has not run yet. This class uses the same pattern on its base
		// class before setting up its own static state.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void TriggerClassInit()
		{
		}
		
		// Wraps bytes that are already sealed in a SecuredContentType without changing them. Every
		// request builder here passes it the output of sealRequest, and the wrapper becomes the
		// secured part of the outgoing request.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
				120, 102, 103})]
		private be.belvilio.draratro.recipe.core.v1.SecuredContentType createSecuredContentType(byte[] securedContent)
		{
			be.belvilio.draratro.recipe.core.v1.SecuredContentType secContentType = new be.belvilio.draratro.recipe.core.v1.SecuredContentType();
			secContentType.setSecuredContent(securedContent);
			return secContentType;
		}
		
		// Timed entry for listing the open prescriptions of one patient. The parameterless
		// overload passes null here, so patientId may be null. The result of doPerfLogging is cast
		// back to java.util.List for the caller.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
				"be.business.connector.core.exceptions.IntegrationModuleException"})]
		[Signature("(Ljava/lang/String;)Ljava/util/List<Ljava/lang/String;>;")]
		[LineNumberTable(323)]
		[Profiled(new object[] {
				(byte)64, 
				"Lorg/perf4j/aop/Profiled;", 
				"logFailuresSeparately", 
				true, 
				"tag", 
				"0.PrescriberIntegrationModule#listOpenPrescription"})]
		public virtual java.util.List listOpenPrescription(string patientId)
		{
			string text = patientId;
			// The join point records this as both the executing and the target object, followed by
			// the argument, so the timing aspect can see what was called and with what.
			org.aspectj.lang.JoinPoint jp = Factory.makeJP(ajc_tjp_5, this, this, text);
			// getDeclaredMethod is asked for this name with exactly one String parameter. If the
			// method's parameters ever change, the Class array here must change with them or the
			// annotation lookup will not find the method. The annotation's tag is the name perf4j
			// logs the timing under, and logFailuresSeparately is set for every operation in this
			// class.
			return (java.util.List)((org.perf4j.aop.AbstractTimingAspect)org.perf4j.log4j.aop.TimingAspect.aspectOf()).doPerfLogging(new PrescriberIntegrationModuleImpl.AjcClosure11(new object[] {
					this, 
					text, 
					jp}).linkClosureAndJoinPoint(69648), (org.perf4j.aop.Profiled)(Annotation)(ajc_anno_5 ?? (ajc_anno_5 = (org.perf4j.aop.Profiled)ikvm.@internal.ClassLiteral<be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl>.Value.getDeclaredMethod("listOpenPrescription", new java.lang.Class[] {
				ikvm.@internal.ClassLiteral<java.lang.String>.Value}, getCallerID()).getAnnotation(ikvm.@internal.ClassLiteral<org.perf4j.aop.Profiled>.Value))));
		}
		
		// Builds the ten static join point parts from one Factory tied to this class. Each entry
		// records the kind method-execution, the public modifier, the method name, the declaring
		// type, the parameter types and names, the declared IntegrationModuleException and the
		// return type. It must run before any public method, because those methods read these
		// fields; the static constructor calls it right after the base class is initialised.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(1)]
		private static void ajcPreClinit()
		{
			// One factory serves every entry, so all of them share the same source file name and
			// class.
			Factory factory = new Factory("PrescriberIntegrationModuleImpl.java", ikvm.@internal.ClassLiteral<be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl>.Value);
			// Parameter types and parameter names are separated by colons, in declaration order,
			// and must line up with prepareCreatePrescription(String, String).
			ajc_tjp_0 = factory.makeSJP("method-execution", ((org.aspectj.lang.Signature)(factory.makeMethodSig("1", "prepareCreatePrescription", "be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl", "java.lang.String:java.lang.String", "patientId:prescriptionType", "be.business.connector.core.exceptions.IntegrationModuleException", "void"))), 72);
			// [B is the JVM notation for byte[]. This entry matches createPrescription(boolean,
			// String, byte[], String), and its four parameter names follow the same order.
			ajc_tjp_1 = factory.makeSJP("method-execution", ((org.aspectj.lang.Signature)(factory.makeMethodSig("1", "createPrescription", "be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl", "boolean:java.lang.String:[B:java.lang.String", "feedbackRequested:patientId:prescription:prescriptionType", "be.business.connector.core.exceptions.IntegrationModuleException", "java.lang.String"))), 97);
			ajc_tjp_2 = factory.makeSJP("method-execution", ((org.aspectj.lang.Signature)(factory.makeMethodSig("1", "getPrescription", "be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl", "java.lang.String", "rid", "be.business.connector.core.exceptions.IntegrationModuleException", "be.recipe.services.prescriber.GetPrescriptionForPrescriberResult"))), 186);
			// An empty type list and an empty name list describe the argument-free ping.
			ajc_tjp_3 = factory.makeSJP("method-execution", ((org.aspectj.lang.Signature)(factory.makeMethodSig("1", "ping", "be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl", "", "", "be.business.connector.core.exceptions.IntegrationModuleException", "void"))), 246);
			ajc_tjp_4 = factory.makeSJP("method-execution", ((org.aspectj.lang.Signature)(factory.makeMethodSig("1", "revokePrescription", "be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl", "java.lang.String:java.lang.String", "rid:reason", "be.business.connector.core.exceptions.IntegrationModuleException", "void"))), 271);
			// This and the next entry share the name listOpenPrescription and differ only in
			// parameters: _5 takes patientId and _6 takes none.
			ajc_tjp_5 = factory.makeSJP("method-execution", ((org.aspectj.lang.Signature)(factory.makeMethodSig("1", "listOpenPrescription", "be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl", "java.lang.String", "patientId", "be.business.connector.core.exceptions.IntegrationModuleException", "java.util.List"))), 323);
			ajc_tjp_6 = factory.makeSJP("method-execution", ((org.aspectj.lang.Signature)(factory.makeMethodSig("1", "listOpenPrescription", "be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl", "", "", "be.business.connector.core.exceptions.IntegrationModuleException", "java.util.List"))), 376);
			// Three parameters, with the notification content first as byte[]. This order is the
			// same one the public sendNotification uses for its join point arguments.
			ajc_tjp_7 = factory.makeSJP("method-execution", ((org.aspectj.lang.Signature)(factory.makeMethodSig("1", "sendNotification", "be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl", "[B:java.lang.String:java.lang.String", "notificationText:patientId:executorId", "be.business.connector.core.exceptions.IntegrationModuleException", "void"))), 394);
			ajc_tjp_8 = factory.makeSJP("method-execution", ((org.aspectj.lang.Signature)(factory.makeMethodSig("1", "updateFeedbackFlag", "be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl", "java.lang.String:boolean", "rid:feedbackAllowed", "be.business.connector.core.exceptions.IntegrationModuleException", "void"))), 457);
			ajc_tjp_9 = factory.makeSJP("method-execution", ((org.aspectj.lang.Signature)(factory.makeMethodSig("1", "listFeedback", "be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl", "boolean", "readFlag", "be.business.connector.core.exceptions.IntegrationModuleException", "java.util.List"))), 497);
		}
		
		// Runs in a fixed order: first the base class's static state via its TriggerClassInit,
		// then the join point parts, then LOG.
		[LineNumberTable(58)]
		static PrescriberIntegrationModuleImpl()
		{
			be.business.connector.recipe.prescriber.AbstractPrescriberIntegrationModule.TriggerClassInit();
			ajcPreClinit();
			LOG = org.apache.log4j.Logger.getLogger(ikvm.@internal.ClassLiteral<be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl>.Value);
		}
		
		// Adds nothing to the base constructor, and IntegrationModuleException is declared as a
		// possible result of construction.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
				"be.business.connector.core.exceptions.IntegrationModuleException"})]
		[LineNumberTable(new byte[] {
				11, 104})]
		public PrescriberIntegrationModuleImpl()
			: base()
		{
		}
		
		// Timed entry that obtains a new key for the patient and prescription type and caches it;
		// the caching itself happens in prepareCreatePrescription_aroundBody0. Its tag has no 0.
		// prefix, unlike most other operations in this class, so its timings are logged under a
		// differently formed name.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
				"be.business.connector.core.exceptions.IntegrationModuleException"})]
		[LineNumberTable(72)]
		[Profiled(new object[] {
				(byte)64, 
				"Lorg/perf4j/aop/Profiled;", 
				"logFailuresSeparately", 
				true, 
				"tag", 
				"PrescriberIntegrationModule#prepareCreatePrescription"})]
		public virtual void prepareCreatePrescription(string patientId, string prescriptionType)
		{
			string text = patientId;
			string text2 = prescriptionType;
			// Both string arguments go into the join point in declaration order.
			org.aspectj.lang.JoinPoint jp = Factory.makeJP(ajc_tjp_0, this, this, text, text2);
			((org.perf4j.aop.AbstractTimingAspect)org.perf4j.log4j.aop.TimingAspect.aspectOf()).doPerfLogging(new PrescriberIntegrationModuleImpl.AjcClosure1(new object[] {
					this, 
					text, 
					text2, 
					jp}).linkClosureAndJoinPoint(69648), (org.perf4j.aop.Profiled)(Annotation)(ajc_anno_0 ?? (ajc_anno_0 = (org.perf4j.aop.Profiled)ikvm.@internal.ClassLiteral<be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl>.Value.getDeclaredMethod("prepareCreatePrescription", new java.lang.Class[] {
				ikvm.@internal.ClassLiteral<java.lang.String>.Value, 
				ikvm.@internal.ClassLiteral<java.lang.String>.Value}, getCallerID()).getAnnotation(ikvm.@internal.ClassLiteral<org.perf4j.aop.Profiled>.Value))));
		}
		
		// Timed entry returning the rid. If the body takes its error path and errorHandler
		// returns, the null result passes through the string cast and reaches the caller as null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
				"be.business.connector.core.exceptions.IntegrationModuleException"})]
		[LineNumberTable(97)]
		[Profiled(new object[] {
				(byte)64, 
				"Lorg/perf4j/aop/Profiled;", 
				"logFailuresSeparately", 
				true, 
				"tag", 
				"0.PrescriberIntegrationModule#createPrescription"})]
		public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType)
		{
			// The flag is turned into 0 or 1 and back so it can be boxed as a java.lang.Boolean
			// with Conversions.booleanObject before it goes into the join point and the closure.
			int num = (feedbackRequested ? 1 : 0);
			int num2 = num;
			string text = patientId;
			byte[] array = prescription;
			string text2 = prescriptionType;
			// The arguments go in as an object array, in the same order as the names listed for
			// ajc_tjp_1: feedbackRequested, patientId, prescription, prescriptionType.
			org.aspectj.lang.JoinPoint jp = Factory.makeJP(ajc_tjp_1, this, this, new object[] {
					Conversions.booleanObject(num2 != 0), 
					text, 
					array, 
					text2});
			// java.lang.Boolean.TYPE is the class of the primitive boolean, so the lookup finds
			// the overload that takes bool rather than a boxed Boolean.
			return (string)((org.perf4j.aop.AbstractTimingAspect)org.perf4j.log4j.aop.TimingAspect.aspectOf()).doPerfLogging(new PrescriberIntegrationModuleImpl.AjcClosure3(new object[] {
					this, 
					Conversions.booleanObject(num2 != 0), 
					text, 
					array, 
					text2, 
					jp}).linkClosureAndJoinPoint(69648), (org.perf4j.aop.Profiled)(Annotation)(ajc_anno_1 ?? (ajc_anno_1 = (org.perf4j.aop.Profiled)ikvm.@internal.ClassLiteral<be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl>.Value.getDeclaredMethod("createPrescription", new java.lang.Class[] {
				java.lang.Boolean.TYPE, 
				ikvm.@internal.ClassLiteral<java.lang.String>.Value, 
				ikvm.@internal.ClassLiteral<byte[]>.Value, 
				ikvm.@internal.ClassLiteral<java.lang.String>.Value}, getCallerID()).getAnnotation(ikvm.@internal.ClassLiteral<org.perf4j.aop.Profiled>.Value))));
		}
		
		// Timed entry returning the decrypted prescription result for a rid, or null when the
		// body's error path returns.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
				"be.business.connector.core.exceptions.IntegrationModuleException"})]
		[LineNumberTable(186)]
		[Profiled(new object[] {
				(byte)64, 
				"Lorg/perf4j/aop/Profiled;", 
				"logFailuresSeparately", 
				true, 
				"tag", 
				"0.PrescriberIntegrationModule#getPrescription"})]
		public virtual be.recipe.services.prescriber.GetPrescriptionForPrescriberResult getPrescription(string rid)
		{
			string text = rid;
			org.aspectj.lang.JoinPoint jp = Factory.makeJP(ajc_tjp_2, this, this, text);
			// The annotation lookup uses a single String parameter, matching
			// getPrescription(String).
			return (be.recipe.services.prescriber.GetPrescriptionForPrescriberResult)((org.perf4j.aop.AbstractTimingAspect)org.perf4j.log4j.aop.TimingAspect.aspectOf()).doPerfLogging(new PrescriberIntegrationModuleImpl.AjcClosure5(new object[] {
					this, 
					text, 
					jp}).linkClosureAndJoinPoint(69648), (org.perf4j.aop.Profiled)(Annotation)(ajc_anno_2 ?? (ajc_anno_2 = (org.perf4j.aop.Profiled)ikvm.@internal.ClassLiteral<be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl>.Value.getDeclaredMethod("getPrescription", new java.lang.Class[] {
				ikvm.@internal.ClassLiteral<java.lang.String>.Value}, getCallerID()).getAnnotation(ikvm.@internal.ClassLiteral<org.perf4j.aop.Profiled>.Value))));
		}
		
		// Timed entry for the liveness check. Its annotation is found with an empty parameter
		// array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
				"be.business.connector.core.exceptions.IntegrationModuleException"})]
		[LineNumberTable(246)]
		[Profiled(new object[] {
				(byte)64, 
				"Lorg/perf4j/aop/Profiled;", 
				"logFailuresSeparately", 
				true, 
				"tag", 
				"PrescriberIntegrationModule#ping"})]
		public virtual void ping()
		{
			// The join point carries no arguments because ping takes none.
			org.aspectj.lang.JoinPoint jp = Factory.makeJP(ajc_tjp_3, this, this);
			((org.perf4j.aop.AbstractTimingAspect)org.perf4j.log4j.aop.TimingAspect.aspectOf()).doPerfLogging(new PrescriberIntegrationModuleImpl.AjcClosure7(new object[] {
					this, 
					jp}).linkClosureAndJoinPoint(69648), (org.perf4j.aop.Profiled)(Annotation)(ajc_anno_3 ?? (ajc_anno_3 = (org.perf4j.aop.Profiled)ikvm.@internal.ClassLiteral<be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl>.Value.getDeclaredMethod("ping", new java.lang.Class[0], getCallerID()).getAnnotation(ikvm.@internal.ClassLiteral<org.perf4j.aop.Profiled>.Value))));
		}
		
		// Timed entry that revokes a prescription, giving a reason.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
				"be.business.connector.core.exceptions.IntegrationModuleException"})]
		[LineNumberTable(271)]
		[Profiled(new object[] {
				(byte)64, 
				"Lorg/perf4j/aop/Profiled;", 
				"logFailuresSeparately", 
				true, 
				"tag", 
				"0.PrescriberIntegrationModule#revokePrescription"})]
		public virtual void revokePrescription(string rid, string reason)
		{
			string text = rid;
			string text2 = reason;
			// The rid and the reason go into the join point in declaration order.
			org.aspectj.lang.JoinPoint jp = Factory.makeJP(ajc_tjp_4, this, this, text, text2);
			((org.perf4j.aop.AbstractTimingAspect)org.perf4j.log4j.aop.TimingAspect.aspectOf()).doPerfLogging(new PrescriberIntegrationModuleImpl.AjcClosure9(new object[] {
					this, 
					text, 
					text2, 
					jp}).linkClosureAndJoinPoint(69648), (org.perf4j.aop.Profiled)(Annotation)(ajc_anno_4 ?? (ajc_anno_4 = (org.perf4j.aop.Profiled)ikvm.@internal.ClassLiteral<be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl>.Value.getDeclaredMethod("revokePrescription", new java.lang.Class[] {
				ikvm.@internal.ClassLiteral<java.lang.String>.Value, 
				ikvm.@internal.ClassLiteral<java.lang.String>.Value}, getCallerID()).getAnnotation(ikvm.@internal.ClassLiteral<org.perf4j.aop.Profiled>.Value))));
		}
		
		// Lists open prescriptions without a patient filter. It has its own join point and
		// annotation cache but the same tag as the one-argument overload, so both are timed under
		// one name.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
				"be.business.connector.core.exceptions.IntegrationModuleException"})]
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		[LineNumberTable(376)]
		[Profiled(new object[] {
				(byte)64, 
				"Lorg/perf4j/aop/Profiled;", 
				"logFailuresSeparately", 
				true, 
				"tag", 
				"0.PrescriberIntegrationModule#listOpenPrescription"})]
		public virtual java.util.List listOpenPrescription()
		{
			org.aspectj.lang.JoinPoint jp = Factory.makeJP(ajc_tjp_6, this, this);
			// The lookup uses an empty parameter array, which selects this overload and not the
			// String one.
			return (java.util.List)((org.perf4j.aop.AbstractTimingAspect)org.perf4j.log4j.aop.TimingAspect.aspectOf()).doPerfLogging(new PrescriberIntegrationModuleImpl.AjcClosure13(new object[] {
					this, 
					jp}).linkClosureAndJoinPoint(69648), (org.perf4j.aop.Profiled)(Annotation)(ajc_anno_6 ?? (ajc_anno_6 = (org.perf4j.aop.Profiled)ikvm.@internal.ClassLiteral<be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl>.Value.getDeclaredMethod("listOpenPrescription", new java.lang.Class[0], getCallerID()).getAnnotation(ikvm.@internal.ClassLiteral<org.perf4j.aop.Profiled>.Value))));
		}
		
		// Timed entry that sends a notification for a patient to an executor. Like
		// prepareCreatePrescription and ping, its tag has no 0. prefix.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
				"be.business.connector.core.exceptions.IntegrationModuleException"})]
		[LineNumberTable(394)]
		[Profiled(new object[] {
				(byte)64, 
				"Lorg/perf4j/aop/Profiled;", 
				"logFailuresSeparately", 
				true, 
				"tag", 
				"PrescriberIntegrationModule#sendNotification"})]
		public virtual void sendNotification(byte[] notificationText, string patientId, string executorId)
		{
			byte[] array = notificationText;
			string text = patientId;
			string text2 = executorId;
			// The three arguments go in as an object array in declaration order: content, patient,
			// executor.
			org.aspectj.lang.JoinPoint jp = Factory.makeJP(ajc_tjp_7, this, this, new object[] {
					array, 
					text, 
					text2});
			((org.perf4j.aop.AbstractTimingAspect)org.perf4j.log4j.aop.TimingAspect.aspectOf()).doPerfLogging(new PrescriberIntegrationModuleImpl.AjcClosure15(new object[] {
					this, 
					array, 
					text, 
					text2, 
					jp}).linkClosureAndJoinPoint(69648), (org.perf4j.aop.Profiled)(Annotation)(ajc_anno_7 ?? (ajc_anno_7 = (org.perf4j.aop.Profiled)ikvm.@internal.ClassLiteral<be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl>.Value.getDeclaredMethod("sendNotification", new java.lang.Class[] {
				ikvm.@internal.ClassLiteral<byte[]>.Value, 
				ikvm.@internal.ClassLiteral<java.lang.String>.Value, 
				ikvm.@internal.ClassLiteral<java.lang.String>.Value}, getCallerID()).getAnnotation(ikvm.@internal.ClassLiteral<org.perf4j.aop.Profiled>.Value))));
		}
		
		// Timed entry that sets whether feedback is allowed for a rid.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
				"be.business.connector.core.exceptions.IntegrationModuleException"})]
		[LineNumberTable(457)]
		[Profiled(new object[] {
				(byte)64, 
				"Lorg/perf4j/aop/Profiled;", 
				"logFailuresSeparately", 
				true, 
				"tag", 
				"0.PrescriberIntegrationModule#updateFeedbackFlag"})]
		public virtual void updateFeedbackFlag(string rid, bool feedbackAllowed)
		{
			int num = (feedbackAllowed ? 1 : 0);
			string text = rid;
			int num2 = num;
			// The rid comes first, then the flag boxed as java.lang.Boolean, matching the
			// rid:feedbackAllowed order in ajc_tjp_8.
			org.aspectj.lang.JoinPoint jp = Factory.makeJP(ajc_tjp_8, this, this, text, Conversions.booleanObject(num2 != 0));
			((org.perf4j.aop.AbstractTimingAspect)org.perf4j.log4j.aop.TimingAspect.aspectOf()).doPerfLogging(new PrescriberIntegrationModuleImpl.AjcClosure17(new object[] {
					this, 
					text, 
					Conversions.booleanObject(num2 != 0), 
					jp}).linkClosureAndJoinPoint(69648), (org.perf4j.aop.Profiled)(Annotation)(ajc_anno_8 ?? (ajc_anno_8 = (org.perf4j.aop.Profiled)ikvm.@internal.ClassLiteral<be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl>.Value.getDeclaredMethod("updateFeedbackFlag", new java.lang.Class[] {
				ikvm.@internal.ClassLiteral<java.lang.String>.Value, 
				java.lang.Boolean.TYPE}, getCallerID()).getAnnotation(ikvm.@internal.ClassLiteral<org.perf4j.aop.Profiled>.Value))));
		}
		
		// Timed entry listing feedback for the current prescriber. readFlag is passed on unchanged
		// into the request parameter.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
				"be.business.connector.core.exceptions.IntegrationModuleException"})]
		[Signature("(Z)Ljava/util/List<Lbe/recipe/services/prescriber/ListFeedbackItem;>;")]
		[LineNumberTable(497)]
		[Profiled(new object[] {
				(byte)64, 
				"Lorg/perf4j/aop/Profiled;", 
				"logFailuresSeparately", 
				true, 
				"tag", 
				"0.PrescriberIntegrationModule#listFeedback"})]
		public virtual java.util.List listFeedback(bool readFlag)
		{
			int num = (readFlag ? 1 : 0);
			int num2 = num;
			// The only argument is the boxed read flag.
			org.aspectj.lang.JoinPoint jp = Factory.makeJP(ajc_tjp_9, this, this, Conversions.booleanObject(num2 != 0));
			// Boolean.TYPE in the lookup matches the primitive bool parameter of listFeedback.
			return (java.util.List)((org.perf4j.aop.AbstractTimingAspect)org.perf4j.log4j.aop.TimingAspect.aspectOf()).doPerfLogging(new PrescriberIntegrationModuleImpl.AjcClosure19(new object[] {
					this, 
					Conversions.booleanObject(num2 != 0), 
					jp}).linkClosureAndJoinPoint(69648), (org.perf4j.aop.Profiled)(Annotation)(ajc_anno_9 ?? (ajc_anno_9 = (org.perf4j.aop.Profiled)ikvm.@internal.ClassLiteral<be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl>.Value.getDeclaredMethod("listFeedback", new java.lang.Class[] {
				java.lang.Boolean.TYPE}, getCallerID()).getAnnotation(ikvm.@internal.ClassLiteral<org.perf4j.aop.Profiled>.Value))));
		}
		
		// Obtains a new key for this prescription type, requestor and patient, bound to the first
		// system ETK, and puts it into keyCache. Unlike the other bodies it has no try block, so
		// any exception from the session check, the ETK lookup or the key request reaches the
		// caller directly rather than going through errorHandler.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		[LineNumberTable(new byte[] {
				23, 138, 127, 17, 112, 59, 139})]
		internal static void prepareCreatePrescription_aroundBody0(be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl recipeClient, string patientId, string prescriptionType, org.aspectj.lang.JoinPoint thisJoinPoint)
		{
			// The session check comes first, so no key is requested without a valid session.
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			// The cache key is (patientId#prescriptionType). For patient 12345 and type P0 the key
			// is (12345#P0). A null patientId becomes the text null, because Java's
			// StringBuilder.append writes a null string as null, giving (null#P0).
			string text = new java.lang.StringBuilder().append("(").append(patientId).append("#")
				.append(prescriptionType)
				.append(")")
				.toString();
			// The arguments are the prescription type, the requestor id, null, the patient id and
			// the encoded first system ETK, in that order. getSystemETK must return at least one
			// token, or get(0) fails before anything is cached.
			recipeClient.keyCache.put(text, recipeClient.getNewKeyFromKgss(prescriptionType, be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation(), null, patientId, ((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)(recipeClient.getEtkHelper().getSystemETK().get(0))).getEncoded()));
		}
		
		// Validates and compresses the prescription, seals it with a new key, then sends the
		// sealed parameter under the first Recipe ETK with plain administrative identifiers. It
		// unseals the reply with the symmetric key, records which patient the new rid belongs to,
		// and returns the rid.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		[LineNumberTable(new byte[] {
				159, 117, 66, 106, 166, 206, 42, 198, 172, 135, 
				107, 138, 167, 103, 104, 105, 104, 110, 114, 104, 
				169, 103, 98, 63, 1, 197, 103, 105, 115, 105, 
				120, 185, 110, 168, 109, 38, 204, 142, 127, 3, 
				98, 135})]
		internal static string createPrescription_aroundBody2(be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl recipeClient, bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType, org.aspectj.lang.JoinPoint thisJoinPoint)
		{
			// The flag is held as 0 or 1 until it is written into the parameter as a bool.
			int num = (feedbackRequested ? 1 : 0);
			// The session check and the patient-id check sit before the try, so their failures
			// reach the caller directly without passing through errorHandler.
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(patientId);
			try
			{
				// The prescription must pass Kmehr validation for its type before it is compressed
				// or sealed.
				recipeClient.getKmehrHelper().assertValidKmehrPrescription(prescription, prescriptionType);
				// The marshaller is built with the reply's result type and the request's parameter
				// type. Bodies that read no data from the reply pass Object as the first type.
				be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.CreatePrescriptionResult>.Value, ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.CreatePrescriptionParam>.Value);
				// Several Recipe ETKs may be returned, but only the first, get(0), seals the
				// request.
				java.util.List recipe_ETK = recipeClient.getEtkHelper().getRecipe_ETK();
				// The prescription is compressed before it is sealed. getPrescription undoes this
				// in the reverse order: it unseals first, then decompresses.
				byte[] array = be.business.connector.core.utils.IOUtils.compress(prescription);
				// The key for this patient and type. Its id appears twice: inside the sealed
				// parameter, and Base64-decoded in the plain administrative information.
				be.draratro.technicalconnector.service.kgss.domain.KeyResult newKey = recipeClient.getNewKey(patientId, prescriptionType);
				// The compressed prescription is sealed with that key, and the sealed bytes
				// replace the compressed bytes in array.
				array = recipeClient.sealPrescriptionForUnknown(newKey, array);
				string requestorIdInformation = be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation();
				be.recipe.services.prescriber.CreatePrescriptionParam createPrescriptionParam = new be.recipe.services.prescriber.CreatePrescriptionParam();
				createPrescriptionParam.setPrescription(array);
				createPrescriptionParam.setPrescriptionType(prescriptionType);
				createPrescriptionParam.setFeedbackRequested(num != 0);
				createPrescriptionParam.setKeyId(newKey.getKeyId());
				// The module's symmetric key travels inside the sealed parameter, and the reply is
				// unsealed with the same key further down.
				createPrescriptionParam.setSymmKey(recipeClient.getSymmKey().getEncoded());
				((be.recipe.services.core.PartyIdentification)createPrescriptionParam).setPatientId(patientId);
				((be.recipe.services.core.PartyIdentification)createPrescriptionParam).setPrescriberId(requestorIdInformation);
				be.belvilio.draratro.recipe.protocol.v1.CreatePrescriptionRequest createPrescriptionRequest = new be.belvilio.draratro.recipe.protocol.v1.CreatePrescriptionRequest();
				// The parameter's XML is sealed with the first Recipe ETK and wrapped. The
				// administrative information set below stays outside the sealed part.
				createPrescriptionRequest.setSecuredCreatePrescriptionRequest(recipeClient.createSecuredContentType(recipeClient.sealRequest((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)(recipe_ETK.get(0)), marshallerHelper.toXMLByteArray(createPrescriptionParam))));
				be.belvilio.draratro.recipe.core.v1.CreatePrescriptionAdministrativeInformationType createPrescriptionAdministrativeInformationType = new be.belvilio.draratro.recipe.core.v1.CreatePrescriptionAdministrativeInformationType();
				createPrescriptionRequest.setAdministrativeInformation(createPrescriptionAdministrativeInformationType);
				// getKeyId returns Base64 text, and the key identifier field takes the decoded
				// bytes.
				createPrescriptionAdministrativeInformationType.setKeyIdentifier(org.bouncycastle.util.encoders.Base64.decode(newKey.getKeyId()));
				createPrescriptionAdministrativeInformationType.setPrescriptionType(prescriptionType);
				((be.belvilio.draratro.recipe.core.v1.PrescriberServiceAdministrativeInformationType)createPrescriptionAdministrativeInformationType).setPatientIdentifier(recipeClient.createIdentifierType(patientId, ((java.lang.Enum)be.business.connector.core.domain.IdentifierTypes.SSIN).name()));
				// The patient is sent as an SSIN identifier and the prescriber as an NIHII11
				// identifier; the enum constant names serve as the identifier type strings.
				createPrescriptionAdministrativeInformationType.setPrescriberIdentifier(recipeClient.createIdentifierType(requestorIdInformation, ((java.lang.Enum)be.business.connector.core.domain.IdentifierTypes.NIHII11).name()));
				// Unlike the other service calls in this class, this one has no separate
				// ClientTransportException handler, so a transport failure goes straight to the
				// outer catch.
				be.belvilio.draratro.recipe.protocol.v1.CreatePrescriptionResponse createPrescriptionResponse = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceImpl.getInstance().createPrescription(createPrescriptionRequest);
				// The status is checked before the secured reply content is unsealed.
				recipeClient.checkStatus((be.belvilio.draratro.commons.protocol.v1.ResponseType)createPrescriptionResponse);
				be.recipe.services.prescriber.CreatePrescriptionResult createPrescriptionResult = (be.recipe.services.prescriber.CreatePrescriptionResult)(object)marshallerHelper.unsealWithSymmKey(createPrescriptionResponse.getSecuredCreatePrescriptionResponse().getSecuredContent(), recipeClient.getSymmKey());
				// Stores the patient id against the new rid. The get, revoke and
				// updateFeedbackFlag bodies later call getPatientId(rid) to fill their patient
				// identifier.
				recipeClient.setPatientId(createPrescriptionResult.getRid(), patientId);
				return createPrescriptionResult.getRid();
			}
			catch (Exception ex)
			{
				// Any exception from the try block is mapped to its Java form and passed to
				// errorHandler.
				Exception exception = ByteCodeHelper.MapException<Exception>(ex, ByteCodeHelper.MapFlags.None);
				be.business.connector.core.utils.Exceptionutils.errorHandler(exception);
				// This line is reached only if errorHandler returns, and then the caller receives
				// null instead of a rid.
				return null;
			}
		}
		
		// Fetches a prescription by rid, unseals the reply with the symmetric key, then decrypts
		// the prescription itself with a key fetched by the id the reply names. It decompresses
		// the prescription, refreshes the rid-to-patient pairing, and returns the result with
		// plain prescription bytes.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		[LineNumberTable(new byte[] {
				160, 74, 234, 69, 42, 198, 172, 102, 103, 113, 
				171, 102, 97, 63, 0, 165, 167, 126, 168, 162, 
				125, 127, 2, 191, 9, 168, 97, 60, 162, 127, 
				11, 118, 169, 148, 125, 98, 135})]
		internal static be.recipe.services.prescriber.GetPrescriptionForPrescriberResult getPrescription_aroundBody4(be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl recipeClient, string rid, org.aspectj.lang.JoinPoint thisJoinPoint)
		{
			// The session check is outside the try, so its failure reaches the caller directly.
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			try
			{
				be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.GetPrescriptionForPrescriberResult>.Value, ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.GetPrescriptionForPrescriberParam>.Value);
				java.util.List recipe_ETK = recipeClient.getEtkHelper().getRecipe_ETK();
				be.recipe.services.prescriber.GetPrescriptionForPrescriberParam getPrescriptionForPrescriberParam = new be.recipe.services.prescriber.GetPrescriptionForPrescriberParam();
				getPrescriptionForPrescriberParam.setRid(rid);
				// The symmetric key is sent so the server's reply can be unsealed locally with the
				// same key.
				getPrescriptionForPrescriberParam.setSymmKey(recipeClient.getSymmKey().getEncoded());
				((be.recipe.services.core.PartyIdentification)getPrescriptionForPrescriberParam).setPrescriberId(be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation());
				be.belvilio.draratro.recipe.protocol.v1.GetPrescriptionForPrescriberRequest getPrescriptionForPrescriberRequest = new be.belvilio.draratro.recipe.protocol.v1.GetPrescriptionForPrescriberRequest();
				// The parameter is sealed with the first Recipe ETK and wrapped before it is
				// attached to the request.
				getPrescriptionForPrescriberRequest.setSecuredGetPrescriptionForPrescriberRequest(recipeClient.createSecuredContentType(recipeClient.sealRequest((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)(recipe_ETK.get(0)), marshallerHelper.toXMLByteArray(getPrescriptionForPrescriberParam))));
				be.belvilio.draratro.recipe.core.v1.PrescriberServiceAdministrativeInformationType prescriberServiceAdministrativeInformationType = new be.belvilio.draratro.recipe.core.v1.PrescriberServiceAdministrativeInformationType();
				// The patient identifier is not supplied by the caller. It is looked up from the
				// rid through the pairing stored by createPrescription or an earlier
				// getPrescription.
				prescriberServiceAdministrativeInformationType.setPatientIdentifier(recipeClient.createIdentifierType(recipeClient.getPatientId(rid), ((java.lang.Enum)be.business.connector.core.domain.IdentifierTypes.SSIN).name()));
				getPrescriptionForPrescriberRequest.setAdministrativeInformation(prescriberServiceAdministrativeInformationType);
				be.belvilio.draratro.recipe.protocol.v1.GetPrescriptionForPrescriberResponse getPrescriptionForPrescriberResponse;
				try
				{
					// A ClientTransportException from this call becomes an
					// IntegrationModuleException with the localized error.connection.prescriber
					// label. Because that happens inside the outer try, the new exception is then
					// passed to errorHandler as well.
					getPrescriptionForPrescriberResponse = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceImpl.getInstance().getPrescriptionForPrescriber(getPrescriptionForPrescriberRequest);
				}
				catch (com.sun.xml.ws.client.ClientTransportException e)
				{
					string label = be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber");
					throw new be.business.connector.core.exceptions.IntegrationModuleException(label, e);
				}
				// The status is checked before the secured content of the reply is read.
				recipeClient.checkStatus((be.belvilio.draratro.commons.protocol.v1.ResponseType)getPrescriptionForPrescriberResponse);
				be.recipe.services.prescriber.GetPrescriptionForPrescriberResult getPrescriptionForPrescriberResult = (be.recipe.services.prescriber.GetPrescriptionForPrescriberResult)(object)marshallerHelper.unsealWithSymmKey(getPrescriptionForPrescriberResponse.getSecuredGetPrescriptionForPrescriberResponse().getSecuredContent(), recipeClient.getSymmKey());
				// The prescription inside the result is sealed with a separate key. That key is
				// fetched by the result's encryption key id, together with the encoded first
				// system ETK.
				be.draratro.technicalconnector.service.kgss.domain.KeyResult keyFromKgss = recipeClient.getKeyFromKgss(getPrescriptionForPrescriberResult.getEncryptionKeyId(), ((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)(recipeClient.getEtkHelper().getSystemETK().get(0))).getEncoded());
				byte[] unsealPrescriptionForUnknown = recipeClient.unsealPrescriptionForUnknown(keyFromKgss, getPrescriptionForPrescriberResult.getPrescription());
				// Decompression reverses the compression done in createPrescription, so the result
				// holds the original Kmehr bytes.
				byte[] array = be.business.connector.core.utils.IOUtils.decompress(unsealPrescriptionForUnknown);
				// The sealed prescription in the result is replaced by the plain bytes before the
				// result is returned.
				getPrescriptionForPrescriberResult.setPrescription(array);
				// The pairing is refreshed from the rid and patient id in the reply, so later
				// calls by this rid can find the patient.
				recipeClient.setPatientId(getPrescriptionForPrescriberResult.getRid(), getPrescriptionForPrescriberResult.getPatientId());
				return getPrescriptionForPrescriberResult;
			}
			catch (Exception ex)
			{
				Exception exception = ByteCodeHelper.MapException<Exception>(ex, ByteCodeHelper.MapFlags.None);
				be.business.connector.core.utils.Exceptionutils.errorHandler(exception);
				// Reached only if errorHandler returns; the caller then gets null instead of a
				// result.
				return null;
			}
		}
		
		// Sends an unsealed AliveCheckRequest, logs the reply's result and checks its status.
		// There is no session check and no outer try, so transport failures and status failures
		// both reach the caller directly rather than going through errorHandler.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		[LineNumberTable(new byte[] {
				160, 134, 130, 127, 3, 99, 150, 127, 5, 135})]
		internal static void ping_aroundBody6(be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl recipeClient, org.aspectj.lang.JoinPoint thisJoinPoint)
		{
			// The log line comes before checkStatus, so the alive-check result is logged even when
			// the status then fails.
			be.belvilio.draratro.recipe.protocol.v1.AliveCheckResponse aliveCheckResponse;
			try
			{
				aliveCheckResponse = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceImpl.getInstance().aliveCheck(new be.belvilio.draratro.recipe.protocol.v1.AliveCheckRequest());
			}
			catch (com.sun.xml.ws.client.ClientTransportException e)
			{
				// Transport failures become an IntegrationModuleException with the localized
				// error.connection.prescriber label, thrown straight to the caller.
				string label = be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber");
				throw new be.business.connector.core.exceptions.IntegrationModuleException(label, e);
			}
			((org.apache.log4j.Category)LOG).info("Ping response : " + aliveCheckResponse.getAliveCheckResult());
			((be.business.connector.recipe.prescriber.AbstractPrescriberIntegrationModule)recipeClient).checkStatus((be.belvilio.draratro.commons.protocol.v1.ResponseType)aliveCheckResponse);
		}
		
		// Revokes a rid with a reason. Nothing is read from the reply except its status, which is
		// why the marshaller's result type is Object.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		[LineNumberTable(new byte[] {
				160, 159, 202, 101, 37, 198, 172, 102, 103, 103, 
				171, 102, 97, 63, 0, 197, 103, 158, 200, 127, 
				2, 126, 191, 6, 98, 167})]
		internal static void revokePrescription_aroundBody8(be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl recipeClient, string rid, string reason, org.aspectj.lang.JoinPoint thisJoinPoint)
		{
			// The session check is outside the try, so its failure bypasses errorHandler.
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			try
			{
				be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(ikvm.@internal.ClassLiteral<java.lang.Object>.Value, ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.RevokePrescriptionParam>.Value);
				java.util.List recipe_ETK = recipeClient.getEtkHelper().getRecipe_ETK();
				be.recipe.services.prescriber.RevokePrescriptionParam revokePrescriptionParam = new be.recipe.services.prescriber.RevokePrescriptionParam();
				revokePrescriptionParam.setRid(rid);
				revokePrescriptionParam.setReason(reason);
				((be.recipe.services.core.PartyIdentification)revokePrescriptionParam).setPrescriberId(be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation());
				be.belvilio.draratro.recipe.protocol.v1.RevokePrescriptionRequest revokePrescriptionRequest = new be.belvilio.draratro.recipe.protocol.v1.RevokePrescriptionRequest();
				// The revoke parameter, including the prescriber id, is sealed with the first
				// Recipe ETK and then wrapped.
				revokePrescriptionRequest.setSecuredRevokePrescriptionRequest(recipeClient.createSecuredContentType(recipeClient.sealRequest((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)(recipe_ETK.get(0)), marshallerHelper.toXMLByteArray(revokePrescriptionParam))));
				be.belvilio.draratro.recipe.core.v1.PrescriberServiceAdministrativeInformationType prescriberServiceAdministrativeInformationType = new be.belvilio.draratro.recipe.core.v1.PrescriberServiceAdministrativeInformationType();
				// The patient identifier comes from the rid pairing, so the rid should have been
				// created or fetched through this module first.
				prescriberServiceAdministrativeInformationType.setPatientIdentifier(recipeClient.createIdentifierType(recipeClient.getPatientId(rid), ((java.lang.Enum)be.business.connector.core.domain.IdentifierTypes.SSIN).name()));
				revokePrescriptionRequest.setAdministrativeInformation(prescriberServiceAdministrativeInformationType);
				try
				{
					// Both the transport call and checkStatus sit inside this try, but only a
					// ClientTransportException is wrapped here. A status failure goes straight to
					// the outer catch.
					recipeClient.checkStatus((be.belvilio.draratro.commons.protocol.v1.ResponseType)be.business.connector.recipe.prescriber.services.RecipePrescriberServiceImpl.getInstance().revokePrescription(revokePrescriptionRequest));
				}
				catch (com.sun.xml.ws.client.ClientTransportException e)
				{
					string label = be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber");
					throw new be.business.connector.core.exceptions.IntegrationModuleException(label, e);
				}
			}
			catch (Exception ex)
			{
				// Every failure inside the try ends at errorHandler. The method returns nothing,
				// so if errorHandler returns, the caller sees no sign of failure.
				Exception exception = ByteCodeHelper.MapException<Exception>(ex, ByteCodeHelper.MapFlags.None);
				be.business.connector.core.utils.Exceptionutils.errorHandler(exception);
			}
		}
		
		// Lists open prescription ids for the prescriber, optionally filtered by patient. The
		// reply is unsealed with the symmetric key, and a successful call returns a list rather
		// than null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		[LineNumberTable(new byte[] {
				160, 210, 202, 42, 198, 172, 102, 113, 107, 167, 
				102, 97, 63, 0, 197, 130, 125, 127, 2, 191, 
				9, 168, 97, 60, 162, 159, 38, 98, 167})]
		internal static java.util.List listOpenPrescription_aroundBody10(be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl recipeClient, string patientId, org.aspectj.lang.JoinPoint thisJoinPoint)
		{
			// The session check is outside the try, so its failure reaches the caller directly.
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			try
			{
				be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.GetListOpenPrescriptionResult>.Value, ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.GetListOpenPrescriptionParam>.Value);
				java.util.List recipe_ETK = recipeClient.getEtkHelper().getRecipe_ETK();
				be.recipe.services.prescriber.GetListOpenPrescriptionParam getListOpenPrescriptionParam = new be.recipe.services.prescriber.GetListOpenPrescriptionParam();
				// The symmetric key travels in the sealed parameter so the reply can be unsealed
				// locally.
				getListOpenPrescriptionParam.setSymmKey(recipeClient.getSymmKey().getEncoded());
				((be.recipe.services.core.PartyIdentification)getListOpenPrescriptionParam).setPrescriberId(be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation());
				((be.recipe.services.core.PartyIdentification)getListOpenPrescriptionParam).setPatientId(patientId);
				// No administrative information is attached to this request. patientId travels
				// only inside the sealed parameter, where it is null when the parameterless
				// overload is used.
				be.belvilio.draratro.recipe.protocol.v1.ListOpenPrescriptionsRequest listOpenPrescriptionsRequest = new be.belvilio.draratro.recipe.protocol.v1.ListOpenPrescriptionsRequest();
				listOpenPrescriptionsRequest.setSecuredListOpenPrescriptionsRequest(recipeClient.createSecuredContentType(recipeClient.sealRequest((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)(recipe_ETK.get(0)), marshallerHelper.toXMLByteArray(getListOpenPrescriptionParam))));
				be.belvilio.draratro.recipe.protocol.v1.ListOpenPrescriptionsResponse listOpenPrescriptionsResponse;
				try
				{
					// A transport failure is wrapped with the error.connection.prescriber label,
					// then handled by the outer catch.
					listOpenPrescriptionsResponse = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceImpl.getInstance().listOpenPrescriptions(listOpenPrescriptionsRequest);
				}
				catch (com.sun.xml.ws.client.ClientTransportException e)
				{
					string label = be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber");
					throw new be.business.connector.core.exceptions.IntegrationModuleException(label, e);
				}
				recipeClient.checkStatus((be.belvilio.draratro.commons.protocol.v1.ResponseType)listOpenPrescriptionsResponse);
				// The reply's secured content is unsealed with the same symmetric key that was
				// sent in the request.
				be.recipe.services.prescriber.GetListOpenPrescriptionResult getListOpenPrescriptionResult = (be.recipe.services.prescriber.GetListOpenPrescriptionResult)(object)marshallerHelper.unsealWithSymmKey(listOpenPrescriptionsResponse.getSecuredListOpenPrescriptionsResponse().getSecuredContent(), recipeClient.getSymmKey());
				// A reply without a prescription list becomes a new empty ArrayList, so null is
				// returned only from the error path.
				java.util.List prescriptions = ((getListOpenPrescriptionResult.getPrescriptions() != null) ? getListOpenPrescriptionResult.getPrescriptions() : new java.util.ArrayList());
				return prescriptions;
			}
			catch (Exception ex)
			{
				Exception exception = ByteCodeHelper.MapException<Exception>(ex, ByteCodeHelper.MapFlags.None);
				be.business.connector.core.utils.Exceptionutils.errorHandler(exception);
				// Reached only if errorHandler returns, in which case the caller gets null.
				return null;
			}
		}
		
		// Has no logic of its own beyond choosing the null patient filter.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		[LineNumberTable(377)]
		internal static java.util.List listOpenPrescription_aroundBody12(be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl recipeClient, org.aspectj.lang.JoinPoint thisJoinPoint)
		{
			// Calls the public virtual one-argument overload rather than its body, so that call is
			// timed again as its own join point under the same tag, and an override in a subclass
			// would be used.
			return recipeClient.listOpenPrescription(null);
		}
		
		// Validates the notification and patient, compresses the notification once, then sends one
		// request for each ETK of the pharmacy executor. Each copy is sealed for that token, and
		// the request wrapper is sealed with the first Recipe ETK. The patient is sent as SSIN and
		// the executor as NIHII_PHARMACY.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		[LineNumberTable(new byte[] {
				161, 25, 106, 134, 108, 166, 176, 172, 146, 135, 
				125, 142, 171, 103, 105, 104, 108, 168, 103, 98, 
				63, 1, 133, 103, 120, 120, 201, 127, 3, 127, 
				2, 255, 6, 39, 255, 32, 92, 100, 135})]
		internal static void sendNotification_aroundBody14(be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl recipeClient, byte[] notificationText, string patientId, string executorId, org.aspectj.lang.JoinPoint thisJoinPoint)
		{
			// The session check and the first patient-id check are outside the try, so their
			// failures reach the caller directly.
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(patientId);
			try
			{
				// The notification must pass Kmehr notification validation before any ETK is
				// fetched or anything is sent.
				recipeClient.getKmehrHelper().assertValidNotification(notificationText);
				// Inside the try, a failure of this check goes to errorHandler instead of to the
				// caller.
				be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(patientId);
				// Object is the result type because no reply content is unmarshalled.
				be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(ikvm.@internal.ClassLiteral<java.lang.Object>.Value, ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.SendNotificationParam>.Value);
				java.util.List recipe_ETK = recipeClient.getEtkHelper().getRecipe_ETK();
				// The executor's ETKs are looked up with the NIHII_PHARMACY identifier type. The
				// loop below runs once per token; with an empty list nothing is sent and the
				// method ends normally.
				java.util.List etks = recipeClient.getEtkHelper().getEtks(be.business.connector.core.domain.KgssIdentifierType.NIHII_PHARMACY, executorId);
				// The notification is compressed once, and the same compressed bytes are sealed
				// separately for each token.
				byte[] array = be.business.connector.core.utils.IOUtils.compress(notificationText);
				for (int num = 0; num < etks.size(); num++)
				{
					be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken encryptionToken = (be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)(etks.get(num));
					// This copy of the notification is readable only with this token's key, so
					// each token gets its own request.
					byte[] array2 = recipeClient.sealNotification(encryptionToken, array);
					be.recipe.services.prescriber.SendNotificationParam sendNotificationParam = new be.recipe.services.prescriber.SendNotificationParam();
					sendNotificationParam.setContent(array2);
					((be.recipe.services.core.PartyIdentification)sendNotificationParam).setExecutorId(executorId);
					((be.recipe.services.core.PartyIdentification)sendNotificationParam).setPrescriberId(be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation());
					((be.recipe.services.core.PartyIdentification)sendNotificationParam).setPatientId(patientId);
					be.belvilio.draratro.recipe.protocol.v1.SendNotificationRequest sendNotificationRequest = new be.belvilio.draratro.recipe.protocol.v1.SendNotificationRequest();
					// The parameter's XML is sealed with the first Recipe ETK, the same token
					// every iteration, then wrapped.
					sendNotificationRequest.setSecuredSendNotificationRequest(recipeClient.createSecuredContentType(recipeClient.sealRequest((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)(recipe_ETK.get(0)), marshallerHelper.toXMLByteArray(sendNotificationParam))));
					be.belvilio.draratro.recipe.core.v1.SendNotificationAdministrativeInformationType sendNotificationAdministrativeInformationType = new be.belvilio.draratro.recipe.core.v1.SendNotificationAdministrativeInformationType();
					// The executor goes into the plain administrative information as
					// NIHII_PHARMACY and the patient as SSIN.
					sendNotificationAdministrativeInformationType.setExecutorIdentifier(recipeClient.createIdentifierType(executorId, ((java.lang.Enum)be.business.connector.core.domain.KgssIdentifierType.NIHII_PHARMACY).name()));
					((be.belvilio.draratro.recipe.core.v1.PrescriberServiceAdministrativeInformationType)sendNotificationAdministrativeInformationType).setPatientIdentifier(recipeClient.createIdentifierType(patientId, ((java.lang.Enum)be.business.connector.core.domain.IdentifierTypes.SSIN).name()));
					sendNotificationRequest.setAdministrativeInformation(sendNotificationAdministrativeInformationType);
					try
					{
						// A failure leaves the loop, so tokens after the failing one receive
						// nothing. With three tokens and the second send failing, only the first
						// notification is sent.
						recipeClient.checkStatus((be.belvilio.draratro.commons.protocol.v1.ResponseType)be.business.connector.recipe.prescriber.services.RecipePrescriberServiceImpl.getInstance().sendNotification(sendNotificationRequest));
					}
					catch (com.sun.xml.ws.client.ClientTransportException e)
					{
						string label = be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber");
						throw new be.business.connector.core.exceptions.IntegrationModuleException(label, e);
					}
				}
			}
			catch (Exception ex)
			{
				Exception exception = ByteCodeHelper.MapException<Exception>(ex, ByteCodeHelper.MapFlags.None);
				// Every failure inside the try ends at errorHandler, and the method returns
				// nothing either way.
				be.business.connector.core.utils.Exceptionutils.errorHandler(exception);
			}
		}
		
		// Sends the feedback-allowed flag for a rid inside a sealed parameter and checks the reply
		// status; no reply content is unsealed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		[LineNumberTable(new byte[] {
				159, 28, 162, 202, 176, 172, 102, 103, 103, 139, 
				103, 98, 63, 0, 133, 167, 126, 201, 127, 3, 
				126, 159, 6, 98, 167})]
		internal static void updateFeedbackFlag_aroundBody16(be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl recipeClient, string rid, bool feedbackAllowed, org.aspectj.lang.JoinPoint thisJoinPoint)
		{
			// The flag is held as 0 or 1 until it is written into the parameter as a bool.
			int num = (feedbackAllowed ? 1 : 0);
			// The session check is outside the try, so its failure reaches the caller directly.
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			try
			{
				be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(ikvm.@internal.ClassLiteral<java.lang.Object>.Value, ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.UpdateFeedbackFlagParam>.Value);
				java.util.List recipe_ETK = recipeClient.getEtkHelper().getRecipe_ETK();
				be.recipe.services.prescriber.UpdateFeedbackFlagParam updateFeedbackFlagParam = new be.recipe.services.prescriber.UpdateFeedbackFlagParam();
				// The flag and the rid go only into the sealed parameter, together with the
				// prescriber id.
				updateFeedbackFlagParam.setAllowFeedback(num != 0);
				updateFeedbackFlagParam.setRid(rid);
				((be.recipe.services.core.PartyIdentification)updateFeedbackFlagParam).setPrescriberId(be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation());
				be.belvilio.draratro.recipe.protocol.v1.UpdateFeedbackFlagRequest updateFeedbackFlagRequest = new be.belvilio.draratro.recipe.protocol.v1.UpdateFeedbackFlagRequest();
				updateFeedbackFlagRequest.setSecuredUpdateFeedbackFlagRequest(recipeClient.createSecuredContentType(recipeClient.sealRequest((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)(recipe_ETK.get(0)), marshallerHelper.toXMLByteArray(updateFeedbackFlagParam))));
				be.belvilio.draratro.recipe.core.v1.PrescriberServiceAdministrativeInformationType prescriberServiceAdministrativeInformationType = new be.belvilio.draratro.recipe.core.v1.PrescriberServiceAdministrativeInformationType();
				// The patient identifier comes from the rid pairing, as in revoke and get.
				prescriberServiceAdministrativeInformationType.setPatientIdentifier(recipeClient.createIdentifierType(recipeClient.getPatientId(rid), ((java.lang.Enum)be.business.connector.core.domain.IdentifierTypes.SSIN).name()));
				updateFeedbackFlagRequest.setAdministrativeInformation(prescriberServiceAdministrativeInformationType);
				try
				{
					// Only a ClientTransportException is wrapped here; a status failure goes
					// straight to the outer catch.
					recipeClient.checkStatus((be.belvilio.draratro.commons.protocol.v1.ResponseType)be.business.connector.recipe.prescriber.services.RecipePrescriberServiceImpl.getInstance().updateFeedbackFlag(updateFeedbackFlagRequest));
				}
				catch (com.sun.xml.ws.client.ClientTransportException e)
				{
					string label = be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber");
					throw new be.business.connector.core.exceptions.IntegrationModuleException(label, e);
				}
			}
			catch (Exception ex)
			{
				Exception exception = ByteCodeHelper.MapException<Exception>(ex, ByteCodeHelper.MapFlags.None);
				// Every failure inside the try ends at errorHandler, and the method returns
				// nothing either way.
				be.business.connector.core.utils.Exceptionutils.errorHandler(exception);
			}
		}
		
		// Lists feedback for the current prescriber, unseals the reply with the symmetric key,
		// then tries to unseal and decompress each item's content. It returns the same list with
		// every entry replaced by a domain ListFeedbackItem. A failure for one item is attached to
		// that item rather than ending the call.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		[LineNumberTable(new byte[] {
				159, 18, 130, 138, 198, 42, 198, 172, 103, 104, 
				114, 168, 103, 191, 8, 162, 126, 127, 2, 159, 
				9, 168, 97, 63, 2, 162, 157, 46, 135, 137, 
				106, 113, 121, 127, 2, 159, 1, 236, 53, 255, 
				6, 77, 159, 5, 98, 135})]
		internal static java.util.List listFeedback_aroundBody18(be.business.connector.recipe.prescriber.PrescriberIntegrationModuleImpl recipeClient, bool readFlag, org.aspectj.lang.JoinPoint thisJoinPoint)
		{
			// The read flag is held as 0 or 1 until it is written into the parameter.
			int num = (readFlag ? 1 : 0);
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			// The requestor id is read before the try, so a failure here reaches the caller
			// without going through errorHandler.
			string requestorIdInformation = be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation();
			try
			{
				be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.ListFeedbacksResult>.Value, ikvm.@internal.ClassLiteral<be.recipe.services.prescriber.ListFeedbacksParam>.Value);
				java.util.List recipe_ETK = recipeClient.getEtkHelper().getRecipe_ETK();
				be.recipe.services.prescriber.ListFeedbacksParam listFeedbacksParam = new be.recipe.services.prescriber.ListFeedbacksParam();
				// The read flag and the symmetric key travel only inside the sealed parameter.
				listFeedbacksParam.setReadFlag(num != 0);
				listFeedbacksParam.setSymmKey(recipeClient.getSymmKey().getEncoded());
				((be.recipe.services.core.PartyIdentification)listFeedbacksParam).setPrescriberId(requestorIdInformation);
				be.belvilio.draratro.recipe.protocol.v1.ListFeedbacksRequest listFeedbacksRequest = new be.belvilio.draratro.recipe.protocol.v1.ListFeedbacksRequest();
				// The parameter is sealed with the first Recipe ETK and wrapped; no administrative
				// information is attached to this request.
				listFeedbacksRequest.setSecuredListFeedbacksRequest(recipeClient.createSecuredContentType(recipeClient.sealRequest((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)(recipe_ETK.get(0)), marshallerHelper.toXMLByteArray(listFeedbacksParam))));
				be.belvilio.draratro.recipe.protocol.v1.ListFeedbacksResponse listFeedbacksResponse;
				try
				{
					// A transport failure is wrapped with the error.connection.prescriber label,
					// then handled by the outer catch.
					listFeedbacksResponse = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceImpl.getInstance().listFeedbacks(listFeedbacksRequest);
				}
				catch (com.sun.xml.ws.client.ClientTransportException e)
				{
					string label = be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber");
					throw new be.business.connector.core.exceptions.IntegrationModuleException(label, e);
				}
				recipeClient.checkStatus((be.belvilio.draratro.commons.protocol.v1.ResponseType)listFeedbacksResponse);
				// The feedback list comes from the reply after it is unsealed with the symmetric
				// key.
				java.util.List feedbacks = ((be.recipe.services.prescriber.ListFeedbacksResult)(object)marshallerHelper.unsealWithSymmKey(listFeedbacksResponse.getSecuredListFeedbacksResponse().getSecuredContent(), recipeClient.getSymmKey())).getFeedbacks();
				// The list is rewritten in place by index: each service item is replaced by a
				// domain item built from it, so the returned list holds only domain
				// ListFeedbackItem objects.
				for (int num2 = 0; num2 < feedbacks.size(); num2++)
				{
					be.business.connector.recipe.prescriber.domain.ListFeedbackItem listFeedbackItem = new be.business.connector.recipe.prescriber.domain.ListFeedbackItem((be.recipe.services.prescriber.ListFeedbackItem)(feedbacks.get(num2)));
					// The content starts as the sealed bytes carried by the item.
					byte[] array = listFeedbackItem.getContent();
					try
					{
						byte[] array2 = recipeClient.unsealFeedback(array);
						// A null from unsealFeedback is kept as null content and not decompressed;
						// otherwise the content becomes the decompressed plain bytes.
						array = ((array2 != null) ? be.business.connector.core.utils.IOUtils.decompress(array2) : array2);
						// The content is replaced only when both unsealing and decompression
						// succeed.
						listFeedbackItem.setContent(array);
					}
					catch (Exception ex2)
					{
						// A failure on one item is attached to that item and the loop goes on.
						// With three items where the second cannot be unsealed, all three come
						// back, and the second carries its exception and the content it was
						// wrapped with.
						Exception linkedException = ByteCodeHelper.MapException<Exception>(ex2, ByteCodeHelper.MapFlags.None);
						listFeedbackItem.setLinkedException(linkedException);
					}
					// The domain item is written back into the same position in the list.
					feedbacks.set(num2, (object)listFeedbackItem);
				}
				return feedbacks;
			}
			catch (Exception ex)
			{
				Exception exception = ByteCodeHelper.MapException<Exception>(ex, ByteCodeHelper.MapFlags.None);
				be.business.connector.core.utils.Exceptionutils.errorHandler(exception);
				// Reached only if errorHandler returns after a failure outside the per-item
				// handling; the caller then gets null.
				return null;
			}
		}
		
		// Creates the CallerIDImpl on first use and returns the stored instance on later calls;
		// every annotation lookup in the public methods passes its result to getDeclaredMethod.
		[SpecialName]
		private static ikvm.@internal.CallerID getCallerID()
		{
			ikvm.@internal.CallerID callerID;
			if ((callerID = PrescriberIntegrationModuleImpl.callerID) == null)
			{
				callerID = (PrescriberIntegrationModuleImpl.callerID = new PrescriberIntegrationModuleImpl.CallerIDImpl());
			}
			return callerID;
		}
		
		// Holds no state. An instance of this nested type is what getCallerID stores and hands to
		// reflection as the caller.
		private sealed class CallerIDImpl : ikvm.@internal.CallerID
		{
			
			internal CallerIDImpl()
			{
			}
		}
	}
}
