/*
 * Forwards each executor operation of RecipeExecutorServiceV4 to a remote web service through
 * GenericWebserviceCaller. Each method takes a protocol v4 request object, calls unwrap() on it
 * and sends that result, together with the class of the expected response, the URL resolved for
 * endpoint.executor.v4 at call time, this object's runtime class name, four true flags and a
 * quoted operation identifier. The returned object is cast to the response type. Unlike the Dev
 * variant, no request class is passed, and the per-operation identifier string is added at the end
 * instead. The only shared state is the static instance handed out by getInstance.
 */
using System.Runtime.CompilerServices;
using be.business.connector.core.services;
using be.business.connector.projects.common.utils;
using be.belvilio.draratro.recipe.protocol.v4;
using IKVM.Attributes;
using ikvm.runtime;
using java.lang;

namespace be.business.connector.recipe.executor.services
{
    /// <summary>
    /// Every method differs only in its request type, response type and identifier string, so all
    /// three must be changed together when an operation is added or altered.
    /// </summary>
    public class RecipeExecutorServiceV4Impl : Object, RecipeExecutorServiceV4
    {
        /// <summary>
        /// As in the Dev variant, each method repeats the literal key instead of reading this
        /// constant, so editing only the constant has no effect on the endpoint used.
        /// </summary>
        private const string ENDPOINT_NAME = "endpoint.executor.v4";
        /// <summary>
        /// Starts null and is set once by the first getInstance call, and it is separate from the
        /// Dev variant's static field.
        /// </summary>
        private static RecipeExecutorServiceV4 recipeExecutorService;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 3, 103, 138 })]
        public static RecipeExecutorServiceV4 getInstance()
        {
            // Creation happens only when the field is still null, so every later call returns the
            // instance stored by the first one.
            if (RecipeExecutorServiceV4Impl.recipeExecutorService == null)
            {
                RecipeExecutorServiceV4Impl.recipeExecutorService = (RecipeExecutorServiceV4) new RecipeExecutorServiceV4Impl();
            }

            return RecipeExecutorServiceV4Impl.recipeExecutorService;
        }

        /// <summary>
        /// Public and empty, so direct construction yields an independent instance that behaves the
        /// same, since the class has no instance fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort) 39)]
        public RecipeExecutorServiceV4Impl()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 14, 112, 57 })]
        public virtual RevokePrescriptionResponse revokePrescriptionForExecutor(
          be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionRequest revokePrescriptionForExecutorRequest)
        {
            // The request's unwrap() result is sent instead of the request itself, so a null
            // request fails at unwrap() before any web service call. Arguments after it are the
            // RevokePrescriptionResponse class, the endpoint URL looked up now, this object's
            // runtime class name, four true flags, and an identifier whose last segment names the
            // operation. Its double quotes are part of the string value and are passed on with it.
            return (RevokePrescriptionResponse) GenericWebserviceCaller.callGenericWebservice((object) revokePrescriptionForExecutorRequest.unwrap(), Util.getClassFromTypeHandle(typeof (RevokePrescriptionResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:revokePrescription\"");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 24, 112, 57 })]
        public virtual CreateFeedbackResponse createFeedback(
          be.belvilio.draratro.recipe.protocol.v4.CreateFeedbackRequest createFeedbackRequest)
        {
            // The identifier ends in createFeedback, matching the method name; each method's
            // identifier follows this rule, so a copied method needs both the response class and
            // that last segment changed.
            return (CreateFeedbackResponse) GenericWebserviceCaller.callGenericWebservice((object) createFeedbackRequest.unwrap(), Util.getClassFromTypeHandle(typeof (CreateFeedbackResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:createFeedback\"");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 34, 112, 57 })]
        public virtual GetPrescriptionForExecutorResponse getPrescriptionForExecutor(
          be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionForExecutorRequest getPrescriptionForExecutorRequest)
        {
            // A result of another non-null type makes the cast throw InvalidCastException, and a
            // null result is returned as null.
            return (GetPrescriptionForExecutorResponse) GenericWebserviceCaller.callGenericWebservice((object) getPrescriptionForExecutorRequest.unwrap(), Util.getClassFromTypeHandle(typeof (GetPrescriptionForExecutorResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionForExecutor\"");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 44, 112, 57 })]
        public virtual MarkAsArchivedResponse markAsArchived(be.belvilio.draratro.recipe.protocol.v4.MarkAsArchivedRequest markAsArchivedRequest)
        {
            // This class catches nothing, so any exception from unwrap() or from the web service
            // call reaches the caller unchanged.
            return (MarkAsArchivedResponse) GenericWebserviceCaller.callGenericWebservice((object) markAsArchivedRequest.unwrap(), Util.getClassFromTypeHandle(typeof (MarkAsArchivedResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:markAsArchived\"");
        }

        [LineNumberTable(new byte[] { 54, 112, 57 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual MarkAsDeliveredResponse markAsDelivered(be.belvilio.draratro.recipe.protocol.v4.MarkAsDeliveredRequest markAsDeliveredRequest)
        {
            // The arguments are those of markAsArchived except the response class and the
            // identifier's last segment, which here is markAsDelivered.
            return (MarkAsDeliveredResponse) GenericWebserviceCaller.callGenericWebservice((object) markAsDeliveredRequest.unwrap(), Util.getClassFromTypeHandle(typeof (MarkAsDeliveredResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:markAsDelivered\"");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 64, 112, 57 })]
        public virtual MarkAsUnDeliveredResponse markAsUnDelivered(
          be.belvilio.draratro.recipe.protocol.v4.MarkAsUnDeliveredRequest markAsUnDeliveredRequest)
        {
            // The identifier uses the capital D of markAsUnDelivered, the same spelling as the
            // method name.
            return (MarkAsUnDeliveredResponse) GenericWebserviceCaller.callGenericWebservice((object) markAsUnDeliveredRequest.unwrap(), Util.getClassFromTypeHandle(typeof (MarkAsUnDeliveredResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:markAsUnDelivered\"");
        }

        [LineNumberTable(new byte[] { 74, 112, 57 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual ListNotificationsResponse listNotifications(
          be.belvilio.draratro.recipe.protocol.v4.ListNotificationsRequest request)
        {
            // The endpoint URL is fetched from EndpointResolver on each call, and this class never
            // caches it.
            return (ListNotificationsResponse) GenericWebserviceCaller.callGenericWebservice((object) request.unwrap(), Util.getClassFromTypeHandle(typeof (ListNotificationsResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listNotifications\"");
        }

        [LineNumberTable(new byte[] { 84, 112, 57 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual ListOpenPrescriptionsResponse listOpenPrescriptions(
          be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsRequest request)
        {
            // The pattern is the same as above, with ListOpenPrescriptionsResponse and the
            // listOpenPrescriptions identifier.
            return (ListOpenPrescriptionsResponse) GenericWebserviceCaller.callGenericWebservice((object) request.unwrap(), Util.getClassFromTypeHandle(typeof (ListOpenPrescriptionsResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listOpenPrescriptions\"");
        }

        [LineNumberTable(new byte[] { 94, 112, 57 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual GetPrescriptionStatusResponse getPrescriptionStatus(
          be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusRequest request)
        {
            // Only the response class and the getPrescriptionStatus identifier separate this call
            // from its neighbours.
            return (GetPrescriptionStatusResponse) GenericWebserviceCaller.callGenericWebservice((object) request.unwrap(), Util.getClassFromTypeHandle(typeof (GetPrescriptionStatusResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionStatus\"");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 104, 112, 57 })]
        public virtual ListRidsHistoryResponse listRidsHistory(
          be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryRequest request)
        {
            // The response class and the listRidsHistory identifier must name the same operation,
            // or the result cast may fail at run time.
            return (ListRidsHistoryResponse) GenericWebserviceCaller.callGenericWebservice((object) request.unwrap(), Util.getClassFromTypeHandle(typeof (ListRidsHistoryResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listRidsHistory\"");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 114, 112, 57 })]
        public virtual ListReservationsResponse listReservations(
          be.belvilio.draratro.recipe.protocol.v4.ListReservationsRequest request)
        {
            // The pattern is the same as above, with ListReservationsResponse and the
            // listReservations identifier.
            return (ListReservationsResponse) GenericWebserviceCaller.callGenericWebservice((object) request.unwrap(), Util.getClassFromTypeHandle(typeof (ListReservationsResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listReservations\"");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 124, 112, 57 })]
        public virtual ListRidsInProcessResponse listRidsInProcess(
          be.belvilio.draratro.recipe.protocol.v4.ListRidsInProcessRequest request)
        {
            // This method and putRidsInProcess differ only in the response class and the
            // identifier's last segment, so mixing them up sends the other operation.
            return (ListRidsInProcessResponse) GenericWebserviceCaller.callGenericWebservice((object) request.unwrap(), Util.getClassFromTypeHandle(typeof (ListRidsInProcessResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listRidsInProcess\"");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 70, 112, 57 })]
        public virtual PutRidsInProcessResponse putRidsInProcess(
          be.belvilio.draratro.recipe.protocol.v4.PutRidsInProcessRequest request)
        {
            // The identifier ends in putRidsInProcess, and the cast expects
            // PutRidsInProcessResponse.
            return (PutRidsInProcessResponse) GenericWebserviceCaller.callGenericWebservice((object) request.unwrap(), Util.getClassFromTypeHandle(typeof (PutRidsInProcessResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:putRidsInProcess\"");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 80, 112, 57 })]
        public virtual ListRelationsResponse listRelations(
          be.belvilio.draratro.recipe.protocol.v4.ListRelationsRequest request)
        {
            // This is the last operation, and it follows the same pattern with
            // ListRelationsResponse and the listRelations identifier.
            return (ListRelationsResponse) GenericWebserviceCaller.callGenericWebservice((object) request.unwrap(), Util.getClassFromTypeHandle(typeof (ListRelationsResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listRelations\"");
        }
    }
}
