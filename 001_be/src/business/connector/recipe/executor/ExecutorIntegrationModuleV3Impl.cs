/*
 * Carries out an executor's prescription operations against a remote service: fetch, archive, mark
 * delivered or undelivered, revoke, list notifications and send feedback. Each public method
 * builds an AspectJ join point and hands this, its arguments and the join point to the perf4j
 * TimingAspect, together with a Profiled annotation cached after the first reflective lookup. The
 * static methods of the same operation names share one path: check the session, seal the
 * parameters, call RecipeExecutorServiceV3Impl, check the status, and route failures to
 * Exceptionutils.errorHandler. Fetched prescriptions go into the shared prescription cache keyed
 * by rid, and getAdministrativeInfo reads it back for later calls on that rid.
 */
using ikvm.runtime;
using System;

namespace be.business.connector.recipe.executor
{
/// <summary>
/// Inherits the sealing, key, ETK and status helpers it calls from
/// AbstractExecutorIntegrationModule. It adds the timed public entry points and their
/// request-building bodies.
/// </summary>
public class ExecutorIntegrationModuleV3Impl : AbstractExecutorIntegrationModule, be.business.connector.recipe.executor.ExecutorIntegrationModule
      {
    /// <summary>
    /// Assigned at the end of the static constructor. The instance constructor logs through it, so
    /// it is already set when any instance is built.
    /// </summary>
    private static org.apache.log4j.Logger LOG;
    /// <summary>
    /// Static join-point description for getPrescription, filled once in the static constructor and
    /// passed to Factory.makeJP on every call. Each of the other StaticPart fields plays the same
    /// role for its own operation.
    /// </summary>
    private static org.aspectj.lang.JoinPoint.StaticPart getPrescriptionStaticPart;
    /// <summary>
    /// Starts null; the first getPrescription call fills it with the Profiled annotation read
    /// reflectively from the method. Later calls reuse it, and each of the other Profiled fields is
    /// handled the same way for its own method.
    /// </summary>
    private static java.lang.annotation.Annotation getPrescriptionProfiled;
    private static org.aspectj.lang.JoinPoint.StaticPart markAsArchivedStaticPart;
    private static java.lang.annotation.Annotation markAsArchivedProfiled;
    private static org.aspectj.lang.JoinPoint.StaticPart markAsDeliveredStaticPart;
    private static java.lang.annotation.Annotation markAsDeliveredProfiled;
    private static org.aspectj.lang.JoinPoint.StaticPart markAsUndeliveredStaticPart;
    private static java.lang.annotation.Annotation markAsUndeliveredProfiled;
    private static org.aspectj.lang.JoinPoint.StaticPart revokePrescriptionStaticPart;
    private static java.lang.annotation.Annotation revokePrescriptionProfiled;
    private static org.aspectj.lang.JoinPoint.StaticPart listNotificationsStaticPart;
    private static java.lang.annotation.Annotation listNotificationsProfiled;
    private static org.aspectj.lang.JoinPoint.StaticPart createFeedbackStaticPart;
    private static java.lang.annotation.Annotation createFeedbackProfiled;

