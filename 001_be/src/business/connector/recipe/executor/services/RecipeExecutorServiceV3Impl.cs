/*
 * Exposes the executor operations of the v3 prescription protocol through a single shared object
 * from getInstance, which builds it on the first call and keeps it in a static field. Each
 * operation forwards its v3 request to GenericWebserviceCaller with the expected response class,
 * the URL resolved from the endpoint.executor.v3 key, the running class name and four true flags.
 * It then casts the returned object back to the response type. The operations match the v2 service
 * name for name. Apart from the protocol namespace, the endpoint key and a logger field, the two
 * classes are alike, so both can be used side by side.
 */
using be.business.connector.core.services;
using be.business.connector.projects.common.utils;
using be.belvilio.draratro.recipe.protocol.v3;
using ikvm.@internal;
using ikvm.extensions;
using org.apache.log4j;

namespace be.business.connector.recipe.executor.services
{
    
    public class RecipeExecutorServiceV3Impl : RecipeExecutorServiceV3
    {
        /// <summary>
        /// Returns the stored instance, first constructing it when the static field is still null;
        /// later calls get the same object.
        /// </summary>
        public static RecipeExecutorServiceV3 getInstance()
        {
            if (RecipeExecutorServiceV3Impl.recipeExecutorService == null)
            {
                RecipeExecutorServiceV3Impl.recipeExecutorService = new RecipeExecutorServiceV3Impl();
            }
            return RecipeExecutorServiceV3Impl.recipeExecutorService;
        }

        /// <summary>
        /// Private, leaving getInstance as the way to obtain an instance.
        /// </summary>
        private RecipeExecutorServiceV3Impl()
        {
            
        }
        
        /// <summary>
        /// Like each operation here, this resolves the v3 URL afresh on every call and casts the
        /// untyped result. The request and response types come from the v3 protocol namespace,
        /// which shares class names with v2 but holds distinct classes.
        /// </summary>
        public virtual RevokePrescriptionForExecutorResponse revokePrescriptionForExecutor(
            RevokePrescriptionForExecutorRequest revokePrescriptionForExecutorRequest)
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
        
        public virtual GetPrescriptionForExecutorResponse getPrescriptionForExecutor(GetPrescriptionForExecutorRequest getPrescriptionForExecutorRequest)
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
        /// Runs once, before the type is first used, and binds LOG to a log4j logger named after
        /// this class.
        /// </summary>
        static RecipeExecutorServiceV3Impl()
        {
            RecipeExecutorServiceV3Impl.LOG = Logger.getLogger(ClassLiteral<RecipeExecutorServiceV3Impl>.Value);
        }

        private static readonly Logger LOG;
        
        /// <summary>
        /// Config key distinct from the v2 service's endpoint.executor, letting the two protocol
        /// versions resolve to different URLs.
        /// </summary>
        private const string ENDPOINT_NAME = "endpoint.executor.v3";
        
        /// <summary>
        /// Singleton slot, filled by the first getInstance call.
        /// </summary>
        private static RecipeExecutorServiceV3 recipeExecutorService;
    }
}
