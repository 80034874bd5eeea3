/*
 * Asks for the profile of one executor by id. The answer holds a reservation feature and a
 * communication channel specification. Requests are built with of() or by copying another request,
 * and the id is stored in a field that the executorId property exposes read-only. Simple answers
 * are built by chaining profile() with the two setters, which return the same instance. Command
 * maps a request to such a response.
 */
using be.recipe.api.executor;
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using java.lang;

namespace be.recipe.api.patient
{
    public class GetExecutorProfile : java.lang.Object
    {
        /// <summary>
        /// Marked NotNull with the message "required", yet neither of() nor the constructors check
        /// it, so a null id passes through unchanged.
        /// </summary>
        [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;", "message", "required" })]
        internal Executor.ID executorIdValue;

        private GetExecutorProfile(Executor.ID executorId)
        {
            executorIdValue = executorId;
        }

        /// <summary>
        /// Copies only the id; the copy holds the same Executor.ID reference as target.
        /// </summary>
        protected internal GetExecutorProfile(GetExecutorProfile target) : this(target.executorIdValue)
        {
        }

        public static GetExecutorProfile of(Executor.ID executorId)
        {
            return new GetExecutorProfile(executorId);
        }

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public Executor.ID executorId
        {
            [HideFromJava]
            get
            {
                return executorIdValue;
            }

            [HideFromJava]
            private set
            {
                executorIdValue = value;
            }
        }

        [ImplementsAttribute(new string[] { "be.recipe.api.patient.GetReservationProfile$Response" })]
        public interface Response : GetReservationProfile.Response
        {
            [ImplementsAttribute(new string[] { "be.recipe.api.patient.GetExecutorProfile$Response" })]
            public class Simple : java.lang.Object, GetExecutorProfile.Response, GetReservationProfile.Response
            {
                private ExecutorProfile.ReservationFeature reservationFeatureValue;

                private ExecutorProfile.CommunicationChannelSpecification communicationChannelSpecificationValue;

                public static Simple profile()
                {
                    return new Simple();
                }

                // Returns this, so calls chain, e.g.
                // profile().reservationFeature(f).communicationChannelSpecification(c). A setter
                // that is never called leaves its getter returning null.
                public virtual GetExecutorProfile.Response.Simple reservationFeature(ExecutorProfile.ReservationFeature reservationFeature)
                {
                    reservationFeatureValue = reservationFeature;
                    return this;
                }

                public virtual GetExecutorProfile.Response.Simple communicationChannelSpecification(ExecutorProfile.CommunicationChannelSpecification communicationChannelSpecification)
                {
                    communicationChannelSpecificationValue = communicationChannelSpecification;
                    return this;
                }

                private Simple()
                {
                }

                public virtual ExecutorProfile.ReservationFeature reservationFeature()
                {
                    return reservationFeatureValue;
                }

                public virtual ExecutorProfile.CommunicationChannelSpecification communicationChannelSpecification()
                {
                    return communicationChannelSpecificationValue;
                }
            }
        }

        [Signature("<Request:Lbe/recipe/api/patient/GetExecutorProfile;Response::Lbe/recipe/api/patient/GetExecutorProfile$Response;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)TResponse;")]
            GetExecutorProfile.Response getProfile(GetExecutorProfile gep);
        }
    }
}
