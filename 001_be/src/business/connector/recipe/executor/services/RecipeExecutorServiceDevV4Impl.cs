/*
 * Forwards each executor operation to a remote web service through GenericWebserviceCaller, one
 * method per operation of RecipeExecutorServiceDevV4. Each method passes the request object
 * unchanged, together with the class of a matching protocol v4 request type and the class of the
 * expected response. It also passes the URL resolved for the key endpoint.executor.v4 at call
 * time, then casts whatever comes back to the response type. The only shared state is the static
 * instance that getInstance creates on first use, and no call order is required between the
 * operations.
 */
using System.Runtime.CompilerServices;
using be.business.connector.core.services;
using be.business.connector.projects.common.utils;
using be.recipe.services.executor;
using IKVM.Attributes;
using ikvm.runtime;
using java.lang;

namespace be.business.connector.recipe.executor.services
{
    /// <summary>
    /// Every operation method has the same shape, so adding one means copying a method and changing
    /// the request class, response class and result cast together, since a mismatch between them
    /// only shows up at run time.
    /// </summary>
    public class RecipeExecutorServiceDevV4Impl : Object, RecipeExecutorServiceDevV4
    {
        /// <summary>
        /// The methods pass the literal "endpoint.executor.v4" to EndpointResolver rather than this
        /// constant, so changing the constant alone does not change which endpoint is called.
        /// </summary>
        private const string ENDPOINT_NAME = "endpoint.executor.v4";
        /// <summary>
        /// Null until the first getInstance call; after that it holds the one instance that every
        /// getInstance caller shares.
        /// </summary>
        private static RecipeExecutorServiceDevV4 recipeExecutorService;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 3, 103, 138 })]
        public static RecipeExecutorServiceDevV4 getInstance()
        {
            // Only a call that finds the field null builds an instance, and every later call skips
            // creation and returns the stored one.
            if (RecipeExecutorServiceDevV4Impl.recipeExecutorService == null)
            {
                RecipeExecutorServiceDevV4Impl.recipeExecutorService = (RecipeExecutorServiceDevV4) new RecipeExecutorServiceDevV4Impl();
            }

            return RecipeExecutorServiceDevV4Impl.recipeExecutorService;
        }

        /// <summary>
        /// The constructor is public and sets nothing, so an instance made with new behaves exactly
        /// like the cached one but is a separate object from it.
        /// </summary>
        [LineNumberTable((ushort) 39)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RecipeExecutorServiceDevV4Impl()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 14, 112, 52 })]
        public virtual RevokePrescriptionResponse revokePrescriptionForExecutor(
          RevokePrescription revokePrescriptionForExecutorRequest)
        {
            // Arguments in order are the request as received, the protocol v4
            // RevokePrescriptionRequest class, the RevokePrescriptionResponse class, the URL
            // looked up now for endpoint.executor.v4, this object's runtime class name (a
            // subclass's name if subclassed), and four true flags whose meaning lies in
            // GenericWebserviceCaller. The cast throws InvalidCastException if a non-null result
            // of another type returns, while a null result passes through as null.
            return (RevokePrescriptionResponse) GenericWebserviceCaller.callGenericWebservice((object) revokePrescriptionForExecutorRequest, Util.getClassFromTypeHandle(typeof (be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionRequest).TypeHandle), Util.getClassFromTypeHandle(typeof (RevokePrescriptionResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true);
        }

        [LineNumberTable(new byte[] { 23, 112, 52 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CreateFeedbackResponse createFeedback(
          CreateFeedback createFeedbackRequest)
        {
            // The declared parameter type CreateFeedback is not the CreateFeedbackRequest class
            // named in the second argument, so if either type changes both places must be updated
            // together. The same split between parameter type and named request class holds in
            // every method of this class.
            return (CreateFeedbackResponse) GenericWebserviceCaller.callGenericWebservice((object) createFeedbackRequest, Util.getClassFromTypeHandle(typeof (be.belvilio.draratro.recipe.protocol.v4.CreateFeedbackRequest).TypeHandle), Util.getClassFromTypeHandle(typeof (CreateFeedbackResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true);
        }

        [LineNumberTable(new byte[] { 32, 112, 52 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual GetPrescriptionForExecutorResponse getPrescriptionForExecutor(
          GetPrescriptionForExecutor getPrescriptionForExecutorRequest)
        {
            // The path is the same as in revokePrescriptionForExecutor, and only the request
            // class, response class and cast differ.
            return (GetPrescriptionForExecutorResponse) GenericWebserviceCaller.callGenericWebservice((object) getPrescriptionForExecutorRequest, Util.getClassFromTypeHandle(typeof (be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionForExecutorRequest).TypeHandle), Util.getClassFromTypeHandle(typeof (GetPrescriptionForExecutorResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 41, 112, 52 })]
        public virtual MarkAsArchivedResponse markAsArchived(
          MarkAsArchived markAsArchivedRequest)
        {
            // EndpointResolver is queried on every call, and this class never keeps its own copy
            // of the URL.
            return (MarkAsArchivedResponse) GenericWebserviceCaller.callGenericWebservice((object) markAsArchivedRequest, Util.getClassFromTypeHandle(typeof (be.belvilio.draratro.recipe.protocol.v4.MarkAsArchivedRequest).TypeHandle), Util.getClassFromTypeHandle(typeof (MarkAsArchivedResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 50, 112, 52 })]
        public virtual MarkAsDeliveredResponse markAsDelivered(
          MarkAsDelivered markAsDeliveredRequest)
        {
            // Delivered and undelivered use separate request and response classes, so swapping
            // them in either method would describe the call with the other operation's types.
            return (MarkAsDeliveredResponse) GenericWebserviceCaller.callGenericWebservice((object) markAsDeliveredRequest, Util.getClassFromTypeHandle(typeof (be.belvilio.draratro.recipe.protocol.v4.MarkAsDeliveredRequest).TypeHandle), Util.getClassFromTypeHandle(typeof (MarkAsDeliveredResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 59, 112, 52 })]
        public virtual MarkAsUnDeliveredResponse markAsUnDelivered(
          MarkAsUnDelivered markAsUnDeliveredRequest)
        {
            // The flags and caller name are identical to markAsDelivered, and only the classes and
            // cast set this call apart.
            return (MarkAsUnDeliveredResponse) GenericWebserviceCaller.callGenericWebservice((object) markAsUnDeliveredRequest, Util.getClassFromTypeHandle(typeof (be.belvilio.draratro.recipe.protocol.v4.MarkAsUnDeliveredRequest).TypeHandle), Util.getClassFromTypeHandle(typeof (MarkAsUnDeliveredResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true);
        }

        [LineNumberTable(new byte[] { 68, 112, 52 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual ListNotificationsResponse listNotifications(
          ListNotifications request)
        {
            // The parameter is named request here and in the methods below, but it is handled
            // exactly like the named parameters above.
            return (ListNotificationsResponse) GenericWebserviceCaller.callGenericWebservice((object) request, Util.getClassFromTypeHandle(typeof (be.belvilio.draratro.recipe.protocol.v4.ListNotificationsRequest).TypeHandle), Util.getClassFromTypeHandle(typeof (ListNotificationsResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 77, 112, 52 })]
        public virtual ListOpenPrescriptionsResponse listOpenPrescriptions(
          ListOpenPrescriptions request)
        {
            return (ListOpenPrescriptionsResponse) GenericWebserviceCaller.callGenericWebservice((object) request, Util.getClassFromTypeHandle(typeof (be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsRequest).TypeHandle), Util.getClassFromTypeHandle(typeof (ListOpenPrescriptionsResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 86, 112, 52 })]
        public virtual GetPrescriptionStatusResponse getPrescriptionStatus(
          GetPrescriptionStatus request)
        {
            // A failure inside the web service call reaches the caller directly, because this
            // method catches nothing.
            return (GetPrescriptionStatusResponse) GenericWebserviceCaller.callGenericWebservice((object) request, Util.getClassFromTypeHandle(typeof (be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusRequest).TypeHandle), Util.getClassFromTypeHandle(typeof (GetPrescriptionStatusResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 95, 112, 52 })]
        public virtual ListRidsHistoryResponse listRidsHistory(ListRidsHistory request)
        {
            return (ListRidsHistoryResponse) GenericWebserviceCaller.callGenericWebservice((object) request, Util.getClassFromTypeHandle(typeof (be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryRequest).TypeHandle), Util.getClassFromTypeHandle(typeof (ListRidsHistoryResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 104, 112, 52 })]
        public virtual ListReservationsResponse listReservations(ListReservations request)
        {
            // The response type names both the class passed to the caller and the cast, so both
            // must name the same type.
            return (ListReservationsResponse) GenericWebserviceCaller.callGenericWebservice((object) request, Util.getClassFromTypeHandle(typeof (be.belvilio.draratro.recipe.protocol.v4.ListReservationsRequest).TypeHandle), Util.getClassFromTypeHandle(typeof (ListReservationsResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 113, 112, 52 })]
        public virtual ListRidsInProcessResponse listRidsInProcess(ListRidsInProcess request)
        {
            return (ListRidsInProcessResponse) GenericWebserviceCaller.callGenericWebservice((object) request, Util.getClassFromTypeHandle(typeof (be.belvilio.draratro.recipe.protocol.v4.ListRidsInProcessRequest).TypeHandle), Util.getClassFromTypeHandle(typeof (ListRidsInProcessResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true);
        }

        [LineNumberTable(new byte[] { 122, 112, 52 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual PutRidsInProcessResponse putRidsInProcess(PutRidsInProcess request)
        {
            // The class passed in the second argument must be PutRidsInProcessRequest here, since
            // the neighbouring method uses ListRidsInProcessRequest with otherwise identical
            // arguments.
            return (PutRidsInProcessResponse) GenericWebserviceCaller.callGenericWebservice((object) request, Util.getClassFromTypeHandle(typeof (be.belvilio.draratro.recipe.protocol.v4.PutRidsInProcessRequest).TypeHandle), Util.getClassFromTypeHandle(typeof (PutRidsInProcessResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 64, 112, 52 })]
        public virtual ListRelationsResponse listRelations(ListRelations request)
        {
            // This is the last operation, and it follows the same pattern with
            // ListRelationsRequest and ListRelationsResponse.
            return (ListRelationsResponse) GenericWebserviceCaller.callGenericWebservice((object) request, Util.getClassFromTypeHandle(typeof (be.belvilio.draratro.recipe.protocol.v4.ListRelationsRequest).TypeHandle), Util.getClassFromTypeHandle(typeof (ListRelationsResponse).TypeHandle), EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), Object.instancehelper_getClass((object) this).getName(), true, true, true, true);
        }
    }
}
