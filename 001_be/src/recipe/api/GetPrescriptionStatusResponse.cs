/*
 * Models the reply to a prescription status lookup as the prescription's status plus its executor.
 * Simple is a mutable holder: response() creates an empty one, and the status(...) and
 * executor(...) overloads that take an argument store it and return the same instance, so a reply
 * is filled by chaining. Values never set come back as null from the no-argument getters.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using be.recipe.api.executor;

using java.lang;

namespace be.recipe.api{

    public interface GetPrescriptionStatusResponse{
        Prescription.Status status();
        Executor executor();

        public class Simple: Object, GetPrescriptionStatusResponse{
            
            private Prescription.Status currentStatus;

            private Executor currentExecutor;

            [LineNumberTable(19),]
            [MethodImpl(MethodImplOptions.NoInlining),]
            public static Simple response(){
                return new Simple();
            }

            /// <summary>
            /// Shares its name with the status() getter and differs only by the parameter;
            /// returning this is what lets calls like response().status(s).executor(e) chain.
            /// </summary>
            public virtual Simple status(Prescription.Status status){
                currentStatus=status;
                return this;
            }

            public virtual Simple executor(Executor executor){
                currentExecutor=executor;
                return this;
            }

            [LineNumberTable(14),]
            [MethodImpl(MethodImplOptions.NoInlining),]
            public Simple(){
            }

            public virtual Prescription.Status status(){
                return currentStatus;
            }

            public virtual Executor executor(){
                return currentExecutor;
            }
        }
    }
}
