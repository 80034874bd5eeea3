/*
 * Exposes the executor operations of the v2 prescription protocol through one shared service
 * object, with each operation carried out as a remote web service call. Callers get the object
 * from getInstance, whose first call creates it and stores it in a static field. Each operation
 * hands GenericWebserviceCaller its request, the expected response class, the URL resolved from
 * the endpoint.executor key, the running class name and four true flags. It then casts the
 * returned object to its response type. No state other than the stored instance is shared between
 * calls.
 */
using be.business.connector.core.services;
using be.business.connector.projects.common.utils;
using be.belvilio.draratro.recipe.protocol.v2;
using ikvm.@internal;
using ikvm.extensions;

namespace be.business.connector.recipe.executor.services
{
    
    public class RecipeExecutorServiceImpl : RecipeExecutorService
    {
        
        /// <summary>
        /// Creates the instance lazily: when recipeExecutorService is still null, a new object is
        /// built here and stored. Later calls that find the field set return that same object.
        /// </summary>
        public static RecipeExecutorService getInstance()
        {
            if (RecipeExecutorServiceImpl.recipeExecutorService == null)
            {
                RecipeExecutorServiceImpl.recipeExecutorService = new RecipeExecutorServiceImpl();
            }
            return RecipeExecutorServiceImpl.recipeExecutorService;
        }
        
        /// <summary>
        /// Private so outside code cannot call new and must go through getInstance.
        /// </summary>
        private RecipeExecutorServiceImpl()
        {
            
        }
        
        /// <summary>
        /// Every operation below follows this pattern. The endpoint URL is looked up from
        /// ENDPOINT_NAME on each call rather than cached. The untyped result of
        /// callGenericWebservice is cast to the declared response type, so a result of any other
        /// type raises InvalidCastException here.
        /// </summary>
        public virtual RevokePrescriptionForExecutorResponse revokePrescriptionForExecutor(RevokePrescriptionForExecutorRequest revokePrescriptionForExecutorRequest)
        {
            return (RevokePrescriptionForExecutorResponse)GenericWebserviceCaller.callGenericWebservice(revokePrescriptionForExecutorRequest, ClassLiteral<RevokePrescriptionForExecutorResponse>.Value, EndpointResolver.getEndpointUrlString(ENDPOINT_NAME), this.getClass().getName(), true, true, true, true);
        }
        
        public virtual AliveCheckResponse aliveCheck(AliveCheckRequest aliveCheckRequest)
        {
            return (AliveCheckResponse)GenericWebserviceCaller.callGenericWebservice(aliveCheckRequest, ClassLiteral<AliveCheckResponse>.Value, EndpointResolver.getEndpointUrlString(ENDPOINT_NAME), this.getClass().getName(), true, true, true, true);
        }
        
        public virtual CreateFeedbackResponse createFeedback(CreateFeedbackRequest createFeedbackRequest)
        {
            return (CreateFeedbackResponse)GenericWebserviceCaller.callGenericWebservice(createFeedbackRequest, ClassLiteral<CreateFeedbackResponse>.Value, EndpointResolver.getEndpointUrlString(ENDPOINT_NAME), this.getClass().getName(), true, true, true, true);
        }
        
        public virtual GetPrescriptionForExecutorResponse getPrescriptionForExecutor(
            GetPrescriptionForExecutorRequest getPrescriptionForExecutorRequest)
        {
            return (GetPrescriptionForExecutorResponse)GenericWebserviceCaller.callGenericWebservice(getPrescriptionForExecutorRequest, ClassLiteral<GetPrescriptionForExecutorResponse>.Value, EndpointResolver.getEndpointUrlString(ENDPOINT_NAME), this.getClass().getName(), true, true, true, true);
        }
        
        public virtual MarkAsArchivedResponse markAsArchived(MarkAsArchivedRequest markAsArchivedRequest)
        {
            return (MarkAsArchivedResponse)GenericWebserviceCaller.callGenericWebservice(markAsArchivedRequest, ClassLiteral<MarkAsArchivedResponse>.Value, EndpointResolver.getEndpointUrlString(ENDPOINT_NAME), this.getClass().getName(), true, true, true, true);
        }
        
        public virtual MarkAsDeliveredResponse markAsDelivered(MarkAsDeliveredRequest markAsDeliveredRequest)
        {
            return (MarkAsDeliveredResponse)GenericWebserviceCaller.callGenericWebservice(markAsDeliveredRequest, ClassLiteral<MarkAsDeliveredResponse>.Value, EndpointResolver.getEndpointUrlString(ENDPOINT_NAME), this.getClass().getName(), true, true, true, true);
        }
        
        public virtual MarkAsUnDeliveredResponse markAsUnDelivered(MarkAsUnDeliveredRequest markAsUnDeliveredRequest)
        {
            return (MarkAsUnDeliveredResponse)GenericWebserviceCaller.callGenericWebservice(markAsUnDeliveredRequest, ClassLiteral<MarkAsUnDeliveredResponse>.Value, EndpointResolver.getEndpointUrlString(ENDPOINT_NAME), this.getClass().getName(), true, true, true, true);
        }
        
        public virtual ListNotificationsResponse listNotifications(ListNotificationsRequest listNotificationsRequest)
        {
            return (ListNotificationsResponse)GenericWebserviceCaller.callGenericWebservice(listNotificationsRequest, ClassLiteral<ListNotificationsResponse>.Value, EndpointResolver.getEndpointUrlString(ENDPOINT_NAME), this.getClass().getName(), true, true, true, true);
        }
        
        /// <summary>
        /// Key handed to EndpointResolver to find the v2 executor URL; the v3 service uses its own
        /// key, so the two can point at different addresses.
        /// </summary>
        private const string ENDPOINT_NAME = "endpoint.executor";
        
        /// <summary>
        /// Holds the object returned by getInstance; null until the first call.
        /// </summary>
        private static RecipeExecutorService recipeExecutorService;
    }
}
