using System;
using System.Runtime.CompilerServices;

namespace be.business.connector.recipe
{
	public class RecipeClientInfrastructure : java.lang.Object, be.recipe.api.Recipe.Infrastructure
	{
		public interface Dependencies
		{

			string traceId();

		}

		private be.business.connector.common.draratro.DraratroKeyRegistry draratroKeyRegistry;
		private be.business.connector.common.draratro.DraratroCipher draratroCipher;
	
		private be.business.connector.recipe.prescriber.RecipePrescriberClient recipePrescriberClient;
		private be.business.connector.recipe.executor.RecipeExecutorClient recipeExecutorClient;
		private be.business.connector.recipe.patient.RecipePatientClient recipePatientClient;

        public RecipeClientInfrastructure(Dependencies deps)
        {
            draratroKeyRegistry = new be.business.connector.common.draratro.DraratroKeyRegistry();
            draratroCipher = new be.business.connector.common.draratro.DraratroCipher();
		    this.recipePrescriberClient = new be.business.connector.recipe.prescriber.RecipePrescriberClient (this.draratroKeyRegistry, this.draratroCipher, traceId (deps));
            be.business.connector.recipe.executor.RecipeExecutorClient.ensureInitialized();

            this.recipeExecutorClient = new be.business.connector.recipe.executor.RecipeExecutorClient (this.draratroKeyRegistry, this.draratroCipher, traceId (deps));
            this.recipePatientClient = new be.business.connector.recipe.patient.RecipePatientClient (this.draratroKeyRegistry, this.draratroCipher, traceId (deps));
        }
		private static java8.util.function.Supplier traceId(Dependencies a)
		{

			return new TraceIdSupplier(a);

		}

		public RecipeClientInfrastructure(be.business.connector.core.utils.PropertyHandler props) : this(new RandomTraceIdDependencies())
		{
			refresh(props);
		}


		private void refresh(be.business.connector.core.utils.PropertyHandler a)
		{
			this.recipePrescriberClient.refresh(a);
		}

		public virtual be.business.connector.common.draratro.DraratroKeyRegistry keyRegistry()
		{
			return this.draratroKeyRegistry;
		}

		public virtual be.business.connector.common.draratro.DraratroCipher cipher()
		{
			return this.draratroCipher;
		}

		public virtual RoutingPrescriptionService prescriptionService()
		{
			return new RoutingPrescriptionService(this.recipePrescriberClient, this.recipeExecutorClient, this.recipePatientClient);
		}

		public virtual be.business.connector.recipe.prescriber.RecipePrescriberClient prescriberClient()
		{
			return this.recipePrescriberClient;
		}

		public virtual be.business.connector.recipe.executor.RecipeExecutorClient executorClient()
		{
			return this.recipeExecutorClient;
		}

		public virtual be.business.connector.recipe.patient.RecipePatientClient patientClient()
		{
			return this.recipePatientClient;
		}

		public virtual be.recipe.api.crypto.Message.Encrypted.Timestamped.Extractor timestampingContext()
		{
		  return new be.business.connector.recipe.executor.TimestampingContext();
		}

		public virtual be.recipe.api.reservation.ReservationService.Simplified reservationService()
		{
		  return new RoutingReservationService(this.recipeExecutorClient, this.recipePatientClient);
		}

		public virtual be.recipe.api.MandateService.Simplified mandateService()
		{
		  return new RoutingMandateService(this.recipeExecutorClient);
		}

		public static be.recipe.api.PrescriptionService.Ciphering client()
		{
		  RecipeClientInfrastructure ab = new RecipeClientInfrastructure(be.business.connector.core.utils.PropertyHandler.getInstance());
		  be.recipe.api.Recipe ac = new be.recipe.api.Recipe(ab);
		  be.recipe.api.PrescriptionService.Ciphering.Simplified ad = ac.cipheringPrescriptionService();

		  return ad;
		}

		/// <summary>
		///* @generated
		///*/
		/// <returns> the encapsulated DraratroKeyRegistry </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual be.recipe.api.crypto.Message.Cipher.Key.DB __nad6f277de7be1d1bfd2c13b1()
		{
		  return this.keyRegistry();
		}

		/// <summary>
		///* @generated
		///*/
		/// <returns> the encapsulated DraratroCipher </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual be.recipe.api.crypto.Message.Cipher __n5143bca1d068cd6f986547ba()
		{
		  return this.cipher();
		}

		/// <summary>
		///* @generated
		///*/
		/// <returns> the encapsulated RoutingPrescriptionService </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual be.recipe.api.PrescriptionService.Simplified __ncda39c5ff9cd89bcee91a87d()
		{
		  return this.prescriptionService();
		}

		be.recipe.api.PrescriptionService.Simplified be.recipe.api.Recipe.Infrastructure.prescriptionService()
		{
			return __ncda39c5ff9cd89bcee91a87d();
		}

		be.recipe.api.crypto.Message.Cipher be.recipe.api.Recipe.Infrastructure.cipher()
		{
			return __n5143bca1d068cd6f986547ba();
		}

		be.recipe.api.crypto.Message.Cipher.Key.DB be.recipe.api.Recipe.Infrastructure.keyRegistry()
		{
			return __nad6f277de7be1d1bfd2c13b1();
		}

		internal class TraceIdSupplier : java.lang.Object, java8.util.function.Supplier
		{
			public virtual string get()
			{
			  return this.val_traceId.traceId();
			}

			internal RecipeClientInfrastructure.Dependencies val_traceId;
						internal TraceIdSupplier(RecipeClientInfrastructure.Dependencies a)
						{
							val_traceId = a;
						}
			object java8.util.function.Supplier.get()
						{
							return get();
						}

		}

		internal class RandomTraceIdDependencies : java.lang.Object, RecipeClientInfrastructure.Dependencies
		{
			internal RandomTraceIdDependencies()
			{
			}

			public virtual string traceId()
			{
			  return java.util.UUID.randomUUID().toString();
			}
		}
	}

}