    /// <summary>
    /// The perf4j tag names the timing entries for this method, and logFailuresSeparately asks for
    /// failed calls to be recorded apart from successful ones. This tag has no "0." prefix, while
    /// the tags on the other operations do, so its timings are recorded under a different tag
    /// pattern.
    /// </summary>
    [org.perf4j.aop.ProfiledAttribute(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "ExecutorIntegrationModule#getPrescription" })]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult
                getPrescription(string rid)
    {
        // Local copy of the argument. The same reference goes into both the join point and the
        // closure array.
        string rid2 = rid;
        // The instance is passed as both the executing object and the target, and rid as the only
        // join-point argument.
        org.aspectj.lang.JoinPoint thisJoinPoint = org.aspectj.runtime.reflect.Factory.makeJP(ExecutorIntegrationModuleV3Impl.getPrescriptionStaticPart, this, this, rid2);
        // aspectOf returns the aspect instance whose doPerfLogging times the call.
        org.perf4j.log4j.aop.TimingAspect @object = org.perf4j.log4j.aop.TimingAspect.aspectOf();
        // Array layout is instance, then arguments in declaration order, then the join point.
        // Adding a parameter means growing the array and shifting the join point to the last slot.
        object[] array = new object[3];
        array[0] = this;
        array[1] = rid2;
        array[2] = thisJoinPoint;
        // The ?? keeps the reflective getDeclaredMethod lookup to the first call; after that the
        // cached annotation is used. Two threads arriving together may both do the lookup, and the
        // last one's write remains. The result of doPerfLogging is cast back to the declared
        // return type.
        return (be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult)@object.doPerfLogging(new ae(array).linkClosureAndJoinPoint(69648), (org.perf4j.aop.Profiled)(object)(ExecutorIntegrationModuleV3Impl.getPrescriptionProfiled ?? (ExecutorIntegrationModuleV3Impl.getPrescriptionProfiled = (java.lang.annotation.Annotation)ikvm.@internal.ClassLiteral<global::be.business.connector.recipe.executor.ExecutorIntegrationModuleV3Impl>.Value.getDeclaredMethod("getPrescription", new java.lang.Class[]
        {
          ikvm.@internal.ClassLiteral<string>.Value
        }, ExecutorIntegrationModuleV3Impl.getCallerId()).getAnnotation(ikvm.@internal.ClassLiteral<org.perf4j.aop.Profiled>.Value))));
    }
    /// <summary>
    /// Same timing setup as getPrescription, tagged with the "0." prefix. Failures are again logged
    /// separately.
    /// </summary>
    [org.perf4j.aop.ProfiledAttribute(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModule#markAsArchived" })]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void markAsArchived(string rid)
    {
        string rid2 = rid;
        // Builds the join point with rid as the single argument, in the same way as
        // getPrescription.
        org.aspectj.lang.JoinPoint thisJoinPoint = org.aspectj.runtime.reflect.Factory.makeJP(ExecutorIntegrationModuleV3Impl.markAsArchivedStaticPart, this, this, rid2);
        org.perf4j.log4j.aop.TimingAspect @object = org.perf4j.log4j.aop.TimingAspect.aspectOf();
        object[] array = new object[3];
        array[0] = this;
        array[1] = rid2;
        array[2] = thisJoinPoint;
        // The value doPerfLogging returns is discarded because the method is void.
        // getDeclaredMethod must be given exactly one String class to find this overload.
        @object.doPerfLogging(new ah(array).linkClosureAndJoinPoint(69648), (org.perf4j.aop.Profiled)(object)(ExecutorIntegrationModuleV3Impl.markAsArchivedProfiled ?? (ExecutorIntegrationModuleV3Impl.markAsArchivedProfiled = (java.lang.annotation.Annotation)ikvm.@internal.ClassLiteral<global::be.business.connector.recipe.executor.ExecutorIntegrationModuleV3Impl>.Value.getDeclaredMethod("markAsArchived", new java.lang.Class[]
        {
          ikvm.@internal.ClassLiteral<string>.Value
        }, ExecutorIntegrationModuleV3Impl.getCallerId()).getAnnotation(ikvm.@internal.ClassLiteral<org.perf4j.aop.Profiled>.Value))));
    }
    /// <summary>
    /// Timing setup for markAsDelivered; it mirrors markAsArchived apart from its tag.
    /// </summary>
    [org.perf4j.aop.ProfiledAttribute(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModule#markAsDelivered" })]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void markAsDelivered(string rid)
    {
        string rid2 = rid;
        org.aspectj.lang.JoinPoint thisJoinPoint = org.aspectj.runtime.reflect.Factory.makeJP(ExecutorIntegrationModuleV3Impl.markAsDeliveredStaticPart, this, this, rid2);
        org.perf4j.log4j.aop.TimingAspect @object = org.perf4j.log4j.aop.TimingAspect.aspectOf();
        object[] array = new object[3];
        array[0] = this;
        array[1] = rid2;
        array[2] = thisJoinPoint;
        // Reflective lookup keyed on the name "markAsDelivered" with one String parameter. A
        // change to the method's signature must also be made in this Class array.
        @object.doPerfLogging(new ai(array).linkClosureAndJoinPoint(69648), (org.perf4j.aop.Profiled)(object)(ExecutorIntegrationModuleV3Impl.markAsDeliveredProfiled ?? (ExecutorIntegrationModuleV3Impl.markAsDeliveredProfiled = (java.lang.annotation.Annotation)ikvm.@internal.ClassLiteral<global::be.business.connector.recipe.executor.ExecutorIntegrationModuleV3Impl>.Value.getDeclaredMethod("markAsDelivered", new java.lang.Class[]
        {
          ikvm.@internal.ClassLiteral<string>.Value
        }, ExecutorIntegrationModuleV3Impl.getCallerId()).getAnnotation(ikvm.@internal.ClassLiteral<org.perf4j.aop.Profiled>.Value))));
    }
    /// <summary>
    /// Timing setup for markAsUndelivered. The method name in the tag uses a lower-case "u", as do
    /// the public method and the reflective lookup below.
    /// </summary>
    [org.perf4j.aop.ProfiledAttribute(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModule#markAsUndelivered" })]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void markAsUndelivered(string rid)
    {
        string rid2 = rid;
        org.aspectj.lang.JoinPoint thisJoinPoint = org.aspectj.runtime.reflect.Factory.makeJP(ExecutorIntegrationModuleV3Impl.markAsUndeliveredStaticPart, this, this, rid2);
        org.perf4j.log4j.aop.TimingAspect @object = org.perf4j.log4j.aop.TimingAspect.aspectOf();
        object[] array = new object[3];
        array[0] = this;
        array[1] = rid2;
        array[2] = thisJoinPoint;
        // The lookup string "markAsUndelivered" must match this public method's name. It is not
        // the spelling of the service call markAsUnDelivered.
        @object.doPerfLogging(new aj(array).linkClosureAndJoinPoint(69648), (org.perf4j.aop.Profiled)(object)(ExecutorIntegrationModuleV3Impl.markAsUndeliveredProfiled ?? (ExecutorIntegrationModuleV3Impl.markAsUndeliveredProfiled = (java.lang.annotation.Annotation)ikvm.@internal.ClassLiteral<global::be.business.connector.recipe.executor.ExecutorIntegrationModuleV3Impl>.Value.getDeclaredMethod("markAsUndelivered", new java.lang.Class[]
        {
          ikvm.@internal.ClassLiteral<string>.Value
        }, ExecutorIntegrationModuleV3Impl.getCallerId()).getAnnotation(ikvm.@internal.ClassLiteral<org.perf4j.aop.Profiled>.Value))));
    }
    /// <summary>
    /// Timing setup for the two-argument revocation, tagged like the other "0." operations.
    /// </summary>
    [org.perf4j.aop.ProfiledAttribute(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModule#revokePrescription" })]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void revokePrescription(string rid, string reason)
    {
        string rid2 = rid;
        string reason2 = reason;
        // Both rid and reason are passed to makeJP as separate join-point arguments.
        org.aspectj.lang.JoinPoint thisJoinPoint = org.aspectj.runtime.reflect.Factory.makeJP(ExecutorIntegrationModuleV3Impl.revokePrescriptionStaticPart, this, this, rid2, reason2);
        org.perf4j.log4j.aop.TimingAspect @object = org.perf4j.log4j.aop.TimingAspect.aspectOf();
        // Four slots: instance, rid, reason, join point. The join point is still in the last slot.
        object[] array = new object[4];
        array[0] = this;
        array[1] = rid2;
        array[2] = reason2;
        array[3] = thisJoinPoint;
        // The Class array lists two String classes so getDeclaredMethod resolves the two-argument
        // revokePrescription.
        @object.doPerfLogging(new ak(array).linkClosureAndJoinPoint(69648), (org.perf4j.aop.Profiled)(object)(ExecutorIntegrationModuleV3Impl.revokePrescriptionProfiled ?? (ExecutorIntegrationModuleV3Impl.revokePrescriptionProfiled = (java.lang.annotation.Annotation)ikvm.@internal.ClassLiteral<global::be.business.connector.recipe.executor.ExecutorIntegrationModuleV3Impl>.Value.getDeclaredMethod("revokePrescription", new java.lang.Class[]
        {
          ikvm.@internal.ClassLiteral<string>.Value,
          ikvm.@internal.ClassLiteral<string>.Value
        }, ExecutorIntegrationModuleV3Impl.getCallerId()).getAnnotation(ikvm.@internal.ClassLiteral<org.perf4j.aop.Profiled>.Value))));
    }
    /// <summary>
    /// Timing setup for listNotifications; the result of the timed call is returned to the caller.
    /// </summary>
    [org.perf4j.aop.ProfiledAttribute(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModule#listNotifications" })]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual java.util.List
                listNotifications(bool readFlag)
    {
        // The bool is turned into 0 or 1 and tested with != 0 below. For example, true becomes 1,
        // and 1 != 0 gives back true, so the value is unchanged.
        int readFlag2 = readFlag ? 1 : 0;
        int num = readFlag2;
        // Conversions.booleanObject boxes the flag because makeJP takes object arguments.
        org.aspectj.lang.JoinPoint thisJoinPoint = org.aspectj.runtime.reflect.Factory.makeJP(ExecutorIntegrationModuleV3Impl.listNotificationsStaticPart, this, this, org.aspectj.runtime.@internal.Conversions.booleanObject(num != 0));
        org.perf4j.log4j.aop.TimingAspect @object = org.perf4j.log4j.aop.TimingAspect.aspectOf();
        object[] array = new object[3];
        array[0] = this;
        // The closure array also gets the boxed flag, not the raw bool.
        array[1] = org.aspectj.runtime.@internal.Conversions.booleanObject(num != 0);
        array[2] = thisJoinPoint;
        // java.lang.Boolean.TYPE is the primitive boolean class, which getDeclaredMethod needs to
        // match a boolean parameter. The boxed Boolean class would not match it.
        return (java.util.List)@object.doPerfLogging(new af(array).linkClosureAndJoinPoint(69648), (org.perf4j.aop.Profiled)(object)(ExecutorIntegrationModuleV3Impl.listNotificationsProfiled ?? (ExecutorIntegrationModuleV3Impl.listNotificationsProfiled = (java.lang.annotation.Annotation)ikvm.@internal.ClassLiteral<global::be.business.connector.recipe.executor.ExecutorIntegrationModuleV3Impl>.Value.getDeclaredMethod("listNotifications", new java.lang.Class[]
        {
          java.lang.Boolean.TYPE
        }, ExecutorIntegrationModuleV3Impl.getCallerId()).getAnnotation(ikvm.@internal.ClassLiteral<org.perf4j.aop.Profiled>.Value))));
    }
    /// <summary>
    /// Timing setup for createFeedback, which takes three arguments including raw feedback bytes.
    /// </summary>
    [org.perf4j.aop.ProfiledAttribute(new object[] { (byte)64, "Lorg/perf4j/aop/Profiled;", "logFailuresSeparately", true, "tag", "0.ExecutorIntegrationModule#createFeedback" })]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void createFeedback(string prescriberId, string rid, byte[] feedbackText)
    {
        string prescriberId2 = prescriberId;
        string rid2 = rid;
        byte[] feedbackText2 = feedbackText;
        // With three arguments, the static part, the two instance references and the argument
        // array are gathered into locals before makeJP is called.
        org.aspectj.lang.JoinPoint.StaticPart createFeedback = ExecutorIntegrationModuleV3Impl.createFeedbackStaticPart;
        ExecutorIntegrationModuleV3Impl executorIntegrationModuleV3Impl = this;
        ExecutorIntegrationModuleV3Impl executorIntegrationModuleV3Impl2 = this;
        // Join-point arguments in declaration order: prescriberId, rid, feedbackText.
        object[] array = new object[3];
        array[0] = prescriberId2;
        array[1] = rid2;
        array[2] = feedbackText2;
        org.aspectj.lang.JoinPoint thisJoinPoint = org.aspectj.runtime.reflect.Factory.makeJP(createFeedback, executorIntegrationModuleV3Impl, executorIntegrationModuleV3Impl2, array);
        org.perf4j.log4j.aop.TimingAspect @object = org.perf4j.log4j.aop.TimingAspect.aspectOf();
        // Five slots: instance, the three arguments, then the join point.
        object[] array2 = new object[5];
        array2[0] = this;
        array2[1] = prescriberId2;
        array2[2] = rid2;
        array2[3] = feedbackText2;
        array2[4] = thisJoinPoint;
        // The "[B"-matching entry here is ClassLiteral<byte[]>, so the lookup finds the overload
        // whose third parameter is a byte array.
        @object.doPerfLogging(new ag(array2).linkClosureAndJoinPoint(69648), (org.perf4j.aop.Profiled)(object)(ExecutorIntegrationModuleV3Impl.createFeedbackProfiled ?? (ExecutorIntegrationModuleV3Impl.createFeedbackProfiled = (java.lang.annotation.Annotation)ikvm.@internal.ClassLiteral<global::be.business.connector.recipe.executor.ExecutorIntegrationModuleV3Impl>.Value.getDeclaredMethod("createFeedback", new java.lang.Class[]
        {
          ikvm.@internal.ClassLiteral<string>.Value,
          ikvm.@internal.ClassLiteral<string>.Value,
          ikvm.@internal.ClassLiteral<byte[]>.Value
        }, ExecutorIntegrationModuleV3Impl.getCallerId()).getAnnotation(ikvm.@internal.ClassLiteral<org.perf4j.aop.Profiled>.Value))));
    }
    /// <summary>
    /// Fetches and decodes one prescription, then caches the result under rid. On failure it
    /// returns null, unless errorHandler throws.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult
                getPrescription_aroundBody0(ExecutorIntegrationModuleV3Impl ajcThis,
                                            string rid,
                                            org.aspectj.lang.JoinPoint ajcThisJoinPoint)
    {
         // The rid is validated before the session check or any network work, so a malformed rid
         // never reaches the service.
         global::be.business.connector.recipe.utils.RidValidator.validateRid(rid);
         global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
         // Clears the insurability and message-id values held by InsurabilityHandler. The values
         // copied into the result in createGetPrescriptionForExecutorResult then do not come from
         // an earlier call.
         global::be.business.connector.core.handlers.InsurabilityHandler.setInsurability((string) null);
         global::be.business.connector.core.handlers.InsurabilityHandler.setMessageId((string) null);
        try
        {
            // Seals the rid into the encrypted parameter that the service expects.
            byte[] securedParam = ajcThis
                .getSealedGetPrescriptionForExecutorParam(rid);
            global::be.belvilio.draratro.recipe.protocol.v3.GetPrescriptionForExecutorRequest
                request = new
 global::be.belvilio.draratro.recipe.protocol.v3.GetPrescriptionForExecutorRequest();
            // Java's Boolean.parseBoolean returns true only for "true" in any case. A missing
            // property (null) or any other text leaves the insurability check enabled.
            request
                .setDisablePatientInsurabilityCheckParam
                    (global::java.lang.Boolean.parseBoolean
                         (ajcThis.getPropertyHandler()
                              .getProperty
                                  ("patient.insurability.disable")));
            request
                .setSecuredGetPrescriptionForExecutorRequest
                    (ajcThis.createSecuredContentType
                         (securedParam));
            global::be.belvilio.draratro.recipe.protocol.v3.GetPrescriptionForExecutorResponse
                response;
            try
            {
                // Only ClientTransportException is caught here; any other failure goes straight to
                // the outer catch.
                response =
                    global::be.business.connector.recipe.executor.services.RecipeExecutorServiceV3Impl
                        .getInstance()
                        .getPrescriptionForExecutor(request);
            }
            catch (global::com.sun.xml.ws.client.ClientTransportException ex)
            {
                // NoRemapping takes the exception as it is, without translating it into another
                // exception type.
                global::com.sun.xml.ws.client.ClientTransportException
                    ctex =
                    global::IKVM.Runtime.ByteCodeHelper.MapException<global::com.sun.xml.ws.client.ClientTransportException>((global::System.Exception) ex,
                                                                                                                              global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                {
                    // The transport failure is wrapped with the localized
                    // "error.connection.executor" message, and the original is kept as the cause.
                    global::be.business.connector.core.exceptions.IntegrationModuleException
                        modex =
                        new
 global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"),
                                                                           (global::System.Exception) ctex);
                    // This throw is inside the outer try, so the wrapped exception is caught at
                    // the outer catch and passed to errorHandler. It does not leave the method
                    // directly.
                    throw modex;
                }
            }
            // The status is checked before the secured payload is read, so an error response is
            // reported and not decoded.
            ajcThis.checkStatus((global::be.belvilio.draratro.commons.protocol.v1.ResponseType) response);
            byte[] securedContent = response
                .getSecuredGetPrescriptionForExecutorResponse
                ()
                .getSecuredContent();
            // Decryption and DTO assembly happen in createGetPrescriptionForExecutorResult.
            global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult
                result =
                ajcThis.createGetPrescriptionForExecutorResult(securedContent);
            // Caches the result under rid for getAdministrativeInfo. A second fetch of the same
            // rid replaces the earlier entry.
            AbstractExecutorIntegrationModule.getPrescriptionCache()
                .put((object) rid, (object) result);
            return result;
        }
        catch (global::System.Exception caught)
        {
            // MapFlags.None lets the mapping translate the caught exception before it reaches
            // errorHandler.
            global::System.Exception e = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(caught,
                                                                                                                    global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            global::be.business.connector.core.utils.Exceptionutils
                .errorHandler(e);
        }
        // Reached only when errorHandler returns without throwing. Callers then get null and not a
        // result.
        return null;
    }
    /// <summary>
    /// Lists notifications for the session's requestor, filtered by readFlag. Returns null if
    /// errorHandler returns after a failure.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static java.util.List listNotifications_aroundBody10(ExecutorIntegrationModuleV3Impl ajcThis,
                                                                   bool readFlag,
                                                                   org.aspectj.lang.JoinPoint ajcThisJoinPoint)
    {
        // Same 0/1 round trip as in the public method; the flag is passed on as readFlag2 != 0.
        int readFlag2 = readFlag ? 1 : 0;
         // No rid is involved here, so only the session is checked before sealing.
         global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
        try
        {
            byte[] securedListNotificationsParam = ajcThis
                .getSealedListNotificationsParam(readFlag2 !=
                                                 0);
            global::be.belvilio.draratro.recipe.protocol.v3.ListNotificationsRequest
                request = new
 global::be.belvilio.draratro.recipe.protocol.v3.ListNotificationsRequest();
            // The sealed bytes are wrapped in a SecuredContentType, just as for every other
            // request.
            request
                .setSecuredListNotificationsRequest
                    (ajcThis.createSecuredContentType
                         (securedListNotificationsParam));
            global::be.belvilio.draratro.recipe.protocol.v3.ListNotificationsResponse
                response;
            try
            {
                // The service call follows the same transport-wrapping pattern as getPrescription.
                // Its thrown IntegrationModuleException ends in the outer catch.
                response =
                    global::be.business.connector.recipe.executor.services.RecipeExecutorServiceV3Impl
                        .getInstance()
                        .listNotifications(request);
            }
            catch (global::com.sun.xml.ws.client.ClientTransportException ex)
            {
                global::com.sun.xml.ws.client.ClientTransportException
                    ctex =
                    global::IKVM.Runtime.ByteCodeHelper.MapException<global::com.sun.xml.ws.client.ClientTransportException>((global::System.Exception) ex,
                                                                                                                              global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                {
                    global::be.business.connector.core.exceptions.IntegrationModuleException
                        modex =
                        new
 global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"),
                                                                           (global::System.Exception) ctex);
                    throw modex;
                }
            }
            // The response must pass checkStatus before its secured content is unsealed.
            ajcThis.checkStatus((global::be.belvilio.draratro.commons.protocol.v1.ResponseType) response);
            byte[] securedContent =
                response.getSecuredListNotificationsResponse().getSecuredContent();
            // createListNotificationItems turns the secured bytes into the returned list.
            java.util.List createListNotificationItems =
                ajcThis.createListNotificationItems(securedContent);
            return createListNotificationItems;
        }
        catch (global::System.Exception caught)
        {
            global::System.Exception e = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(caught,
                                                                                                                    global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            global::be.business.connector.core.utils.Exceptionutils
                .errorHandler(e);
        }
        // Only reached after errorHandler returns without throwing; the caller then receives null.
        return null;
    }
    /// <summary>
    /// Sends the same feedback once for each encryption token the prescriber has. Each request is
    /// sealed for its own token.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void createFeedback_aroundBody12(ExecutorIntegrationModuleV3Impl ajcThis,
                                                     string prescriberId,
                                                     string rid,
                                                     byte[] feedbackText,
                                                     org.aspectj.lang.JoinPoint ajcThisJoinPoint)
    {
         // The rid is validated first, as in getPrescription.
         global::be.business.connector.recipe.utils.RidValidator.validateRid(rid);
         global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
        try
        {
            // The feedback text is validated before any ETK lookup or service call, so invalid
            // feedback sends nothing.
            ajcThis.getKmehrHelper().assertValidFeedback(feedbackText);
            // Fetches every ETK registered for prescriberId under the NIHII identifier type. Their
            // number decides how many requests are sent.
            java.util.List etks =
                ajcThis.getEtkHelper()
                    .getEtks(be.business.connector.core.domain.KgssIdentifierType.NIHII,
                             prescriberId);
            // Empty ETK list: the loop body never runs, and no request or error follows. With
            // three tokens, three requests go out in list order. If the second fails, the first
            // has already been sent and the third is never tried.
            int i = 0;
            while (i < etks.size())
            {
                be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken etk =
                    (be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)
                        etks.get
                        (i);
                // Each token gets its own sealed parameter, built from the same feedback, rid and
                // prescriberId.
                byte[] securedParam =
                    ajcThis.getSealedCreateFeedbackParam(feedbackText,
                                                         etk,
                                                         rid,
                                                         prescriberId);
                global::be.belvilio.draratro.recipe.protocol.v3.CreateFeedbackRequest
                    request = new
 global::be.belvilio.draratro.recipe.protocol.v3.CreateFeedbackRequest();
                request
                    .setSecuredCreateFeedbackRequest
                        (ajcThis.createSecuredContentType
                             (securedParam));
                // getAdministrativeInfo takes the patient from the cache entry for rid when one
                // exists, or the fixed identifiers otherwise. It is called again on each loop
                // pass.
                global::be.belvilio.draratro.recipe.core.v3.ExecutorServiceAdministrativeInformationType
                    administrativeInfo =
                    ajcThis.getAdministrativeInfo(rid);
                // This replaces the prescriber identifier that getAdministrativeInfo just set (the
                // cached NIHII11 value or the fixed one) with the prescriberId argument, typed
                // NIHII11.
                administrativeInfo
                    .setPrescriberIdentifier(ajcThis
                                                 .createIdentifierType(prescriberId,
                                                                       be.business.connector.core.domain.IdentifierTypes
                                                                           .NIHII11.name()));
                // The administrative information goes on the request after its prescriber
                // identifier has been overwritten.
                request
                    .setAdministrativeInformation
                        (administrativeInfo);
                global::be.belvilio.draratro.recipe.protocol.v3.CreateFeedbackResponse
                    response;
                try
                {
                    // A transport failure on any iteration is wrapped and thrown, which ends the
                    // loop through the outer catch.
                    response =
                        global::be.business.connector.recipe.executor.services.RecipeExecutorServiceV3Impl
                            .getInstance()
                            .createFeedback(request);
                }
                catch (global::com.sun.xml.ws.client.ClientTransportException ex)
                {
                    global::com.sun.xml.ws.client.ClientTransportException
                        ctex =
                        global::IKVM.Runtime.ByteCodeHelper.MapException<global::com.sun.xml.ws.client.ClientTransportException>((global::System.Exception) ex,
                                                                                                                                  global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                    {
                        global::be.business.connector.core.exceptions.IntegrationModuleException
                            modex =
                            new
 global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"),
                                                                          (global::System.Exception) ctex);
                        throw modex;
                    }
                }
                // A failing status on one token's response stops the loop before the next token is
                // tried.
                ajcThis.checkStatus((global::be.belvilio.draratro.commons.protocol.v1.ResponseType) response);
                ++i;
            }
        }
        catch (global::System.Exception caught)
        {
            global::System.Exception e = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(caught,
                                                                                                                     global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            global::be.business.connector.core.utils.Exceptionutils
                .errorHandler(e);
        }
    }
    /// <summary>
    /// Archives a prescription; administrative identifiers come from the cached fetch result for
    /// rid when present.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void markAsArchived_aroundBody2(ExecutorIntegrationModuleV3Impl ajcThis,
                                                    string rid,
                                                    org.aspectj.lang.JoinPoint ajcThisJoinPoint)
    {
         // Only the session is checked here; rid goes to the sealing step as given.
         global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
        try
        {
            byte[] securedParam = ajcThis
                .getSealedMarkAsArchivedParam(rid);
            global::be.belvilio.draratro.recipe.protocol.v3.MarkAsArchivedRequest
                request = new
 global::be.belvilio.draratro.recipe.protocol.v3.MarkAsArchivedRequest();
            request
                .setSecuredMarkAsArchivedRequest
                    (ajcThis.createSecuredContentType(securedParam));
            // Identifiers depend on whether getPrescription cached this rid earlier in the
            // process; otherwise the fixed fallback values are used.
            request.setAdministrativeInformation(ajcThis
                                                     .getAdministrativeInfo(rid));
            global::be.belvilio.draratro.recipe.protocol.v3.MarkAsArchivedResponse
                response;
            try
            {
                response =
                    global::be.business.connector.recipe.executor.services.RecipeExecutorServiceV3Impl
                        .getInstance()
                        .markAsArchived(request);
            }
            catch (global::com.sun.xml.ws.client.ClientTransportException ex)
            {
                global::com.sun.xml.ws.client.ClientTransportException
                    ctex =
                    global::IKVM.Runtime.ByteCodeHelper.MapException<global::com.sun.xml.ws.client.ClientTransportException>((global::System.Exception) ex,
                                                                                                                              global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                {
                    global::be.business.connector.core.exceptions.IntegrationModuleException
                        modex =
                        new
 global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"),
                                                                           (global::System.Exception) ctex);
                    throw modex;
                }
            }
            // Any error status is reported through checkStatus, and nothing is returned on
            // success.
            ajcThis.checkStatus((global::be.belvilio.draratro.commons.protocol.v1.ResponseType) response);
        }
        catch (global::System.Exception caught)
        {
            global::System.Exception e = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(caught,
                                                                                                                    global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            global::be.business.connector.core.utils.Exceptionutils
                .errorHandler(e);
        }
    }
    /// <summary>
    /// Marks a prescription as delivered, with the same request shape and failure handling as
    /// markAsArchived.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void markAsDelivered_aroundBody4(ExecutorIntegrationModuleV3Impl ajcThis,
                                                     string rid,
                                                     org.aspectj.lang.JoinPoint ajcThisJoinPoint)
    {
         global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
        try
        {
            // Seals the rid for the delivered request.
            byte[] securedParam = ajcThis
                .getSealedMarkAsDeliveredParam(rid);
            global::be.belvilio.draratro.recipe.protocol.v3.MarkAsDeliveredRequest
                request = new
 global::be.belvilio.draratro.recipe.protocol.v3.MarkAsDeliveredRequest();
            request
                .setSecuredMarkAsDeliveredRequest
                    (ajcThis.createSecuredContentType(securedParam));
            // Administrative identifiers are resolved from the prescription cache, as for
            // archiving.
            request.setAdministrativeInformation(ajcThis
                                                     .getAdministrativeInfo(rid));
            global::be.belvilio.draratro.recipe.protocol.v3.MarkAsDeliveredResponse
                response;
            try
            {
                // Transport failures become IntegrationModuleException and then go through
                // errorHandler in the outer catch.
                response =
                    global::be.business.connector.recipe.executor.services.RecipeExecutorServiceV3Impl
                        .getInstance()
                        .markAsDelivered(request);
            }
            catch (global::com.sun.xml.ws.client.ClientTransportException ex)
            {
                global::com.sun.xml.ws.client.ClientTransportException
                    ctex =
                    global::IKVM.Runtime.ByteCodeHelper.MapException<global::com.sun.xml.ws.client.ClientTransportException>((global::System.Exception) ex,
                                                                                                                              global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                {
                    global::be.business.connector.core.exceptions.IntegrationModuleException
                        modex =
                        new
 global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"),
                                                                           (global::System.Exception) ctex);
                    throw modex;
                }
            }
            ajcThis.checkStatus((global::be.belvilio.draratro.commons.protocol.v1.ResponseType) response);
        }
        catch (global::System.Exception caught)
        {
            global::System.Exception e = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(caught,
                                                                                                                    global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            global::be.business.connector.core.utils.Exceptionutils
                .errorHandler(e);
        }
    }
    /// <summary>
    /// Marks a prescription as undelivered, with the same structure as markAsDelivered.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void markAsUndelivered_aroundBody6(ExecutorIntegrationModuleV3Impl ajcThis,
                                                       string rid,
                                                       org.aspectj.lang.JoinPoint ajcThisJoinPoint)
    {
         global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
        try
        {
            // Seals the rid through the inherited helper for the undelivered request.
            byte[] securedParam = ajcThis
                .getSealedMarkAsUnDeliveredParam(rid);
            global::be.belvilio.draratro.recipe.protocol.v3.MarkAsUnDeliveredRequest
                request = new
 global::be.belvilio.draratro.recipe.protocol.v3.MarkAsUnDeliveredRequest();
            request
                .setSecuredMarkAsUnDeliveredRequest
                    (ajcThis.createSecuredContentType(securedParam));
            // Uses cached identifiers when this rid was fetched earlier, or the fixed ones
            // otherwise.
            request.setAdministrativeInformation(ajcThis
                                                     .getAdministrativeInfo(rid));
            global::be.belvilio.draratro.recipe.protocol.v3.MarkAsUnDeliveredResponse
                response;
            try
            {
                response =
                    global::be.business.connector.recipe.executor.services.RecipeExecutorServiceV3Impl
                        .getInstance()
                        .markAsUnDelivered(request);
            }
            catch (global::com.sun.xml.ws.client.ClientTransportException ex)
            {
                global::com.sun.xml.ws.client.ClientTransportException
                    ctex =
                    global::IKVM.Runtime.ByteCodeHelper.MapException<global::com.sun.xml.ws.client.ClientTransportException>((global::System.Exception) ex,
                                                                                                                              global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                {
                    global::be.business.connector.core.exceptions.IntegrationModuleException
                        modex =
                        new
 global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"),
                                                                           (global::System.Exception) ctex);
                    throw modex;
                }
            }
            // A rejected status goes through the same outer catch and errorHandler path.
            ajcThis.checkStatus((global::be.belvilio.draratro.commons.protocol.v1.ResponseType) response);
        }
        catch (global::System.Exception caught)
        {
            global::System.Exception e = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(caught,
                                                                                                                    global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            global::be.business.connector.core.utils.Exceptionutils
                .errorHandler(e);
        }
    }
    /// <summary>
    /// Revokes a prescription with a reason; rid and reason are sealed together into one parameter.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void revokePrescription_aroundBody8(ExecutorIntegrationModuleV3Impl ajcThis,
                                                        string rid,
                                                        string reason,
                                                        org.aspectj.lang.JoinPoint ajcThisJoinPoint)
    {
         global::be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
        try
        {
            // Both values go into a single sealed payload; the reason is not sent in clear on the
            // request.
            byte[] securedParam = ajcThis
                .getSealedRevokePrescriptionParam(rid,
                                                  reason);
            global::be.belvilio.draratro.recipe.protocol.v3.RevokePrescriptionForExecutorRequest
                request = new
 global::be.belvilio.draratro.recipe.protocol.v3.RevokePrescriptionForExecutorRequest();
            // Administrative information is looked up in the prescription cache by rid, as in the
            // mark operations.
            request
                .setAdministrativeInformation(ajcThis
                                                  .getAdministrativeInfo(rid));
            request
                .setSecuredRevokePrescriptionRequest
                    (ajcThis.createSecuredContentType(securedParam));
            global::be.belvilio.draratro.recipe.protocol.v3.RevokePrescriptionForExecutorResponse
                response2;
            try
            {
                // The response is held in response2 and passed to checkStatus, like the responses
                // of the other operations.
                response2 =
                    global::be.business.connector.recipe.executor.services.RecipeExecutorServiceV3Impl
                        .getInstance()
                        .revokePrescriptionForExecutor(request);
            }
            catch (global::com.sun.xml.ws.client.ClientTransportException ex)
            {
                global::com.sun.xml.ws.client.ClientTransportException
                    ctex =
                    global::IKVM.Runtime.ByteCodeHelper.MapException<global::com.sun.xml.ws.client.ClientTransportException>((global::System.Exception) ex,
                                                                                                                              global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                {
                    global::be.business.connector.core.exceptions.IntegrationModuleException
                        modex =
                        new
 global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"),
                                                                           (global::System.Exception) ctex);
                    throw modex;
                }
            }
            ajcThis.checkStatus((global::be.belvilio.draratro.commons.protocol.v1.ResponseType) response2);
        }
        catch (global::System.Exception caught)
        {
            global::System.Exception e = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(caught,
                                                                                                                    global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            global::be.business.connector.core.utils.Exceptionutils
                .errorHandler(e);
        }
    }
    /// <summary>
    /// Wraps sealed bytes in the SecuredContentType that every request in this class uses for its
    /// secured field.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private be.belvilio.draratro.recipe.core.v3.SecuredContentType createSecuredContentType(byte[] byteArray)
                {
        be.belvilio.draratro.recipe.core.v3.SecuredContentType securedContentType =
                    new
 be.belvilio.draratro.recipe.core.v3.SecuredContentType();
        securedContentType.setSecuredContent(byteArray);
        return securedContentType;
    }
    /// <summary>
    /// Turns the secured response bytes into a DTO carrying both the still-sealed prescription and
    /// its decrypted form. Any failing step throws to the caller, which in getPrescription ends in
    /// errorHandler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal virtual be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult
                createGetPrescriptionForExecutorResult(byte[]
                                                           securedContent)
    {
         // The marshaller is set up for GetPrescriptionForExecutorResultSealed so that the
         // unsealed bytes are read back as that type.
         global::be.business.connector.core.utils.MarshallerHelper
            marshaller = new
 global::be.business.connector.core.utils.MarshallerHelper(ikvm.@internal.ClassLiteral<be.recipe.services.executor.GetPrescriptionForExecutorResultSealed>.Value, ikvm.@internal.ClassLiteral<object>.Value);
        // Both requestor values are read from StandaloneRequestorProvider; they are used for the
        // ETK lookup and for unsealing.
        string requestorIdInfoValue =
            be.business.connector.common.StandaloneRequestorProvider
                .getRequestorIdInformation();
        string requestorTypeInfoValue =
            be.business.connector.common.StandaloneRequestorProvider
                .getRequestorTypeInformation();
        // The outer layer is opened with the symmetric key from getSymmKey. The result still holds
        // the prescription sealed under a separate key.
        be.recipe.services.executor.GetPrescriptionForExecutorResultSealed
            gPFERSealed =
             ((be.recipe.services.executor.GetPrescriptionForExecutorResultSealed)
                                            (marshaller.unsealWithSymmKey(securedContent, ((java.security.Key) getSymmKey()))));
        // Takes the first pharmacy ETK for the requestor. Under the java.util.List contract,
        // get(0) on an empty list throws, so a requestor without a token fails here.
        be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken etkPharmacy =
            ((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)
                 (getEtkHelper()
                     .getEtks(be.business.connector.core.domain.KgssIdentifierType.NIHII_PHARMACY,
                              requestorIdInfoValue)
                     .get(0)));
        // Asks KGSS for the key named by the sealed result's encryption key id, presenting the
        // encoded pharmacy ETK.
        be.draratro.technicalconnector.service.kgss.domain.KeyResult
            keyFromKgss =
             getKeyFromKgss(gPFERSealed.getEncryptionKeyId(),
                            etkPharmacy.getEncoded());
        // Decrypts the inner prescription with the KGSS key, using the requestor id and type.
        byte[] prescription = unsealWithSymKey(gPFERSealed,
                                               keyFromKgss,
                                               requestorIdInfoValue,
                                               requestorTypeInfoValue);
        be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult
            dto = new
 be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult(gPFERSealed);
        // Keeps the original sealed prescription next to the decrypted bytes set on the next line.
        dto.setSealedContent(gPFERSealed.getPrescription());
        dto.setPrescription(prescription);
        // Stores the raw encoded form of the KGSS secret key in the DTO.
        dto.setEncryptionKey(((java.security.Key)keyFromKgss.getSecretKey()).getEncoded());
        // Copies whatever InsurabilityHandler holds at this point. getPrescription cleared it
        // before the request, so values left from an earlier call do not appear here.
        dto.setInsurabilityResponse
            (be.business.connector.core.handlers.InsurabilityHandler
                 .getInsurability());
        dto.setMessageId
            (be.business.connector.core.handlers.InsurabilityHandler
                 .getMessageId());
        return dto;
    }
    /// <summary>
    /// Builds patient and prescriber identifiers for a request about rid, taken from the cached
    /// fetch result if there is one. For example, after getPrescription("A"), a
    /// markAsDelivered("A") sends A's patient and prescriber ids, while rid "B" that was never
    /// fetched gets the fixed pair below.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private be.belvilio.draratro.recipe.core.v3.ExecutorServiceAdministrativeInformationType
                getAdministrativeInfo(string rid)
    {
        // The cache is filled only by getPrescription_aroundBody0, so a miss means this rid has
        // not been fetched through it.
        be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult
            resultDto =
             ((be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult)
                                                (AbstractExecutorIntegrationModule.getPrescriptionCache()
                                                 .get
                                                     ((object)
                                                          rid)));
        be.belvilio.draratro.recipe.core.v3.ExecutorServiceAdministrativeInformationType
            administrativeInfo =
            new
 be.belvilio.draratro.recipe.core.v3.ExecutorServiceAdministrativeInformationType();
        // Patient ids are typed SSIN and prescriber ids NIHII11 in both branches.
        if (resultDto != null)
        {
            administrativeInfo
                .setPatientIdentifier(createIdentifierType(resultDto
                                                               .getPatientId(),
                                                           be.business.connector.core.domain.IdentifierTypes
                                                               .SSIN.name()));
            administrativeInfo
                .setPrescriberIdentifier(createIdentifierType(resultDto
                                                                  .getPrescriberId(),
                                                              be.business.connector.core.domain.IdentifierTypes
                                                                  .NIHII11.name()));
        }
        else
        {
            // Fixed identifier values, used whenever the cache has no entry for rid.
            administrativeInfo
                .setPatientIdentifier(createIdentifierType("00000000097",
                                                           be.business.connector.core.domain.IdentifierTypes
                                                               .SSIN.name()));
            administrativeInfo.setPrescriberIdentifier(createIdentifierType("10000000001",
                                                                            be.business.connector.core.domain.IdentifierTypes
                                                                                .NIHII11.name()));
        }
        return administrativeInfo;
    }
    static ExecutorIntegrationModuleV3Impl()
    {
        // The factory is tied to this class and the given source file name, and it builds each
        // static join-point part below.
        org.aspectj.runtime.reflect.Factory jp = new
 org.aspectj.runtime.reflect.Factory("ExecutorIntegrationModuleV3Impl.java",
                                     ikvm.@internal.ClassLiteral<global::be.business.connector.recipe.executor.ExecutorIntegrationModuleV3Impl>.Value);
        // Each part records a method-execution join point with the method's modifiers, name,
        // declaring type, parameter types and names, declared exception and return type, followed
        // by a trailing number.
        ExecutorIntegrationModuleV3Impl.getPrescriptionStaticPart =
 jp.makeSJP("method-execution",
                                 (org.aspectj.lang.Signature) jp.makeMethodSig("1",
                                                                               "getPrescription",
                                                                               "be.business.connector.recipe.executor.ExecutorIntegrationModuleV3Impl",
                                                                               "java.lang.String",
                                                                               "rid",
                                                                               "be.business.connector.core.exceptions.IntegrationModuleException",
                                                                               "be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult"),
                                 65);
        ExecutorIntegrationModuleV3Impl.markAsArchivedStaticPart =
 jp.makeSJP("method-execution",
                                 (org.aspectj.lang.Signature) jp.makeMethodSig("1",
                                                                               "markAsArchived",
                                                                               "be.business.connector.recipe.executor.ExecutorIntegrationModuleV3Impl",
                                                                               "java.lang.String",
                                                                               "rid",
                                                                               "be.business.connector.core.exceptions.IntegrationModuleException",
                                                                               "void"),
                                 133);
        ExecutorIntegrationModuleV3Impl.markAsDeliveredStaticPart =
 jp.makeSJP("method-execution",
                                 (org.aspectj.lang.Signature) jp.makeMethodSig("1",
                                                                               "markAsDelivered",
                                                                               "be.business.connector.recipe.executor.ExecutorIntegrationModuleV3Impl",
                                                                               "java.lang.String",
                                                                               "rid",
                                                                               "be.business.connector.core.exceptions.IntegrationModuleException",
                                                                               "void"),
                                 161);
        ExecutorIntegrationModuleV3Impl.markAsUndeliveredStaticPart =
 jp.makeSJP("method-execution",
                                 (org.aspectj.lang.Signature) jp.makeMethodSig("1",
                                                                               "markAsUndelivered",
                                                                               "be.business.connector.recipe.executor.ExecutorIntegrationModuleV3Impl",
                                                                               "java.lang.String",
                                                                               "rid",
                                                                               "be.business.connector.core.exceptions.IntegrationModuleException",
                                                                               "void"),
                                 186);
        // Parameter types and names are colon-separated in the same order, so
        // "java.lang.String:java.lang.String" pairs with "rid:reason".
        ExecutorIntegrationModuleV3Impl.revokePrescriptionStaticPart = jp.makeSJP("method-execution",
                                 (org.aspectj.lang.Signature) jp.makeMethodSig("1",
                                                                               "revokePrescription",
                                                                               "be.business.connector.recipe.executor.ExecutorIntegrationModuleV3Impl",
                                                                               "java.lang.String:java.lang.String",
                                                                               "rid:reason",
                                                                               "be.business.connector.core.exceptions.IntegrationModuleException",
                                                                               "void"),
                                 211);
        ExecutorIntegrationModuleV3Impl.listNotificationsStaticPart =
 jp.makeSJP("method-execution",
                                 (org.aspectj.lang.Signature) jp.makeMethodSig("1",
                                                                               "listNotifications",
                                                                               "be.business.connector.recipe.executor.ExecutorIntegrationModuleV3Impl",
                                                                               "boolean",
                                                                               "readFlag",
                                                                               "be.business.connector.core.exceptions.IntegrationModuleException",
                                                                               "java.util.List"),
                                 238);
        // "[B" is the JVM type name for byte[], matching the feedbackText parameter.
        ExecutorIntegrationModuleV3Impl.createFeedbackStaticPart =
 jp.makeSJP("method-execution",
                                 (org.aspectj.lang.Signature) jp.makeMethodSig("1",
                                                                               "createFeedback",
                                                                               "be.business.connector.recipe.executor.ExecutorIntegrationModuleV3Impl",
                                                                               "java.lang.String:java.lang.String:[B",
                                                                               "prescriberId:rid:feedbackText",
                                                                               "be.business.connector.core.exceptions.IntegrationModuleException",
                                                                               "void"),
                                 268);
        // LOG is set last in the static constructor, which runs before any instance constructor,
        // so the info call in the constructor finds it assigned.
        ExecutorIntegrationModuleV3Impl.LOG =
 global::org.apache.log4j.Logger.getLogger(ikvm.@internal.ClassLiteral<global::be.business.connector.recipe.executor.ExecutorIntegrationModuleV3Impl>.Value);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public ExecutorIntegrationModuleV3Impl()
    {
        // Only logs an init message; no instance state is set up here.
        ExecutorIntegrationModuleV3Impl.LOG.info((object)
                                                     "*************** Executor V3 System module init correctly *******************");
    }
    /// <summary>
    /// Starts null and is created on the first getCallerId call. The reflective lookups in the
    /// public methods then reuse it.
    /// </summary>
    private static ikvm.@internal.CallerID callerId;

    /// <summary>
    /// Creates the CallerIdImpl lazily without a lock, so concurrent first calls may each create
    /// one, and the last assignment is kept.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    private static ikvm.@internal.CallerID getCallerId()
    {
        if (callerId == null)
            callerId = new CallerIdImpl();
        return callerId;
    }

    /// <summary>
    /// An empty CallerID subclass whose only role is to supply a caller identity for
    /// getDeclaredMethod.
    /// </summary>
    private sealed class CallerIdImpl : ikvm.@internal.CallerID
    {
        internal CallerIdImpl()
        {
        }
    }
}
}
